/*
 * Tests the current account card repository. Most tests use Cariler, which saves five cards and
 * their movements, closes that unit of work and returns a new one on company 1. Balances are Borc
 * minus Alacak per card. List views, statements and report DataSets are checked against those
 * numbers. The last tests cover bulk import, the next free code and plain insert, update and
 * delete.
 */
using System;
using System.Data;
using System.Data.Entity.Validation;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using Xunit;

public class CariKartRepositoryTests
{
    /// <summary>
    /// A new company whose cards C001..C005 (C005 inactive) have movements Borc/Alacak 1500/400 (an invoice, a slip
    /// with a cash box and a cheque entry), none, 200/700, 300/300 and 50/0; a new unit of work on it.
    /// </summary>
    static DataUnitOfWork Cariler(out int[] id)
    {
        using (var uow = TestDb.YeniFirma())
        {
            var isyeri = new Isyeri { Kod = "01", Aciklama = "Merkez" };
            var kasa = new Kasa { Kod = "K1", Aciklama = "Merkez Kasa" };
            // i < 5 leaves C005 inactive. EklenmeTarihi values a minute apart give the cards a
            // fixed order.
            var kartlar = Enumerable.Range(1, 5).Select(i => new CariKart { Kod = "C00" + i, Aciklama = "Cari " + i, Aktif = i < 5, EklenmeTarihi = DateTime.Today.AddMinutes(i) }).ToArray();
            void Hareket(int kart, double borc, double alacak, CariHesapHareketiModul modul = CariHesapHareketiModul.CariHesapFisi, byte tur = (byte)CariHesapFisTuru.MahsupBorc, Kasa k = null) =>
                uow.GetCariHesapHareketleriRepository().Insert(new CariHesapHareketi { Modul = modul, Tur = tur, FisNumarasi = "F" + kart, Tarih = DateTime.Today, CariKart = kartlar[kart - 1], Borc = borc, Alacak = alacak, Isyeri = isyeri, Kasa = k });
            Hareket(1, 1000, 0, CariHesapHareketiModul.Fatura, (byte)FaturaTuru.SatisFaturasi);
            Hareket(1, 500, 400, k: kasa);
            // A cheque entry of 0 / 0 still counts as a movement and appears in C001's statement.
            Hareket(1, 0, 0, CariHesapHareketiModul.CekSenetIslemleri, (byte)CekSenetBordrosuTuru.CekGirisi);
            Hareket(3, 200, 700);
            Hareket(4, 300, 300);
            Hareket(5, 50, 0);
            // C002 has no movement, so it is inserted directly. The other cards are added to the
            // context through their movements.
            uow.GetCariKartlarRepository().Insert(kartlar[1]);
            uow.SaveChanges();
            id = kartlar.Select(x => x.Id).ToArray();
        }
        return new DataUnitOfWork(1);
    }

    /// <summary>
    /// Joins the chosen columns of each Detay row and sorts the rows as strings, so the DataSet's
    /// own row order does not matter.
    /// </summary>
    static string Satirlar(DataSet ds, params string[] kolonlar) =>
        string.Join("; ", ds.Tables["Detay"].Rows.Cast<DataRow>().Select(r => string.Join(" ", kolonlar.Select(k => r[k]))).OrderBy(x => x));

    [Fact]
    public void GetViewToList_GivesEachCardsBalance()
    {
        using (var uow = Cariler(out var id))
        {
            var repo = uow.GetCariKartlarRepository();
            // Active cards only, newest first. C001 is 1500 - 400 = 1100, C003 is 200 - 700 =
            // -500, and C004 and C002 are 0. Passing false gives the inactive C005 instead.
            Assert.Equal(new[] { "C004 0", "C003 -500", "C002 0", "C001 1100" }, repo.GetViewToList(true).Select(x => x.Kod + " " + x.Bakiye));
            Assert.Equal(new[] { "C005 50" }, repo.GetViewToList(false).Select(x => x.Kod + " " + x.Bakiye));
            Assert.True(repo.HareketGormusMu(id[0]));
            Assert.False(repo.HareketGormusMu(id[1]));
        }
    }

    [Fact]
    public void Ekstre_ListsEveryMovementOfTheCardWithTotals()
    {
        using (var uow = Cariler(out var id))
        {
            var repo = uow.GetCariKartlarRepository();
            // Sorted here by Borc so the comparison does not depend on the repository's order.
            // Only the slip entry has a cash box, shown as "K1 - Merkez Kasa".
            var ekstre = repo.GetEkstreViewToList(id[0]).OrderByDescending(x => x.Borc).ToList();
            Assert.Equal(new[] { "Fatura Satış Faturası 1000 0 ", "CariHesapFisi Mahsup Borç 500 400 K1 - Merkez Kasa", "CekSenetIslemleri Çek Girişi 0 0 " },
                ekstre.Select(x => $"{x.Modul} {x.Tur} {x.Borc} {x.Alacak} {x.Kasa}"));
            Assert.All(ekstre, x => Assert.Equal("C001 Cari 1 01 - Merkez", $"{x.CariKod} {x.CariAd} {x.Isyeri}"));
            var ds = repo.GetEkstreDataSet(id[0]);
            var genel = ds.Tables["Genel"].Rows[0];
            Assert.Equal(new object[] { "C001", 1500.0, 400.0, 1100.0 }, new[] { genel["Kod"], genel["ToplamBorc"], genel["ToplamAlacak"], genel["Bakiye"] });
            Assert.Equal(3, ds.Tables["Detay"].Rows.Count);
        }
    }

