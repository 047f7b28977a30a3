/*
 * A stock card in RD_Stok: its kind, purchase and sale VAT rates, up to three units, a weighed
 * barcode, group and special codes, and its barcodes and price cards.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Birim is the main unit; Carpan2 and Carpan3 turn one Birim2 or Birim3 into main units.
    /// </summary>
    [Table("RD_Stok")]
    public class Stok : TanimEntity
    {
        public StokTuru Tur { get; set; }
        public double KDVAlis { get; set; }
        public double KDVSatis { get; set; }
        public int BirimId { get; set; }
        public virtual Birim Birim { get; set; }
        public int? Birim2Id { get; set; }
        public virtual Birim Birim2 { get; set; }
        /// <summary>
        /// If Birim is a piece and Birim2 a box with Carpan2 = 12, then 3 boxes equal 36 main
        /// units; these fields are nullable, so a stock may lack a second or third unit.
        /// </summary>
        public double? Carpan2 { get; set; }
        public int? Birim3Id { get; set; }
        public virtual Birim Birim3 { get; set; }
        public double? Carpan3 { get; set; }
        public string TartiliBarkod { get; set; }
        public bool KullanimDisi { get; set; }
        public virtual GrupKodu GrupKodu { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod OzelKod2 { get; set; }
        public virtual OzelKod OzelKod3 { get; set; }
        public virtual OzelKod OzelKod4 { get; set; }
        public virtual OzelKod OzelKod5 { get; set; }
        /// <summary>
        /// Both collections start as empty lists, so barcodes and price cards can be added before
        /// the stock is saved.
        /// </summary>
        public virtual ICollection<Barkod> Barkodlar { get; set; } = new List<Barkod>();
        public virtual ICollection<StokFiyatKarti> FiyatKartlari { get; set; } = new List<StokFiyatKarti>();
    }
}
