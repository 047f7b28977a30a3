/*
 * Short-backed card kinds numbered 1 to 4 with Display names; the default value 0 names no member.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum CekSenetKartiTuru : short
    {
        [Display(Name = "Müşteri Çeki")] MusteriCeki = 1,
        [Display(Name = "Müşteri Senedi")] MusteriSenedi = 2,
        [Display(Name = "Kendi Çekimiz")] KendiCekimiz = 3,
        [Display(Name = "Borç Senedimiz")] BorcSenedimiz = 4
    }
}