    [Fact]
    public void BorcluAlacakliCariler_AndBorcAlacakDurumu_SplitTheBalances()
    {
        using (var uow = Cariler(out _))
        {
            var repo = uow.GetCariKartlarRepository();
            var borclu = repo.BorcluCariler();
            // Debtor cards are those with a positive balance, the inactive C005 included: 1100 +
            // 50 = 1550.
            Assert.Equal("C001 1100; C005 50", Satirlar(borclu, "Kod", "Bakiye"));
            Assert.Equal(1550.0, borclu.Tables["Genel"].Rows[0]["Toplam"]);
            var alacakli = repo.AlacakliCariler();
            Assert.Equal("C003 Cari 3 500", Satirlar(alacakli, "Kod", "Unvan", "Bakiye"));
            Assert.Equal(700.0, alacakli.Tables["Genel"].Rows[0]["Toplam"]);
            var durum = repo.BorcAlacakDurumu();
            // C002 has no movement and is absent. Genel holds total Borc 1500 + 200 + 300 + 50 =
            // 2050 and total Alacak 400 + 700 + 300 = 1400.
            Assert.Equal("C001 1100 0; C003 0 500; C004 0 0; C005 50 0", Satirlar(durum, "Kod", "BorcBakiye", "AlacakBakiye"));
            Assert.Equal(new object[] { 2050.0, 1400.0 }, durum.Tables["Genel"].Rows[0].ItemArray);
        }
    }

    [Fact]
    public void HizliOlustur_ImportsEveryCardOrNone()
    {
        using (var uow = TestDb.YeniFirma())
        {
            var repo = uow.GetCariKartlarRepository();
            repo.HizliOlustur(new[] { new AktarimCariKartView { Kod = "A1", Unvan = "Alfa", Il = "İzmir" }, new AktarimCariKartView { Kod = "A2" } });
            // The second card has no Kod, so validation fails. A3 from the same batch is not saved
            // either, since only A1 and A2 are read back below.
            Assert.Throws<DbEntityValidationException>(() => repo.HizliOlustur(new[] { new AktarimCariKartView { Kod = "A3" }, new AktarimCariKartView { Unvan = "Kodsuz" } }));
        }
        using (var uow = new DataUnitOfWork(1))
            Assert.Equal(new[] { "A1 Alfa İzmir", "A2  " }, uow.GetCariKartlarRepository().ToList().OrderBy(x => x.Kod).Select(x => $"{x.Kod} {x.Aciklama} {x.Il}"));
    }

    [Fact]
    public void GetYeniKod_FollowsTheLastActiveCard()
    {
        using (var uow = TestDb.YeniFirma())
        {
            var repo = uow.GetCariKartlarRepository();
            // With no cards the code starts at 0000000001.
            Assert.Equal("0000000001", repo.GetYeniKod());
            // The code keeps the last card's prefix and width and adds one to its number. With
            // only the inactive C0009 it follows that card. Once the active M0041 exists, the
            // inactive X0001 leaves the answer at M0042.
            foreach (var (kod, aktif, yeniKod) in new[] { ("C0009", false, "C0010"), ("M0041", true, "M0042"), ("X0001", false, "M0042") })
            {
                repo.Insert(new CariKart { Kod = kod, Aktif = aktif });
                uow.SaveChanges();
                Assert.Equal(yeniKod, repo.GetYeniKod());
            }
        }
    }

    [Fact]
    public void Repository_InsertsUpdatesAndDeletesACard()
    {
        var kart = new CariKart { Kod = "C1", Aciklama = "Eski" };
        using (var uow = TestDb.YeniFirma())
        {
            uow.GetCariKartlarRepository().Insert(kart);
            uow.SaveChanges();
        }
        using (var uow = new DataUnitOfWork(1))
        {
            uow.GetCariKartlarRepository().FirstOrDefault(kart.Id).Aciklama = "Yeni";
            // 1 is the single changed card written by SaveChanges.
            Assert.Equal(1, uow.SaveChanges());
        }
        using (var uow = new DataUnitOfWork(1))
        {
            var repo = uow.GetCariKartlarRepository();
            Assert.Equal("Yeni", repo.First(x => x.Kod == "C1").Aciklama);
            // Deletes by id on an entity freshly read in this unit of work; SaveChanges reports
            // the one row removed.
            repo.Delete(kart.Id);
            Assert.Equal(1, uow.SaveChanges());
        }
        using (var uow = new DataUnitOfWork(1))
            Assert.Empty(uow.GetCariKartlarRepository().ToList());
    }
}
