/*
 * Byte-backed states SevkEdilmedi = 1 and SevkEdildi = 2; the default 0 names neither.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum FaturaDurumu : byte
    {
        [Display(Name = "Sevk Edilmedi")]
        SevkEdilmedi = 1,
        [Display(Name = "Sevk Edildi")]
        SevkEdildi = 2
    }
}
