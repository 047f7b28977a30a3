using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// One card on one slip; Tur is the status the slip gave the card.
    /// </summary>
    [Table("RD_01_CekSenetHareketi")]
    public class CekSenetHareketi : BaseEntity
    {
        public CekSenetDurumu Tur { get; set; }
        public int CekSenetBordrosuId { get; set; }
        public virtual CekSenetBordrosu CekSenetBordrosu { get; set; }
        public int CekSenetKartiId { get; set; }
        public virtual CekSenetKarti CekSenetKarti { get; set; }
        public float Tutar { get; set; }
    }
}
