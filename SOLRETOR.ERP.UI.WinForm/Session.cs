namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// The signed-in user and the chosen company, filled by Login.
    /// </summary>
    public static class Session
    {
        public static int FirmaNumarasi { get; set; }
        public static int Id { get; set; }
        public static string KullaniciAdi { get; set; }
        public static string Ad { get; set; }
        public static string Soyad { get; set; }
    }
}
