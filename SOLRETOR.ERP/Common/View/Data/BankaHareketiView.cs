/*
 * A bank movement row that carries each linked record twice, as an Id and as display text: bank,
 * bank account, account card, workplace and cash box.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class BankaHareketiView
    {
        public int Id { get; set; }
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int BankaId { get; set; }
        public string Banka { get; set; }
        public int BankaHesabiId { get; set; }
        public string BankaHesabi { get; set; }
        /// <summary>
        /// Nullable like KasaId, so a movement without an account card holds null here instead of
        /// an Id of 0.
        /// </summary>
        public int? CariKartId { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public double Bakiye { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public int? KasaId { get; set; }
        public string Kasa { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
    }
}
