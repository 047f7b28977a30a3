/*
 * Byte-backed source codes 1, 2 and 5; 3 and 4 are unused, so a cast has to use exactly these
 * numbers.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum KasaHareketiModul : byte
    {
        [Display(Name = "Fatura")]
        Fatura = 1,
        [Display(Name = "Cari Hesap Fişi")]
        CariHesapFisi = 2,
        [Display(Name = "Kasa Fişi")]
        KasaFisi = 5
    }
}
