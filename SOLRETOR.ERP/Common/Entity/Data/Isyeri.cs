/*
 * A workplace with only the inherited Kod and Aciklama, in RD_Isyeri.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Isyeri")]
    public class Isyeri : TanimEntity
    {
    }
}
