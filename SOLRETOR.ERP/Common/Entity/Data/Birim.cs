/*
 * A unit of measure with only the inherited Kod and Aciklama, in RD_Birim.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Birim")]
    public class Birim : TanimEntity
    {
    }
}
