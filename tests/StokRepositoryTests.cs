/*
 * Checks the stock repositories on a company seeded by Stoklar: the stock list, statements, lookup
 * by barcode, report data sets, bulk creation and barcode generation. Stoklar writes with one unit
 * of work, disposes it and then hands each test a new DataUnitOfWork(1), so every read comes from
 * stored data. S001 is stored through its movements and is never inserted on its own.
 */
using System;
using System.Data;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using Xunit;

public class StokRepositoryTests
{
    /// <summary>
    /// A new company with S001 (barcode 12345670; 100 in by a devir slip yesterday, 30 out by a sales invoice to
    /// C001 today) and then S002 (no barcode, no movement), both in AD - Adet; a new unit of work on it.
    /// </summary>
    static DataUnitOfWork Stoklar(out int s1, out int s2)
    {
        using (var uow = TestDb.YeniFirma())
        {
            var adet = new Birim { Kod = "AD", Aciklama = "Adet" };
            var depo = new Depo { Kod = "D1", Aciklama = "Ana Depo", Isyeri = new Isyeri { Kod = "01", Aciklama = "Merkez" } };
            var stok = new Stok { Tur = StokTuru.Malzeme, Kod = "S001", Aciklama = "Kalem", Birim = adet, EklenmeTarihi = DateTime.Today };
            stok.Barkodlar.Add(new Barkod { Kod = "12345670" });
            var hareketler = uow.GetStokHareketleriRepository();
            hareketler.Insert(new StokHareketi { Modul = StokHareketiModul.StokFisi, Tur = (byte)StokFisiTuru.DevirFisi, FisNumarasi = "SF1", Tarih = DateTime.Today.AddDays(-1),
                Stok = stok, Birim = adet, MiktarGiris = 100, AnaBirimMiktarGiris = 100, Depo = depo });
            hareketler.Insert(new StokHareketi { Modul = StokHareketiModul.FaturaSatiri, Tur = (byte)FaturaTuru.SatisFaturasi, FisNumarasi = "FT1", Tarih = DateTime.Today,
                CariKart = new CariKart { Kod = "C001", Aciklama = "Alfa" }, Stok = stok, Birim = adet, MiktarCikis = 30, AnaBirimMiktarCikis = 30, BirimFiyati = 2, Tutar = 60, Depo = depo });
            uow.SaveChanges();
            // S002 is added one minute after S001, and the list check below expects S002 to come
            // ahead of S001.
            var ikinci = new Stok { Tur = StokTuru.Malzeme, Kod = "S002", Aciklama = "Silgi", Birim = adet, EklenmeTarihi = DateTime.Today.AddMinutes(1) };
            uow.GetStoklarRepository().Insert(ikinci);
            uow.SaveChanges();
            s1 = stok.Id;
            s2 = ikinci.Id;
        }
        return new DataUnitOfWork(1);
    }

    [Fact]
    public void GetViewToList_GivesStockInTheMainUnit()
    {
        using (var uow = Stoklar(out var s1, out var s2))
        {
            var repo = uow.GetStoklarRepository();
            // Miktar is the main-unit balance, 100 - 30 = 70. S002 has no barcode, so its empty
            // Barkod leaves two spaces in the string. GetYeniKod returns S003 after S001 and S002.
            Assert.Equal(new[] { "S002 0  AD - Adet", "S001 70 12345670 AD - Adet" }, repo.GetViewToList(true).Select(x => $"{x.Kod} {x.Miktar} {x.Barkod} {x.AnaBirim}"));
            Assert.True(repo.HareketGormusMu(s1));
            Assert.False(repo.HareketGormusMu(s2));
            Assert.Equal("S003", repo.GetYeniKod());
        }
    }

    [Fact]
    public void GetEkstre_ListsTheMovementsWithTotals()
    {
        using (var uow = Stoklar(out var s1, out _))
        {
            var repo = uow.GetStoklarRepository();
            // The list is sorted by Tarih here so that yesterday's devir comes before today's
            // invoice, whatever order the repository returns.
            var ekstre = repo.GetEkstre(s1).OrderBy(x => x.Tarih).ToList();
            // For SF1, the empty CariKod and CariAd leave three spaces after the number, and
            // Replace turns them into two to match the expected text. MiktarBakiye is signed: +100
            // in, -30 out.
            Assert.Equal(new[] { "Stok Fişi Devir Fişi SF1  100 AD - Adet", "Fatura Satırı Satış Faturası FT1 C001 Alfa -30 AD - Adet" },
                ekstre.Select(x => $"{x.Modul} {x.Tur} {x.FisNumarasi} {x.CariKod} {x.CariAd} {x.MiktarBakiye} {x.AnaBirim}".Replace("  ", " ")));
            Assert.Equal("D1 - Ana Depo 01 - Merkez", ekstre[1].Depo + " " + ekstre[1].Isyeri);
            var ds = repo.GetEkstreDataSet(s1);
            var genel = ds.Tables["Genel"].Rows[0];
            // The Genel row sums the movements (100 in, 30 out, balance 70) and adds the stock's
            // barcode.
            Assert.Equal(new object[] { 100.0, 30.0, 70.0, "12345670" }, new[] { genel["ToplamMiktarGiris"], genel["ToplamMiktarCikis"], genel["ToplamMiktarBakiye"], genel["Barkod"] });
            Assert.Equal(2, ds.Tables["Detay"].Rows.Count);
        }
    }

