/*
 * Tests the current account slip repository on a Tohum fixture. A slip's lines become current
 * account movements, and a slip that has a cash box (Kasa) also gets one mirrored cash movement.
 * Results are read back through t.Oku or a new DataUnitOfWork(1) so that only stored rows count.
 */
using System;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using Xunit;

public class CariHesapFisiRepositoryTests
{
    static CariHesapFisi Fis(Tohum t, string no, Kasa kasa) =>
        new CariHesapFisi { Tur = CariHesapFisTuru.MahsupBorc, FisNumarasi = no, Tarih = DateTime.Today, Isyeri = t.Isyeri, Kasa = kasa };

    static CariHesapHareketi Satir(Tohum t, double borc, double alacak) => new CariHesapHareketi { CariKart = t.Cari, Borc = borc, Alacak = alacak };

    [Fact]
    public void AddWithTransaction_LinesAndMirroredCashEntryOnlyWithKasa()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCariHesapFisleriRepository();
        var fis = Fis(t, "0000000001", t.Kasa);
        // 4 counts the slip, its two lines and one cash movement. The slip without a cash box
        // below gives 2: the slip and its line.
        Assert.Equal(4, repo.AddWithTransaction(fis, new[] { Satir(t, 100, 0), Satir(t, 0, 30) }));
        // A slip number of 51 nines makes the add give 0, and none of its lines appear in the
        // reads below.
        Assert.Equal(0, repo.AddWithTransaction(Fis(t, new string('9', 51), t.Kasa), new[] { Satir(t, 5, 0) }));
        var kasasiz = Fis(t, "EL-1", null);
        Assert.Equal(2, repo.AddWithTransaction(kasasiz, new[] { Satir(t, 40, 0) }));

        Assert.Equal(new[] { (fis.Id, 100.0, 0.0), (fis.Id, 0.0, 30.0), (kasasiz.Id, 40.0, 0.0) },
            t.Oku<CariHesapHareketi>().Where(x => x.Modul == CariHesapHareketiModul.CariHesapFisi).OrderBy(x => x.Id).Select(x => (x.ReferansId, x.Borc, x.Alacak)));
        var kh = t.Oku<KasaHareketi>().Single();
        // The cash movement mirrors the lines. Its Borc of 30 is their Alacak total and its Alacak
        // of 100 is their Borc total.
        Assert.Equal((fis.Id, 30.0, 100.0), (kh.ReferansId, kh.Borc, kh.Alacak));
        Assert.Equal("0000000002", t.Uow.GetNumaraSablonlariRepository().GetNumara(Modul.CariHesapFisleri));
    }

    [Fact]
    public void Update_AddsAndDeletesLines_CashEntryFollowsKasa()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCariHesapFisleriRepository();
        var fis = Fis(t, "F1", t.Kasa);
        var satirlar = new[] { Satir(t, 100, 0), Satir(t, 0, 30) }.ToList();
        repo.AddWithTransaction(fis, satirlar);

        satirlar.Add(Satir(t, 0, 50));
        // Update takes the ids of lines to delete, but it writes nothing until SaveChanges is
        // called.
        repo.Update(fis, satirlar, new[] { satirlar[1].Id });
        t.Uow.SaveChanges();
        // Keeps the local list in step with the stored lines, so the next Update does not send the
        // deleted line again.
        satirlar.RemoveAt(1);
        Assert.Equal(new[] { (100.0, 0.0), (0.0, 50.0) }, t.Oku<CariHesapHareketi>().OrderBy(x => x.Id).Select(x => (x.Borc, x.Alacak)));
        var kh = t.Oku<KasaHareketi>().Single();
        // After the update the lines total Borc 100 and Alacak 50, so the cash movement becomes
        // Borc 50, Alacak 100.
        Assert.Equal((50.0, 100.0), (kh.Borc, kh.Alacak));

        fis.Kasa = null;
        repo.Update(fis, satirlar, new int[0]);
        t.Uow.SaveChanges();
        Assert.Empty(t.Oku<KasaHareketi>());
    }

    [Fact]
    public void GetViewToListAndFirst_TotalsPerSlipAndIncludes()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCariHesapFisleriRepository();
        var fis = Fis(t, "F1", t.Kasa);
        repo.AddWithTransaction(fis, new[] { Satir(t, 100, 0), Satir(t, 0, 30) });
        var bos = Fis(t, "F2", null);
        bos.Tarih = DateTime.Today.AddDays(-1);
        repo.AddWithTransaction(bos, new CariHesapHareketi[0]);

        // F1 totals 100 / 30 with balance 70 and has a cash movement. F2, which has no lines and
        // no cash box, gives zeros and false. F2 is a day older and comes second.
        Assert.Equal(new[] { ("F1", 100.0, 30.0, 70.0, true), ("F2", 0.0, 0.0, 0.0, false) },
            new DataUnitOfWork(1).GetCariHesapFisleriRepository().GetViewToList().Select(x => (x.FisNumarasi, x.Borc, x.Alacak, x.Bakiye, x.KasaHareketi)));
        CariHesapFisi okunan;
        using (var uow = new DataUnitOfWork(1))
            okunan = uow.GetCariHesapFisleriRepository().First(x => x.Id == fis.Id);
        // Read inside a unit of work that is already disposed, so Kasa and Isyeri must have been
        // loaded by First itself.
        Assert.Equal(("K1", "M"), (okunan.Kasa.Kod, okunan.Isyeri.Kod));
    }
}
