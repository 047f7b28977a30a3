/*
 * Int-backed identifiers with Display names, laid out in blocks: 1 to 6, 0x20 to 0x21, 0x40 to
 * 0x46, 0x80 to 0x82, and 0x100 upward.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    public enum Modul
    {
        /// <summary>
        /// 1 to 6 carry the same numbers as ModulMenu, and 1, 2, 5 and 6 match
        /// CariHesapHareketiModul, so casts between these enums depend on the values staying fixed.
        /// </summary>
        [Display(Name = "Faturalar")]
        Faturalar = 1,
        [Display(Name = "Cari Hesap Fişleri")]
        CariHesapFisleri = 2,
        [Display(Name = "Stok İşlemleri")]
        StokIslemleri = 3,
        [Display(Name = "Kasa İşlemleri")]
        KasaIslemleri = 4,
        [Display(Name = "Banka İşlemleri")]
        BankaIslemleri = 5,
        [Display(Name = "Çek ve Senet Hareketleri")]
        CekveSenetHareketleri = 6,
        /// <summary>
        /// Each block starts at 0x20 (32), 0x40 (64), 0x80 (128) or 0x100 (256), which leaves
        /// unused numbers after each block's last member.
        /// </summary>
        [Display(Name = "Grup Kodu")] GrupKodu = 0x20,
        [Display(Name = "Özel Kod")] OzelKod = 0x21,
        [Display(Name = "Cari Kart")] CariKart = 0x40,
        [Display(Name = "Stok")] Stok = 0x41,
        [Display(Name = "Birim")] Birim = 0x42,
        [Display(Name = "Barkod")] Barkod = 0x43,
        [Display(Name = "Stok Fiyat Kartı")] StokFiyatKarti = 0x44,
        [Display(Name = "Banka")] Banka = 0x45,
        [Display(Name = "Banka Hesabı")] BankaHesabi = 0x46,
        [Display(Name = "Kasa")] Kasa = 0x80,
        [Display(Name = "İşyeri")] Isyeri = 0x81,
        [Display(Name = "Depo")] Depo = 0x82,
        [Display(Name = "Cari Kart Borç/Alacak")] CariKartBorcAlacak = 0x100,
        [Display(Name = "Cari Kart Borç/Alacak Durumu")]
        CariKartBorcAlacakDurumu = 0x101,
        /// <summary>
        /// 0x110 to 0x115 follow 0x100 and 0x101 in the same block, skipping 0x102 to 0x10F.
        /// </summary>
        [Display(Name = "Cari/Firma Kredi Kartı Çekim Ekstre")]
        CariFirmaKrediKartiCekimEkstre = 0x110,
        /// <summary>
        /// StokBarkod has the same Display name as Barkod (0x43), so a lookup from display text
        /// back to a member cannot tell them apart.
        /// </summary>
        [Display(Name = "Barkod")] StokBarkod = 0x111,
        [Display(Name = "Borçlu Cariler")] BorcluCariler = 0x112,
        [Display(Name = "Alacaklı Cariler")] AlacakliCariler = 0x113,
        [Display(Name = "Cari Hesap Ekstresi")] CariHesapEkstresi = 0x114,
        [Display(Name = "Stok Ekstresi")] StokEkstresi = 0x115
    }
}
