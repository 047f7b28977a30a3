/*
 * Short-backed bordro kinds, each with a Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum CekSenetBordrosuTuru : short
    {
        /// <summary>
        /// Members 1 to 6 alternate Cek and Senet, with odd numbers for Cek and even numbers for
        /// Senet; 11 to 14 follow the same pattern.
        /// </summary>
        [Display(Name = "Çek Girişi")] CekGirisi = 1,
        [Display(Name = "Senet Girişi")] SenetGirisi = 2,
        [Display(Name = "Çek Çıkış (Cari Hesaba)")] CekCikisCariHesaba = 3,
        [Display(Name = "Senet Çıkış (Cari Hesaba)")] SenetCikisCariHesaba = 4,
        [Display(Name = "Çek Çıkış (Banka Tahsil)")] CekCikisBankaTahsil = 5,
        [Display(Name = "Senet Çıkış (Banka Tahsil)")] SenetCikisBankaTahsil = 6,
        /// <summary>
        /// The declared order is not the numeric order, and Enum.GetValues sorts by value, so a
        /// list built from it shows 11, 12, 13, 14, 90 and then 100, not the order written here.
        /// </summary>
        [Display(Name = "İşlem Bordrosu (Müşteri Çeki) - Bankada Tahsil")] IslemBordrosuMusteriCekiBankadaTahsil = 90,
        [Display(Name = "İşlem Bordrosu (Müşteri Senedi) - Bankada Tahsil")] IslemBordrosuMusteriSenediBankadaTahsil = 100,
        [Display(Name = "İşlem Bordrosu (Kendi Çekimiz)")] IslemBordrosuKendiCekimiz = 11,
        [Display(Name = "İşlem Bordrosu (Borç Senedimiz)")] IslemBordrosuBorcSenedimiz = 12,
        [Display(Name = "İşyerleri Arası İşlem Bordrosu (Müşteri Çeki)")] IsyerleriArasiIslemBordrosuMusteriCeki = 13,
        [Display(Name = "İşyerleri Arası İşlem Bordrosu (Müşteri Senedi)")] IsyerleriArasiIslemBordrosuMusteriSenedi = 14
    }
}
