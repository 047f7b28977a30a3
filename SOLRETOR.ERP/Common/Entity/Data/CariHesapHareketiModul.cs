/*
 * Byte-backed codes with Display names, where 1, 2, 5 and 6 equal Modul.Faturalar,
 * CariHesapFisleri, BankaIslemleri and CekveSenetHareketleri, so a cast between them keeps the
 * pairing.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum CariHesapHareketiModul : byte
    {
        [Display(Name = "Fatura")]
        Fatura = 1,
        [Display(Name = "Cari Hesap Fişi")]
        CariHesapFisi = 2,
        [Display(Name = "Banka Hareketi")]
        BankaHareketi = 5,
        [Display(Name = "Çek/Senet İşlemleri")]
        CekSenetIslemleri = 6
    }
}
