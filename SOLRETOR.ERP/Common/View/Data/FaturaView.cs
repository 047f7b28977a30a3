/*
 * An invoice list row with the account card both as a nullable Id and as code and title text, the
 * net and discount totals as doubles, and audit dates and user Ids.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class FaturaView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public string Durum { get; set; }
        public DateTime Tarih { get; set; }
        public string FaturaNumarasi { get; set; }
        public string BelgeNumarasi { get; set; }
        public int? CariKartId { get; set; }
        public string CariHesapKodu { get; set; }
        public string CariHesapUnvani { get; set; }
        public bool KDVDahil { get; set; }
        public double NetTutar { get; set; }
        public double ToplamIndirim { get; set; }
        /// <summary>
        /// Nullable, so an invoice without a shipment date holds null.
        /// </summary>
        public DateTime? SevkTarihi { get; set; }
        public DateTime EklenmeTarihi { get; set; }
        public int? EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
    }
}
