/*
 * A stock statement row joining the slip, the stock, the account card, the warehouse and the
 * workplace as text, with entry, exit and balance quantities kept twice, once per unit, beside
 * unit price and amount.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Quantities in the line's unit (Birim) and in the stock's main unit (AnaBirim).
    /// </summary>
    public class StokEkstreView
    {
        public int Id { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string CariKod { get; set; }
        public string CariAd { get; set; }
        public string Birim { get; set; }
        public string AnaBirim { get; set; }
        public double MiktarGiris { get; set; }
        public double MiktarCikis { get; set; }
        public double MiktarBakiye { get; set; }
        /// <summary>
        /// These three mirror the Miktar fields above but count in AnaBirim; nothing in this class
        /// converts between the two units.
        /// </summary>
        public double AnaBirimMiktarGiris { get; set; }
        public double AnaBirimMiktarCikis { get; set; }
        public double AnaBirimMiktarBakiye { get; set; }
        public double BirimFiyati { get; set; }
        public double Tutar { get; set; }
        public string Depo { get; set; }
        public string Isyeri { get; set; }
    }
}
