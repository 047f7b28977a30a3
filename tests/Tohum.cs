/*
 * Saves the shared definitions on a new company 1 database. Field initialisers run first, so the
 * constructor can link the depot to the workplace, the stock to both units, and the POS account to
 * the bank and the collection account. Only the depot, stock, account card, both cash boxes and
 * the POS account are inserted directly. The workplace, units, bank and Hesap are reached only
 * through those references. Oku reads through its own untracked context, so it returns stored
 * values rather than the objects Uow holds.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;

/// <summary>
/// The definitions that the movement tests share, saved on a new company database.
/// </summary>
class Tohum
{
    /// <summary>
    /// Declared first, so the temporary folder and company database exist before anything else is
    /// built.
    /// </summary>
    public readonly DataUnitOfWork Uow = TestDb.YeniFirma();
    public readonly Isyeri Isyeri = new Isyeri { Kod = "M", Aciklama = "Merkez" };
    public readonly Depo Depo;
    public readonly Birim Adet = new Birim { Kod = "AD", Aciklama = "Adet" }, Koli = new Birim { Kod = "KL", Aciklama = "Koli" };
    public readonly Stok Stok;
    public readonly CariKart Cari = new CariKart { Kod = "C1", Aciklama = "Cari Bir" };
    public readonly Kasa Kasa = new Kasa { Kod = "K1", Aciklama = "Kasa Bir" }, Kasa2 = new Kasa { Kod = "K2", Aciklama = "Kasa İki" };
    public readonly BankaHesabi Hesap, Pos;

    public Tohum()
    {
        Depo = new Depo { Kod = "D1", Aciklama = "Depo", Isyeri = Isyeri };
        Stok = new Stok { Kod = "S1", Aciklama = "Kalem", Birim = Adet, Birim2 = Koli, Carpan2 = 12 };
        var banka = new Banka { Kod = "B1", Aciklama = "Banka Bir" };
        Hesap = new BankaHesabi { Kod = "H1", Aciklama = "Vadesiz", Banka = banka };
        Pos = new BankaHesabi { Kod = "P1", Aciklama = "POS", Banka = banka, TahsilHesabi = Hesap };
        Uow.GetDepolarRepository().Insert(Depo);
        Uow.GetStoklarRepository().Insert(Stok);
        Uow.GetCariKartlarRepository().Insert(Cari);
        Uow.GetKasalarRepository().Insert(Kasa);
        Uow.GetKasalarRepository().Insert(Kasa2);
        Uow.GetBankaHesaplariRepository().Insert(Pos);
        Uow.SaveChanges();
    }

    /// <summary>
    /// The stored rows of T, read through a new context.
    /// </summary>
    public List<T> Oku<T>() where T : class
    {
        // Uses company number 1, the default that TestDb.YeniFirma gave Uow.
        using (var ctx = new DataDbContext(1))
            return ctx.Set<T>().AsNoTracking().ToList();
    }
}
