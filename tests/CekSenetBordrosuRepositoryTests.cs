/*
 * Exercises the check and note slip repository directly. Giris puts cards into the portfolio with
 * an entry slip, and later slips move those cards; each test then checks the bank, cari and
 * card-movement records that insert, update and delete write. UpdateWithTransaction takes the
 * slip, its current cards, the ids of cards dropped from it and a further id list, and the tests
 * show what each combination writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using Xunit;

public class CekSenetBordrosuRepositoryTests
{
    /// <summary>
    /// CariKartId and BankaHesabiId are taken from the given objects, so they are null when no cari
    /// card or account is passed.
    /// </summary>
    static CekSenetBordrosu Bordro(Tohum t, CekSenetBordrosuTuru tur, string no, BankaHesabi hesap = null, CariKart cari = null) =>
        new CekSenetBordrosu { Tur = tur, BordroNumarasi = no, BordroTarihi = DateTime.Today, Isyeri = t.Isyeri, CariKart = cari, CariKartId = cari?.Id, BankaHesabi = hesap, BankaHesabiId = hesap?.Id };

    /// <summary>Portfolio cards of the given amounts, entered on one "Çek Girişi" slip.</summary>
    static List<CekSenetKarti> Giris(Tohum t, params float[] tutarlar)
    {
        // Each card's portfolio number is its amount as text, so Giris(t, 500, 300, 200) gives the
        // numbers "500", "300" and "200".
        var kartlar = tutarlar.Select(x => new CekSenetKarti { Tur = CekSenetKartiTuru.MusteriCeki, Durum = CekSenetDurumu.Portfoyde, PortfoyNumarasi = x.ToString(), VadeTarihi = DateTime.Today, BorcluAlacakli = "B", Tutar = x }).ToList();
        // The slip number is "G" plus the first amount, so calls with different first amounts get
        // distinct numbers.
        t.Uow.GetCekSenetBordrolariRepository().InsertWithTransaction(Bordro(t, CekSenetBordrosuTuru.CekGirisi, "G" + tutarlar[0], cari: t.Cari), kartlar, new List<int>());
        return kartlar;
    }

    [Fact]
    public void BankadaTahsil_OneBankEntryPerAccount_ThroughInsertUpdateDelete()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCekSenetBordrolariRepository();
        var k = Giris(t, 500, 300, 200);
        repo.InsertWithTransaction(Bordro(t, CekSenetBordrosuTuru.CekCikisBankaTahsil, "T1", t.Hesap), k.Take(2).ToList(), new List<int>());
        repo.InsertWithTransaction(Bordro(t, CekSenetBordrosuTuru.CekCikisBankaTahsil, "T2", t.Pos), k.Skip(2).ToList(), new List<int>());
        var b = Bordro(t, CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil, "BT");
        repo.InsertWithTransaction(b, k, new List<int>());
        // Formats each bank entry as account id and debit, sorted by account, so the arrays
        // compare in a fixed order.
        Func<string[]> banka = () => t.Oku<BankaHareketi>().OrderBy(x => x.BankaHesabiId).Select(x => $"{x.BankaHesabiId}|{x.Borc}").ToArray();
        // The cards sent to Hesap total 500 + 300 = 800 and the card sent to Pos totals 200,
        // giving one entry per account rather than one per card.
        Assert.Equal(new[] { $"{t.Hesap.Id}|800", $"{t.Pos.Id}|200" }, banka());
        Assert.All(t.Oku<CekSenetKarti>(), x => Assert.Equal(CekSenetDurumu.TahsilEdildi, x.Durum));

        repo.UpdateWithTransaction(b, k, new int[0], new List<int>());
        Assert.Equal(new[] { $"{t.Hesap.Id}|800", $"{t.Pos.Id}|200" }, banka());
        // Dropping k[2] removes its entry of 200 and puts that card back to TahsileVerildi.
        repo.UpdateWithTransaction(b, k.Take(2).ToList(), new[] { k[2].Id }, new List<int>());
        Assert.Equal(new[] { $"{t.Hesap.Id}|800" }, banka());
        Assert.Equal(CekSenetDurumu.TahsileVerildi, t.Oku<CekSenetKarti>().Single(x => x.Id == k[2].Id).Durum);
        // Listing k[2] again, with its id in the last list, brings back the entry of 200.
        repo.UpdateWithTransaction(b, k, new int[0], new List<int> { k[2].Id });
        Assert.Equal(new[] { $"{t.Hesap.Id}|800", $"{t.Pos.Id}|200" }, banka());
        repo.DeleteWithTransaction(b.Id);
        Assert.Empty(banka());
    }

    [Fact]
    public void CekCikisCariHesaba_EndorsedAndOwnCardsOnInsertUpdateDelete()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCekSenetBordrolariRepository();
        var k = Giris(t, 50, 70);
        var b = Bordro(t, CekSenetBordrosuTuru.CekCikisCariHesaba, "C1", cari: t.Cari);
        // The list form opens this kind with AliciyaGonderildi, which new (own) cards take.
        b.IslemTuru = CekSenetDurumu.AliciyaGonderildi;
        // k[0] is endorsed here; the update below adds k[1] the same way, together with one new
        // own card of 30.
        repo.InsertWithTransaction(b, k.Take(1).ToList(), new List<int> { k[0].Id });
        var kendi = new CekSenetKarti { Tur = CekSenetKartiTuru.KendiCekimiz, Durum = CekSenetDurumu.KendiCekimiz, PortfoyNumarasi = "K", VadeTarihi = DateTime.Today, BorcluAlacakli = "B", Tutar = 30 };
        repo.UpdateWithTransaction(b, k.Concat(new[] { kendi }).ToList(), new int[0], new List<int> { k[1].Id });
        Assert.Equal("CiroEdildi CiroEdildi AliciyaGonderildi", string.Join(" ", t.Oku<CekSenetHareketi>().Where(x => x.CekSenetBordrosuId == b.Id).OrderBy(x => x.Id).Select(x => x.Tur)));
        var cari = t.Oku<CariHesapHareketi>().Single(x => x.ReferansId == b.Id);
        // The cari debit is 50 + 70 + 30 = 150, the sum of both endorsed cards and the own card.
        Assert.Equal((150.0, "C1 numaralı 'Çek Çıkış (Cari Hesaba)' bordrosu."), (cari.Borc, cari.Aciklama));

        // Deleting the slip deletes the own card it issued and puts the endorsed ones back.
        repo.DeleteWithTransaction(b.Id);
        Assert.Equal("Portfoyde Portfoyde", string.Join(" ", t.Oku<CekSenetKarti>().Select(x => x.Durum)));
    }
}
