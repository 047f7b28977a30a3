/*
 * Exercises the invoice repository on data from Tohum. Each test builds invoices with Satir and
 * Fatura, saves them, and checks the stock, cari, cash and bank movements, the line rows and the
 * report data written alongside. Satir derives the VAT amount and the net total from the taxable
 * amount and the rate, so a line of 100 at 18 has a net of 118.
 */
using System;
using System.Data;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using Xunit;

public class FaturaRepositoryTests
{
    /// <summary>
    /// BirimFiyati is matrah divided by miktar, so Satir(t, 3, Koli, 18, 100) gives a unit price of
    /// 33.33, a VAT amount of 18 and a net of 118.
    /// </summary>
    static FaturaSatiri Satir(Tohum t, double miktar, Birim birim, double kdv, double matrah) => new FaturaSatiri
    {
        Tur = FaturaSatiriTuru.Malzeme, Stok = t.Stok, Birim = birim, Miktar = miktar, BirimFiyati = matrah / miktar, Tutar = matrah,
        KDVMatrahi = matrah, KDVYuzdesi = kdv, KDVTutari = matrah * kdv / 100, NetTutar = matrah + matrah * kdv / 100
    };

    /// <summary>
    /// The invoice net is the sum of the nets of its lines.
    /// </summary>
    static Fatura Fatura(Tohum t, FaturaTuru tur, FaturaDurumu durum, string no, params FaturaSatiri[] satirlar) => new Fatura
    {
        Tur = tur, Durum = durum, FaturaNumarasi = no, Tarih = DateTime.Today, Depo = t.Depo, CariKart = t.Cari,
        Satirlar = satirlar.ToList(), NetTutar = satirlar.Sum(x => x.NetTutar)
    };

