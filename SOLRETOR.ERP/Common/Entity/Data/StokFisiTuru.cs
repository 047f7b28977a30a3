/*
 * Byte-backed StokFisi kinds numbered 1 to 4 in declaration order, each with a Display name; the
 * default 0 names no member.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum StokFisiTuru : byte
    {
        [Display(Name = "Devir Fişi")]
        DevirFisi = 1,
        [Display(Name = "Sayım Fazlası Fişi")]
        SayimFazlasiFisi = 2,
        [Display(Name = "Sayım Eksiği Fişi")]
        SayimEksigiFisi = 3,
        [Display(Name = "Virman Fişi")]
        VirmanFisi = 4
    }
}
