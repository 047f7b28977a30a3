/*
 * A cash box with only the inherited Kod and Aciklama, in RD_Kasa.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Kasa")]
    public class Kasa : TanimEntity
    {
    }
}
