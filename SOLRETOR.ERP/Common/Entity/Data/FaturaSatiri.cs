/*
 * An invoice line in RD_01_FaturaSatiri: the stock and unit, quantity and unit price, five line
 * discounts as rates and amounts, the VAT base, rate and amount, and the net amount.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_01_FaturaSatiri")]
    public class FaturaSatiri : BaseEntity
    {
        /// <summary>
        /// FaturaId has no navigation property here; the invoice reaches its lines through
        /// Fatura.Satirlar.
        /// </summary>
        public int FaturaId { get; set; }
        public FaturaSatiriTuru Tur { get; set; }
        public int StokId { get; set; }
        public virtual Stok Stok { get; set; }
        public int BirimId { get; set; }
        public virtual Birim Birim { get; set; }
        public double Miktar { get; set; }
        public double BirimFiyati { get; set; }
        public double Tutar { get; set; }
        public double IndirimYuzdesi1 { get; set; }
        public double IndirimYuzdesi2 { get; set; }
        public double IndirimYuzdesi3 { get; set; }
        public double IndirimYuzdesi4 { get; set; }
        public double IndirimYuzdesi5 { get; set; }
        public double IndirimTutari1 { get; set; }
        public double IndirimTutari2 { get; set; }
        public double IndirimTutari3 { get; set; }
        public double IndirimTutari4 { get; set; }
        public double IndirimTutari5 { get; set; }
        /// <summary>
        /// KDVMatrahi, KDVTutari and NetTutar are stored as given, and this class derives none of
        /// them.
        /// </summary>
        public double KDVMatrahi { get; set; }
        public double KDVYuzdesi { get; set; }
        public double KDVTutari { get; set; }
        public double NetTutar { get; set; }
        public string Aciklama { get; set; }
    }
}
