/*
 * An account card list row: code, description, the contact's name, email and phone, and the
 * balance as a double.
 */
namespace SOLRETOR.ERP.Common.View.Data
{
    public class CariKartView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string IlgiliAdSoyad { get; set; }
        public string IlgiliEmail { get; set; }
        public string IlgiliTelefon { get; set; }
        public double Bakiye { get; set; }
    }
}
