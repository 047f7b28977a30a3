/*
 * Every field is a string and the card has no Id, so imported values stay raw text here; the class
 * has no logic, so any parsing or checking happens where it is used.
 */
namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// One account card of a quick import.
    /// </summary>
    public class AktarimCariKartView
    {
        public string Kod { get; set; }
        public string Unvan { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Adres { get; set; }
        public string Ilgili { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string TCKimlikNo { get; set; }
        public string VergiKimlikNo { get; set; }
        public string VergiDairesi { get; set; }
    }
}
