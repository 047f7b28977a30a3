using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// An open card charge or refund line, not yet collected.
    /// </summary>
    public class KrediKartiCekimView
    {
        public int Id { get; set; }
        public string Banka { get; set; }
        public string BankaHesabi { get; set; }
        public DateTime FisTarihi { get; set; }
        public string FisNumarasi { get; set; }
        public string CariHesapKodu { get; set; }
        public string CariHesapUnvani { get; set; }
        public double Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
