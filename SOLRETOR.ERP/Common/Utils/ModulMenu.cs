/*
 * Int-backed menu entries 0 to 6 with Display names, where 1 to 6 have the same numbers as the
 * first six Modul members.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    public enum ModulMenu
    {
        /// <summary>
        /// Esnaf is 0, the default value, and Modul has no member numbered 0.
        /// </summary>
        [Display(Name = "Esnaf")] Esnaf = 0,
        [Display(Name = "Faturalar")] Faturalar = 1,
        [Display(Name = "Cari Hesap Fişleri")] CariHesapFisleri = 2,
        [Display(Name = "Stok İşlemleri")] StokIslemleri = 3,
        [Display(Name = "Kasa İşlemleri")] KasaIslemleri = 4,
        [Display(Name = "Banka İşlemleri")] BankaIslemleri = 5,
        /// <summary>
        /// Member 6 is CekveSenetBordrolari here but CekveSenetHareketleri in Modul, so a cast
        /// keeps the pairing while Enum.Parse by name fails.
        /// </summary>
        [Display(Name = "Çek ve Senet Bordroları")] CekveSenetBordrolari = 6
    }
}
