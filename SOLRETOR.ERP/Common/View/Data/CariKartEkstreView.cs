using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Id is the source record of the movement, SatirId the movement itself.
    /// </summary>
    public class CariKartEkstreView
    {
        public int Id { get; set; }
        public int SatirId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string CariAd { get; set; }
        public string CariKod { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public string Aciklama { get; set; }
        public string Isyeri { get; set; }
        public string Kasa { get; set; }
    }
}
