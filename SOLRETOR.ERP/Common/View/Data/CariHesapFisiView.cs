/*
 * An account slip row with debit, credit and balance as doubles.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// KasaHareketi tells whether the slip has a cash box.
    /// </summary>
    public class CariHesapFisiView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public double Bakiye { get; set; }
        public string Isyeri { get; set; }
        public bool KasaHareketi { get; set; }
        /// <summary>
        /// The added date is always set, while the change date and both user Ids are nullable, so
        /// an unchanged row or one without a recorded user holds null there.
        /// </summary>
        public DateTime EklenmeTarihi { get; set; }
        public int? EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
    }
}
