using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Underlying byte; the numbers follow Modul's codes (4, 5, 6) like the other movement
    /// modules.
    /// </summary>
    public enum BankaHareketiModul : byte
    {
        [Display(Name = "Kasa Fişi")]
        KasaFisi = 4,
        [Display(Name = "Banka Fişi")]
        BankaFisi = 5,
        [Display(Name = "Çek/Senet Bordrosu")]
        CekSenetBordrosu = 6
    }
}
