namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// One stock card of a quick import; Birim is the unit's code.
    /// </summary>
    public class StokAktarimView
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public double AlisKDV { get; set; }
        public double SatisKDV { get; set; }
        public string TartiliBarkod { get; set; }
        public string Birim { get; set; }
        public double AlisFiyati { get; set; }
        public double SatisFiyati { get; set; }
        public string Barkod { get; set; }
    }
}
