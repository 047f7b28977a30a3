/*
 * Checks the bank repositories against a Tohum fixture, which provides a company with a workplace,
 * a current account card, a bank account (Hesap) and a POS account (Pos). Each test writes through
 * t.Uow. It then reads back either with t.Oku or through a new DataUnitOfWork(1), so the
 * assertions see what was stored rather than the entities still held in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using Xunit;

public class BankaRepositoryTests
{
    static BankaFisi Fis(Tohum t, BankaFisTuru tur, string no) => new BankaFisi { Tur = tur, FisNumarasi = no, Tarih = DateTime.Today, Isyeri = t.Isyeri };

    /// <summary>
    /// A line on the given bank account for the fixture's card, dated today; borc and alacak go
    /// straight to the line's totals.
    /// </summary>
    static BankaHareketi Satir(Tohum t, BankaHesabi hesap, double borc, double alacak) =>
        new BankaHareketi { BankaHesabi = hesap, CariKart = t.Cari, Borc = borc, Alacak = alacak, Isyeri = t.Isyeri, Tarih = DateTime.Today };

    [Fact]
    public void BankaFisi_AddUpdateDelete_OneAccountEntryPerLine()
    {
        var t = new Tohum();
        var repo = t.Uow.GetBankaFisleriRepository();
        var fis = Fis(t, BankaFisTuru.Tahsil, "0000000001");
        var satirlar = new List<BankaHareketi> { Satir(t, t.Hesap, 100, 0), Satir(t, t.Hesap, 50, 0) };
        Assert.Equal(3, repo.AddWithTransaction(fis, satirlar));
        // Adding the slip moves the bank number template on from 0000000001 to 0000000002.
        Assert.Equal("0000000002", t.Uow.GetNumaraSablonlariRepository().GetNumara(Modul.BankaIslemleri));
        // A Tahsil line with Borc 100 becomes a current account entry with Alacak 100: each entry
        // takes the opposite side and points back to its line through ReferansId.
        Assert.Equal(new[] { (satirlar[0].Id, 0.0, 100.0), (satirlar[1].Id, 0.0, 50.0) }, t.Oku<CariHesapHareketi>().Select(x => (x.ReferansId, x.Borc, x.Alacak)));

        satirlar[0].Borc = 120;
        satirlar.Add(Satir(t, t.Hesap, 70, 0));
        // The third argument lists the ids of lines to delete. The 50 line goes, the 100 line
        // becomes 120 and a new 70 line is added, so the slip total is 120 + 70 = 190.
        repo.UpdateWithTransaction(fis, satirlar, new[] { satirlar[1].Id });
        Assert.Equal(new[] { (satirlar[0].Id, 120.0), (satirlar[2].Id, 70.0) }, t.Oku<CariHesapHareketi>().Select(x => (x.ReferansId, x.Alacak)));
        Assert.Equal(new[] { 120.0, 70.0 }, t.Oku<BankaHareketi>().Select(x => x.Borc));
        Assert.Equal(190, t.Oku<BankaFisi>().Single().ToplamBorc);

        // After the update the slip, its two lines and their two account entries are what remain,
        // and all of them are gone afterwards.
        Assert.Equal(5, repo.DeleteWithTransaction(fis.Id));
        Assert.Empty(t.Oku<BankaFisi>());
        Assert.Empty(t.Oku<BankaHareketi>());
        Assert.Empty(t.Oku<CariHesapHareketi>());
    }

    [Fact]
    public void KrediKartiCekimi_ListedCollectedAndReopenedWhenCollectionDeleted()
    {
        var t = new Tohum();
        var repo = t.Uow.GetBankaFisleriRepository();
        var cekim = Fis(t, BankaFisTuru.KrediKartiCekimi, "C1");
        var satir = Satir(t, t.Pos, 300, 0);
        repo.AddWithTransaction(cekim, new[] { satir });
        Assert.Equal(new[] { ("B1 - Banka Bir", "P1 - POS", "C1", 300.0) },
            repo.GetKrediKartiCekimViewToList(BankaFisTuru.KrediKartiCekimi).Select(x => (x.Banka, x.BankaHesabi, x.CariHesapKodu, x.Tutar)));

        // Item1 is a new collection slip and Item2 its lines, built from the chosen card draw
        // lines. Once they are saved, the 300 leaves the POS account as Alacak and enters the bank
        // account as Borc.
        var tahsil = repo.GetKrediKartiCekimTahsilFisi(BankaFisTuru.KrediKartiCekimi, new[] { satir.Id });
        Assert.True(repo.AddWithTransaction(tahsil.Item1, tahsil.Item2) > 0);
        Assert.Equal(new[] { (t.Pos.Id, 0.0, 300.0), (t.Hesap.Id, 300.0, 0.0) },
            t.Oku<BankaHareketi>().Where(x => x.ReferansId == tahsil.Item1.Id).Select(x => (x.BankaHesabiId, x.Borc, x.Alacak)));
        Assert.True(new DataUnitOfWork(1).GetBankaFisleriRepository().TahsilatFisiVarMi(cekim.Id));
        // A collected draw drops out of the open list. Deleting the collection below makes it come
        // back as the single entry.
        Assert.Empty(repo.GetKrediKartiCekimViewToList(BankaFisTuru.KrediKartiCekimi));

        Assert.True(repo.DeleteWithTransaction(tahsil.Item1.Id) > 0);
        Assert.False(new DataUnitOfWork(1).GetBankaFisleriRepository().TahsilatFisiVarMi(cekim.Id));
        Assert.Single(repo.GetKrediKartiCekimViewToList(BankaFisTuru.KrediKartiCekimi));

        var satirlar = repo.GetKrediKartiDataSet(t.Pos.BankaId, BankaFisTuru.KrediKartiCekimi).Tables["Tablo"].Rows.Cast<DataRow>();
        Assert.Equal(new[] { ("C1 - Cari Bir", "Kredi Kartı Çekimi", 300.0) }, satirlar.Select(x => ((string)x["CariKart"], (string)x["Tur"], (double)x["Bakiye"])));
    }

    [Fact]
    public void BankaEkstresiVeHareketListesi_NewestFirstWithFilters()
    {
        var t = new Tohum();
        var hareketler = t.Uow.GetBankaHareketleriRepository();
        // Inserts a movement dated gun days from today without saving; all four movements are
        // saved together below.
        BankaHareketi Ekle(BankaHesabi hesap, BankaHareketiModul modul, byte tur, double borc, double alacak, int gun, bool aktif = true)
        {
            var h = Satir(t, hesap, borc, alacak);
            (h.Modul, h.Tur, h.Tarih, h.Aktif) = (modul, tur, DateTime.Today.AddDays(gun), aktif);
            hareketler.Insert(h);
            return h;
        }
        var a = Ekle(t.Hesap, BankaHareketiModul.BankaFisi, (byte)BankaFisTuru.Tahsil, 100, 0, 0);
        var b = Ekle(t.Hesap, BankaHareketiModul.KasaFisi, (byte)KasaFisiTuru.BankayaYatirilan, 0, 40, 1);
        // Set after Insert but before SaveChanges, so b is stored with no card and its detail row
        // shows an empty CariKod.
        b.CariKart = null;
        var c = Ekle(t.Pos, BankaHareketiModul.CekSenetBordrosu, (byte)CekSenetBordrosuTuru.CekGirisi, 30, 0, -1);
        Ekle(t.Hesap, BankaHareketiModul.BankaFisi, (byte)BankaFisTuru.Odeme, 5, 0, -2, false);
        t.Uow.SaveChanges();

        var uow = new DataUnitOfWork(1);
        var ds = uow.GetBankalarRepository().GetBankaEkstreDataSet(t.Pos.BankaId);
        var genel = ds.Tables["Genel"].Rows[0];
        // The statement counts the inactive movement too. Borc is 100 + 30 + 5 = 135, Alacak is 40
        // and Bakiye is 135 - 40 = 95. The detail rows run newest first, from day +1 down to day
        // -2.
        Assert.Equal(("B1", 135.0, 40.0, 95.0), ((string)genel["Kod"], (double)genel["Borc"], (double)genel["Alacak"], (double)genel["Bakiye"]));
        Assert.Equal(new[] { ("Bankaya Yatırılan", ""), ("Tahsil", "C1"), ("Çek Girişi", "C1"), ("Ödeme", "C1") },
            ds.Tables["Detay"].Rows.Cast<DataRow>().Select(x => ((string)x["Tur"], (string)x["CariKod"])));

        var liste = uow.GetBankaHareketleriRepository();
        // The view list leaves out the inactive Ödeme and orders the others by date, newest first
        // (b, then a, then c). Filtering by the POS account keeps only c, and an unknown bank id
        // 99 gives nothing.
        Assert.Equal(new[] { b.Id, a.Id, c.Id }, liste.GetViewList(t.Pos.BankaId, null).Select(x => x.Id));
        Assert.Equal(new[] { c.Id }, liste.GetViewList(null, t.Pos.Id).Select(x => x.Id));
        Assert.Empty(liste.GetViewList(99, null));
    }

    [Fact]
    public void DegistirilebilirMi_ChangedTypeOnlyWithoutActiveMovements()
    {
        var t = new Tohum();
        t.Uow.GetBankaHareketleriRepository().Insert(Satir(t, t.Hesap, 10, 0));
        t.Uow.SaveChanges();
        var repo = t.Uow.GetBankaHesaplariRepository();
        Assert.True(repo.DegistirilebilirMi(t.Hesap.Id));
        // Both Tur changes are made only in memory. Hesap has the saved movement above and Pos has
        // none, and that alone splits the two answers.
        t.Hesap.Tur = 1;
        t.Pos.Tur = 1;
        Assert.False(repo.DegistirilebilirMi(t.Hesap.Id));
        Assert.True(repo.DegistirilebilirMi(t.Pos.Id));
    }
}