    [Fact]
    public void Insert_WritesMovementsBySideAndStatus_AdvancesTemplateNumberOnly()
    {
        var t = new Tohum();
        var repo = t.Uow.GetFaturalarRepository();
        var satis = Fatura(t, FaturaTuru.SatisFaturasi, FaturaDurumu.SevkEdildi, "0000000001", Satir(t, 3, t.Koli, 18, 100));
        satis.Kasa = t.Kasa;
        repo.Insert(satis);
        var alis = Fatura(t, FaturaTuru.AlisFaturasi, FaturaDurumu.SevkEdilmedi, "EL-7", Satir(t, 5, t.Adet, 8, 50));
        repo.Insert(alis);

        var sh = t.Oku<StokHareketi>().Single();
        // Only the shipped sale writes a stock movement; its 3 Koli go out as 36 base units, which
        // is 12 per Koli.
        Assert.Equal((satis.Satirlar.Single().Id, 3.0, 36.0, 0.0), (sh.ReferansId, sh.MiktarCikis, sh.AnaBirimMiktarCikis, sh.MiktarGiris));
        Assert.Equal(new[] { (satis.Id, 118.0, 0.0), (alis.Id, 0.0, 54.0) },
            t.Oku<CariHesapHareketi>().OrderBy(x => x.Id).Select(x => (x.ReferansId, x.Borc, x.Alacak)));
        var kh = t.Oku<KasaHareketi>().Single();
        // The sale's cash account gets the same 118 as a debit.
        Assert.Equal((satis.Id, t.Kasa.Id, 118.0, 0.0), (kh.ReferansId, kh.KasaId, kh.Borc, kh.Alacak));
        // After both inserts the next number is 0000000002, so only one insert advanced the
        // template.
        Assert.Equal("0000000002", t.Uow.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
    }

    [Fact]
    public void Insert_Transfer_CashFromCariHesapFisiAndBankaFisiWritten()
    {
        var t = new Tohum();
        var f = Fatura(t, FaturaTuru.SatisFaturasi, FaturaDurumu.SevkEdilmedi, "F1", Satir(t, 1, t.Adet, 0, 200));
        f.Kasa = t.Kasa;
        var chf = new CariHesapFisi { Tur = CariHesapFisTuru.MahsupAlacak, FisNumarasi = "CF1", Tarih = DateTime.Today, Isyeri = t.Isyeri };
        var chh = new CariHesapHareketi { CariKart = t.Cari, Alacak = 80, KasaId = t.Kasa2.Id, Isyeri = t.Isyeri };
        var bf = new BankaFisi { Tur = BankaFisTuru.KrediKartiCekimi, FisNumarasi = "BF1", Tarih = DateTime.Today, Isyeri = t.Isyeri };
        var bh = new BankaHareketi { BankaHesabi = t.Pos, CariKart = t.Cari, Borc = 120, Isyeri = t.Isyeri };
        // The invoice is saved together with a cari slip of 80 paid into Kasa2 and a card charge
        // of 120 to the Pos account.
        t.Uow.GetFaturalarRepository().Insert(f, true, chf, chh, bf, bh);

        // The stored invoice has no cash account, even though f.Kasa was set.
        Assert.Null(t.Oku<Fatura>().Single().KasaId);
        t.Uow.GetFaturalarRepository().UpdateWithTransaction(f, new int[0]);
        var kh = t.Oku<KasaHareketi>().Single();
        // After the update, the cash entry is the 80 from Kasa2, not the invoice total of 200.
        Assert.Equal((f.Id, t.Kasa2.Id, 80.0, 0.0), (kh.ReferansId, kh.KasaId, kh.Borc, kh.Alacak));
        Assert.Equal(new[] { (CariHesapHareketiModul.Fatura, f.Id, 200.0, 0.0), (CariHesapHareketiModul.CariHesapFisi, chf.Id, 0.0, 80.0) },
            t.Oku<CariHesapHareketi>().OrderBy(x => x.Id).Select(x => (x.Modul, x.ReferansId, x.Borc, x.Alacak)));
        var b = t.Oku<BankaHareketi>().Single();
        // The bank entry keeps the bank slip's module, id, kind stored as a byte, number and debit
        // of 120.
        Assert.Equal((BankaHareketiModul.BankaFisi, bf.Id, (byte)BankaFisTuru.KrediKartiCekimi, "BF1", 120.0), (b.Modul, b.ReferansId, b.Tur, b.FisNumarasi, b.Borc));
    }

    [Fact]
    public void UpdateWithTransaction_AddsAndDeletesLines_PendingRemovesStockMovements()
    {
        var t = new Tohum();
        var repo = t.Uow.GetFaturalarRepository();
        var f = Fatura(t, FaturaTuru.SatisFaturasi, FaturaDurumu.SevkEdildi, "F1", Satir(t, 2, t.Adet, 0, 20), Satir(t, 1, t.Koli, 0, 100));
        repo.Insert(f);
        var silinen = f.Satirlar.First();
        var yeni = Satir(t, 4, t.Adet, 0, 40);
        f.Satirlar.Add(yeni);
        f.NetTutar = 140;
        // The first line, 2 Adet, is deleted by id, and the new 4 Adet line is added in the same
        // call.
        repo.UpdateWithTransaction(f, new[] { silinen.Id });

        Assert.Equal(new[] { f.Satirlar.First(x => x != yeni).Id, yeni.Id }, t.Oku<FaturaSatiri>().Select(x => x.Id).OrderBy(x => x));
        // The remaining Koli line gives 12 base units and the new line gives 4.
        Assert.Equal(new[] { 12.0, 4.0 }, t.Oku<StokHareketi>().OrderBy(x => x.ReferansId).Select(x => x.AnaBirimMiktarCikis));
        // The cari debit follows the new net of 100 + 40 = 140.
        Assert.Equal(140, t.Oku<CariHesapHareketi>().Single().Borc);

        f.Durum = FaturaDurumu.SevkEdilmedi;
        repo.UpdateWithTransaction(f, new int[0]);
        // Switching the invoice back to not shipped removes all of its stock movements.
        Assert.Empty(t.Oku<StokHareketi>());
    }

    [Fact]
    public void GetViewToList_NewestFirstWithAccount()
    {
        var t = new Tohum();
        var repo = t.Uow.GetFaturalarRepository();
        repo.Insert(Fatura(t, FaturaTuru.SatisFaturasi, FaturaDurumu.SevkEdilmedi, "F1", Satir(t, 1, t.Adet, 0, 10)));
        var f2 = Fatura(t, FaturaTuru.AlisFaturasi, FaturaDurumu.SevkEdilmedi, "F2", Satir(t, 1, t.Adet, 0, 30));
        f2.CariKart = null;
        f2.Tarih = DateTime.Today.AddDays(1);
        repo.Insert(f2);

        var liste = new DataUnitOfWork(1).GetFaturalarRepository().GetViewToList();
        // The later date comes first, and an invoice without a cari shows a null code.
        Assert.Equal(new[] { ("F2", "Alış Faturası", null, 30.0), ("F1", "Satış Faturası", "C1", 10.0) },
            liste.Select(x => (x.FaturaNumarasi, x.Tur, x.CariHesapKodu, x.NetTutar)));
    }

    [Fact]
    public void GetFaturaDataSet_CarryForwardRowsKdvGroupsAndWords()
    {
        var t = new Tohum();
        var f = Fatura(t, FaturaTuru.SatisFaturasi, FaturaDurumu.SevkEdilmedi, "F1", Satir(t, 1, t.Adet, 18, 50), Satir(t, 2, t.Adet, 18, 100), Satir(t, 1, t.Koli, 8, 25));
        t.Uow.GetFaturalarRepository().Insert(f);

        var ds = new DataUnitOfWork(1).GetFaturalarRepository().GetFaturaDataSet(f.Id);
        var genel = ds.Tables["Genel"].Rows[0];
        // The net is 59 + 118 + 27 = 204, written out in words, and the three lines give a
        // SatirAdet of 3.
        Assert.Equal(("C1", 3, "İkiYüzDörtTürkLirası"), ((string)genel["CariKod"], (int)genel["SatirAdet"], (string)genel["NetTutarYazi"]));
        // Gives one entry per VAT rate, 18 and then 8, each right-aligned to width four after "%";
        // the matching bases are 50 + 100 = 150 and 25.
        Assert.Equal("%  18" + Environment.NewLine + "%   8", genel["KDVGrupYuzdeler"]);
        Assert.Equal("150.00" + Environment.NewLine + "25.00", genel["KDVGrupTutarlar"]);
        var detay = ds.Tables["Detay"].Rows.Cast<DataRow>();
        // A "Nakli Yekün" carry-forward row holding 150, the base of the two lines above it, comes
        // before the third line.
        Assert.Equal(new[] { ("S1", "Adet", 50.0), ("S1", "Adet", 100.0), ("Nakli Yekün", null, 150.0), ("S1", "Koli", 25.0) },
            detay.Select(x => ((string)x["StokKod"], x["Birim"] as string, (double)x["KDVMatrahi"])));
    }
}
