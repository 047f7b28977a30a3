/*
 * A special code with only the inherited Kod and Aciklama, in RD_OzelKod.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_OzelKod")]
    public class OzelKod : TanimEntity
    {
    }
}
