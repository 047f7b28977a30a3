/*
 * A price card of a stock in RD_StokFiyatKarti: the inherited Kod and Aciklama plus StokId, a
 * kind, a VAT flag and the price.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_StokFiyatKarti")]
    public class StokFiyatKarti : TanimEntity
    {
        public int StokId { get; set; }
        public StokFiyatKartiTuru Tur { get; set; }
        public bool KDVDahil { get; set; }
        public double Fiyat { get; set; }
    }
}
