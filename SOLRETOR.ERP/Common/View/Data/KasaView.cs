/*
 * A cash box list row: code, description and balance.
 */
namespace SOLRETOR.ERP.Common.View.Data
{
    public class KasaView
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public double Bakiye { get; set; }
    }
}
