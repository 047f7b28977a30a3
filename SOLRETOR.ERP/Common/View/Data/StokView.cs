namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Miktar is the stock in the main unit, entries minus exits.
    /// </summary>
    public class StokView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string AnaBirim { get; set; }
        public double KDVAlis { get; set; }
        public double KDVSatis { get; set; }
        public string OzelKod { get; set; }
        public string GrupKodu { get; set; }
        public double Miktar { get; set; }
        public string Barkod { get; set; }
    }
}
