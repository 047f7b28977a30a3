using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    /// <summary>
    /// Hesap is the slip's account or bank account.
    /// </summary>
    public class CekSenetBordrosuView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public DateTime Tarih { get; set; }
        public string BordroNo { get; set; }
        public string BelgeNo { get; set; }
        public string Hesap { get; set; }
        public float ToplamTutar { get; set; }
        public string Isyeri { get; set; }
    }
}
