/*
 * A group code with only the inherited Kod and Aciklama, in RD_GrupKodu.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_GrupKodu")]
    public class GrupKodu : TanimEntity
    {
    }
}
