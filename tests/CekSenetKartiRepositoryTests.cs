/*
 * Checks the card repository's numbering and filtered lists on cards built by Kart, each with an
 * amount of ten times its due-day offset.
 */
using System;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using Xunit;

public class CekSenetKartiRepositoryTests
{
    static CekSenetKarti Kart(Tohum t, CekSenetKartiTuru tur, CekSenetDurumu durum, string no, int vade)
    {
        // The due date is today plus vade days and Tutar is 10 × vade, so a vade of 3 gives 30.
        var kart = new CekSenetKarti { Tur = tur, Durum = durum, PortfoyNumarasi = no, VadeTarihi = DateTime.Today.AddDays(vade), BorcluAlacakli = "Borçlu " + no, Tutar = 10 * vade };
        t.Uow.GetCekSenetKartlariRepository().Insert(kart);
        t.Uow.SaveChanges();
        return kart;
    }

    [Fact]
    public void GetYeniPortfoyNumarasi_FollowsLatestCard()
    {
        var t = new Tohum();
        var repo = t.Uow.GetCekSenetKartlariRepository();
        Assert.Equal("0000000001", repo.GetYeniPortfoyNumarasi());
        Kart(t, CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.Portfoyde, "P0009", 1);
        Kart(t, CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.Portfoyde, "A0005", 2);
        // The next number follows the latest card, A0005, not the higher P0009.
        Assert.Equal("A0006", repo.GetYeniPortfoyNumarasi());
    }

    [Fact]
    public void ToViewListAndToList_FilterByTypeStatusAndIds()
    {
        var t = new Tohum();
        var k1 = Kart(t, CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.Portfoyde, "1", 3);
        var k2 = Kart(t, CekSenetKartiTuru.MusteriSenedi, CekSenetDurumu.Portfoyde, "2", 1);
        var k3 = Kart(t, CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.CiroEdildi, "3", 2);
        var repo = t.Uow.GetCekSenetKartlariRepository();

        // The list is ordered by due date: offsets 1, 2 and 3 give cards 2, 3 and 1, with type and
        // status shown as display names.
        Assert.Equal(new[] { ("2", "Müşteri Senedi", "Portföyde", 10f), ("3", "Müşteri Çeki", "Ciro Edildi", 20f), ("1", "Müşteri Çeki", "Portföyde", 30f) },
            repo.ToViewList(null, null, null).Select(x => (x.PortfoyNumarasi, x.Tur, x.Durum, x.Tutar)));
        Assert.Equal(new[] { k1.Id }, repo.ToViewList(new[] { CekSenetKartiTuru.MusteriCeki }, new[] { CekSenetDurumu.Portfoyde }, null).Select(x => x.Id));
        // An empty type array does not filter, and k2's id in the last argument leaves k2 out,
        // giving k3 then k1.
        Assert.Equal(new[] { k3.Id, k1.Id }, repo.ToViewList(new CekSenetKartiTuru[0], null, new[] { k2.Id }).Select(x => x.Id));
        Assert.Equal(new[] { k1.Id, k3.Id }, repo.ToList(new[] { k3.Id, k1.Id }).Select(x => x.Id).OrderBy(x => x));
        // An empty id list returns no cards.
        Assert.Empty(repo.ToList(new int[0]));
    }
}
