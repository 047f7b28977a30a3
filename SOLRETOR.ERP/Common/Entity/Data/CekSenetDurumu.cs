/*
 * Short-backed status codes with Display names; the numbers 3 and 5 are not used.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum CekSenetDurumu : short
    {
        /// <summary>
        /// Yok is 0, so an unset field or default(CekSenetDurumu) reads as Yok.
        /// </summary>
        [Display(Name = "")] Yok = 0,
        [Display(Name = "Portföyde")] Portfoyde = 1,
        [Display(Name = "Ciro Edildi")] CiroEdildi = 2,
        [Display(Name = "Tahsile Verildi")] TahsileVerildi = 4,
        [Display(Name = "İade Edildi")] IadeEdildi = 6,
        [Display(Name = "Protesto Edildi")] ProtestoEdildi = 7,
        [Display(Name = "Tahsil Edildi")] TahsilEdildi = 8,
        /// <summary>
        /// KendiCekimiz and BorcSenedimiz are 9 and 10 here but 3 and 4 in CekSenetKartiTuru, so
        /// convert between the two enums by member, not by cast.
        /// </summary>
        [Display(Name = "Kendi Çekimiz")] KendiCekimiz = 9,
        [Display(Name = "Borç Senedimiz")] BorcSenedimiz = 10,
        [Display(Name = "Karşılığı Yok")] KarsiligiYok = 11,
        [Display(Name = "Tahsil Edilemiyor")] TahsilEdilemiyor = 12,
        [Display(Name = "İptal Edildi")] Iptal = 13,
        [Display(Name = "Alıcıya Gönderildi")] AliciyaGonderildi = 14
    }
}
