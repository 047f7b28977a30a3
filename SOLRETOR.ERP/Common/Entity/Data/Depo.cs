/*
 * A warehouse with the inherited Kod and Aciklama plus the required workplace it belongs to, in
 * RD_Depo.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Depo")]
    public class Depo : TanimEntity
    {
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
    }
}
