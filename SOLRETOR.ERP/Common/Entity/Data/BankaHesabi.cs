using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// TahsilHesabi is the account that collects the card charges booked on this one.
    /// </summary>
    [Table("RD_BankaHesabi")]
    public class BankaHesabi : TanimEntity
    {
        public byte Tur { get; set; }
        public int BankaId { get; set; }
        public virtual Banka Banka { get; set; }
        public int? TahsilHesabiId { get; set; }
        public virtual BankaHesabi TahsilHesabi { get; set; }
    }
}
