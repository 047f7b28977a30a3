/*
 * A stock movement row with the stock's code and description, the line's unit, one net quantity
 * that can be negative, unit price and amount, workplace, warehouse and audit fields.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Miktar is entries minus exits in the line's unit.
    /// </summary>
    public class StokHareketiView
    {
        public int Id { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNumarasi { get; set; }
        public string StokKodu { get; set; }
        public string StokAciklamasi { get; set; }
        public string Birim { get; set; }
        public double Miktar { get; set; }
        public double BirimFiyat { get; set; }
        public double Tutar { get; set; }
        public string Isyeri { get; set; }
        public string Depo { get; set; }
        /// <summary>
        /// The added date is always set; the change date and both user Ids are nullable and stay
        /// null while unset.
        /// </summary>
        public DateTime EklenmeTarihi { get; set; }
        public int? EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
    }
}
