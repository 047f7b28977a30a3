/*
 * Checks the cash repositories against a seeded Tohum company: adding and deleting cash slips, box
 * balances and statements, and movement lists. Each test writes through t.Uow and then reads
 * through a new DataUnitOfWork(1), so the results come from stored data.
 */
using System;
using System.Data;
using System.Data.Entity.Core;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using Xunit;

public class KasaRepositoryTests
{
    static KasaFisi Fis(Tohum t, KasaFisiTuru tur, string no, int gun) =>
        new KasaFisi { Tur = tur, FisNumarasi = no, Tarih = DateTime.Today.AddDays(gun), Isyeri = t.Isyeri };

    /// <summary>
    /// Builds one movement dated today. Passing aktif false makes an inactive movement, and the
    /// balance, statement and list checks below expect it to be left out.
    /// </summary>
    static KasaHareketi Hareket(Tohum t, KasaHareketiModul modul, byte tur, Kasa kasa, double borc, double alacak, bool aktif = true) =>
        new KasaHareketi { Modul = modul, Tur = tur, Kasa = kasa, Borc = borc, Alacak = alacak, Isyeri = t.Isyeri, Tarih = DateTime.Today, Aktif = aktif };

    [Fact]
    public void KasaFisi_AddBothOverloads_ListedPerKasa_DeleteRemovesMovements()
    {
        var t = new Tohum();
        var repo = t.Uow.GetKasaFisleriRepository();
        var yatirilan = Fis(t, KasaFisiTuru.BankayaYatirilan, "0000000001", 0);
        // The count 3 matches the slip plus its two movements. This overload takes one cash and
        // one bank movement; the next call passes two cash movements.
        Assert.Equal(3, repo.AddWithTransaction(yatirilan, new KasaHareketi { Kasa = t.Kasa, Alacak = 500 }, new BankaHareketi { BankaHesabi = t.Hesap, Borc = 500 }));
        var transfer = Fis(t, KasaFisiTuru.KasadanKasayaTransfer, "EL-1", 1);
        Assert.Equal(3, repo.AddWithTransaction(transfer, new KasaHareketi { Kasa = t.Kasa, Alacak = 200 }, new KasaHareketi { Kasa = t.Kasa2, Borc = 200 }));
        // After both slips, the number template for cash operations offers "0000000002", the value
        // after the numeric "0000000001" used by the first slip.
        Assert.Equal("0000000002", t.Uow.GetNumaraSablonlariRepository().GetNumara(Modul.KasaIslemleri));

        var okuyan = new DataUnitOfWork(1).GetKasaFisleriRepository();
        // Rows come newest date first, so EL-1 (tomorrow) comes before the first slip (today).
        // Each Bakiye is this box's Borc minus Alacak: 0 - 200 and 0 - 500.
        Assert.Equal(new[] { ("EL-1", "Kasadan Kasaya Transfer", -200.0), ("0000000001", "Bankaya Yatırılan", -500.0) },
            okuyan.GetViewToList(t.Kasa.Id).Select(x => (x.FisNumarasi, x.Tur, x.Bakiye)));
        // Kasa2 still lists both slips: +200 for the transfer it received, and 0 for the bank
        // deposit, where it has no movement.
        Assert.Equal(new[] { 200.0, 0.0 }, okuyan.GetViewToList(t.Kasa2.Id).Select(x => x.Bakiye));

        // The result 3 counts the slip and its two movements. The bank movement goes with it,
        // while the transfer's two rows stay tied to the transfer through ReferansId.
        Assert.Equal(3, repo.DeleteWithTransaction(yatirilan.Id));
        Assert.Equal(new[] { transfer.Id }, t.Oku<KasaFisi>().Select(x => x.Id));
        Assert.Equal(new[] { transfer.Id, transfer.Id }, t.Oku<KasaHareketi>().Select(x => x.ReferansId));
        Assert.Empty(t.Oku<BankaHareketi>());
    }

    [Fact]
    public void KasaRepository_BalancesAndStatement()
    {
        var t = new Tohum();
        var hareketler = t.Uow.GetKasaHareketleriRepository();
        hareketler.Insert(Hareket(t, KasaHareketiModul.Fatura, (byte)FaturaTuru.SatisFaturasi, t.Kasa, 500, 0));
        hareketler.Insert(Hareket(t, KasaHareketiModul.CariHesapFisi, (byte)CariHesapFisTuru.MahsupAlacak, t.Kasa, 0, 200));
        hareketler.Insert(Hareket(t, KasaHareketiModul.KasaFisi, (byte)KasaFisiTuru.BankadanCekilen, t.Kasa, 70, 0, false));
        t.Uow.SaveChanges();

        var repo = new DataUnitOfWork(1).GetKasalarRepository();
        // K1 holds 500 - 200 = 300 and the inactive 70 is not counted. K2 is listed with 0 even
        // though it has no movements.
        Assert.Equal(new[] { ("K1", 300.0), ("K2", 0.0) }, repo.GetViewToList().Select(x => (x.Kod, x.Bakiye)));
        var ds = repo.GetEkstreDataSet(t.Kasa.Id);
        Assert.Equal("Kasa Bir", ds.Tables["Genel"].Rows[0]["Aciklama"]);
        Assert.Equal(new[] { ("Satış Faturası", 500.0), ("Mahsup Alacak", -200.0) },
            ds.Tables["Detay"].Rows.Cast<DataRow>().Select(x => ((string)x["Tur"], (double)x["Bakiye"])));
        // An Id that matches no box makes the statement throw EntityException instead of returning
        // an empty set.
        Assert.Throws<EntityException>(() => repo.GetEkstreDataSet(99));
    }

    [Fact]
    public void KasaHareketi_GetViewList_ActiveOnes_AllOrOneKasa()
    {
        var t = new Tohum();
        var hareketler = t.Uow.GetKasaHareketleriRepository();
        hareketler.Insert(Hareket(t, KasaHareketiModul.Fatura, (byte)FaturaTuru.AlisFaturasi, t.Kasa, 0, 40));
        var ikinci = Hareket(t, KasaHareketiModul.KasaFisi, (byte)KasaFisiTuru.KasadanKasayaTransfer, t.Kasa2, 90, 0);
        ikinci.Tarih = DateTime.Today.AddDays(1);
        hareketler.Insert(ikinci);
        hareketler.Insert(Hareket(t, KasaHareketiModul.Fatura, (byte)FaturaTuru.SatisFaturasi, t.Kasa2, 10, 0, false));
        t.Uow.SaveChanges();

        var repo = new DataUnitOfWork(1).GetKasaHareketleriRepository();
        // Lists all boxes and active movements only, newest first, so tomorrow's transfer comes
        // before today's invoice. The Kasa column joins Kod and Aciklama.
        Assert.Equal(new[] { ("K2 - Kasa İki", "Kasadan Kasaya Transfer", 90.0), ("K1 - Kasa Bir", "Alış Faturası", -40.0) },
            repo.GetViewList(null).Select(x => (x.Kasa, x.Tur, x.Bakiye)));
        Assert.Equal(new[] { ikinci.Id }, repo.GetViewList(t.Kasa2.Id).Select(x => x.Id));
    }
}