    [Fact]
    public void StokBul_AndGetStoklarDataSet_FindTheItems()
    {
        using (var uow = Stoklar(out var s1, out var s2))
        {
            var repo = uow.GetStoklarRepository();
            Assert.Equal("S001", repo.StokBul("12345670").Kod);
            Assert.Null(repo.StokBul("12345687"));
            // The duplicate Id and the unknown Id 999 add no rows, so two stocks give two rows.
            // The rows are sorted here because their order is not checked.
            var satirlar = repo.GetStoklarDataSet(new[] { s2, s1, s2, 999 }).Tables["Detay"].Rows.Cast<DataRow>();
            Assert.Equal(new[] { "S001 12345670 AD - Adet", "S002  AD - Adet" }, satirlar.Select(r => $"{r["Kod"]} {r["Barkod"]} {r["Birim"]}").OrderBy(x => x));
        }
    }

    [Fact]
    public void HizliOlustur_StoresItemsWithPriceCardsOrNothing()
    {
        using (var uow = TestDb.YeniFirma())
        {
            uow.GetBirimlerRepository().Insert(new Birim { Kod = "AD", Aciklama = "Adet" });
            uow.SaveChanges();
            var repo = uow.GetStoklarRepository();
            // The result 7 fits two stocks, four price cards and the one barcode that is not
            // blank. S2's barcode is a single space.
            Assert.Equal(7, repo.HizliOlustur(new[]
            {
                new StokAktarimView { Kod = "S1", Birim = "AD", AlisFiyati = 1, SatisFiyati = 2, Barkod = "12345670" },
                new StokAktarimView { Kod = "S2", Birim = "AD", AlisFiyati = 3, SatisFiyati = 4, Barkod = " " }
            }, true));
            // The unknown unit KG gives -1 and nothing of the batch is stored: the later read
            // finds only S1 and S2, not S3.
            Assert.Equal(-1, repo.HizliOlustur(new[] { new StokAktarimView { Kod = "S3", Birim = "AD" }, new StokAktarimView { Kod = "S4", Birim = "KG" } }, true));
        }
        using (var uow = new DataUnitOfWork(1))
        {
            Assert.Equal(new[] { "S1", "S2" }, uow.GetStoklarRepository().ToList().Select(x => x.Kod).OrderBy(x => x));
            // Price cards get numbered codes, with buy and sell alternating for each stock. Every
            // card carries KDVDahil from the true argument above.
            Assert.Equal(new[] { "0000000002 AlisFiyatKarti 1", "0000000003 SatisFiyatKarti 2", "0000000004 AlisFiyatKarti 3", "0000000005 SatisFiyatKarti 4" },
                uow.GetStokFiyatKartlariRepository().ToList(x => x.KDVDahil).Select(x => $"{x.Kod} {x.Tur} {x.Fiyat}").OrderBy(x => x));
        }
    }

    [Fact]
    public void BarkodUret_SkipsACodeAlreadyTaken()
    {
        using (var uow = Stoklar(out _, out var s2))
        {
            var barkodlar = uow.GetBarkodlarRepository();
            // With EAN-8 weights 3,1,3,… the digits of 1234567 sum to 60, so the check digit is 0
            // and the code is 12345670, which S001 already has. The next start, 1234568, sums to
            // 63 and gets check digit 7, so S002 gets 12345687 and the call returns 1.
            Assert.Equal(1, barkodlar.BarkodUret(1234567, BarkodTuru.EAN8, new[] { s2 }));
            Assert.Equal("12345687", barkodlar.SonBarkod());
            Assert.Equal("S002", uow.GetStoklarRepository().StokBul("12345687").Kod);
        }
    }

    [Fact]
    public void StokHareketleri_GetViewList_ListsOneOrEveryItemNewestFirst()
    {
        using (var uow = Stoklar(out var s1, out var s2))
        {
            var repo = uow.GetStokHareketleriRepository();
            // This movement sets Ids instead of navigation objects and reuses the seeded unit and
            // depot, whose workplace is 01 - Merkez.
            repo.Insert(new StokHareketi { Modul = StokHareketiModul.StokFisi, Tur = (byte)StokFisiTuru.SayimFazlasiFisi, FisNumarasi = "SF2", Tarih = DateTime.Today.AddDays(-2),
                StokId = s2, BirimId = uow.GetBirimlerRepository().FirstOrDefault().Id, MiktarGiris = 5, DepoId = uow.GetDepolarRepository().FirstOrDefault().Id });
            uow.SaveChanges();
            // One stock's movements come newest first, FT1 today before SF1 yesterday, with Miktar
            // signed.
            Assert.Equal(new[] { "FT1 Satış Faturası S001 -30", "SF1 Devir Fişi S001 100" }, repo.GetViewList(s1).Select(x => $"{x.FisNumarasi} {x.Tur} {x.StokKodu} {x.Miktar}"));
            // With null, every stock's movements are listed, and SF2 from two days ago comes last.
            Assert.Equal(new[] { "FT1", "SF1", "SF2 Sayım Fazlası Fişi S002 5 01 - Merkez" },
                repo.GetViewList(null).Select(x => x.StokKodu == "S002" ? $"{x.FisNumarasi} {x.Tur} {x.StokKodu} {x.Miktar} {x.Isyeri}" : x.FisNumarasi));
        }
    }
}
