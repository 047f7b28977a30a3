/*
 * Checks that SqlServerProxy holds inserts, updates and deletes until Save and then writes them.
 * Results are read back through a second proxy on the same connection string, taken from a new
 * company's DataDbContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using Xunit;

public class SqlServerProxyTests
{
    [Fact]
    public void Save_MakesInsertUpdateAndDeletePermanent()
    {
        TestDb.YeniFirma(4).Dispose();
        string baglanti;
        using (var ctx = new DataDbContext(4))
            baglanti = ctx.Database.Connection.ConnectionString;
        var proxy = new SqlServerProxy(baglanti);

        var fatura = new Fatura { FaturaNumarasi = "F1", Tarih = DateTime.Today, Durum = FaturaDurumu.SevkEdildi };
        var satirlar = new List<FaturaSatiri> { new FaturaSatiri { Miktar = 1 }, new FaturaSatiri { Miktar = 2 } };
        // The selector tells the proxy which field of each line receives the invoice's new Id, so
        // after Save both lines carry fatura.Id.
        proxy.Insert(fatura, satirlar, x => x.FaturaId);
        foreach (var satir in satirlar)
            proxy.Insert(satir);
        Assert.Equal(3, proxy.Save());

        var okunan = new SqlServerProxy(baglanti).Select<FaturaSatiri>();
        Assert.Equal(new[] { fatura.Id, fatura.Id }, okunan.Select(x => x.FaturaId));
        Assert.Equal(FaturaDurumu.SevkEdildi, proxy.Select<Fatura>().Single(x => x.Id == fatura.Id).Durum);

        FaturaSatiri guncellenen = null;
        okunan[0].Miktar = 5;
        proxy.Update(okunan[0], x => guncellenen = x);
        proxy.Delete(okunan[1], null);
        // The update callback has not run yet. It runs during Save, which returns 2 for the update
        // and the delete, and it receives the same object.
        Assert.Null(guncellenen);
        Assert.Equal(2, proxy.Save());
        Assert.Same(okunan[0], guncellenen);
        Assert.Equal(new[] { 5.0 }, new SqlServerProxy(baglanti).Select<FaturaSatiri>().Select(x => x.Miktar));
    }
}
