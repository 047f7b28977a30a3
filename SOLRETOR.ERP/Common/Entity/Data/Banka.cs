/*
 * A bank with just the inherited Kod and Aciklama, stored in RD_Banka.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Banka")]
    public class Banka : TanimEntity
    {
    }
}
