/*
 * Tests the unit-of-work layer directly, each test setting up its own temporary folder through
 * TestDb. It covers three things: creating a company database whose saved rows other units of work
 * read, the first company and user present in the master database, and rollback of a failed
 * transaction.
 */
using System;
using System.Threading.Tasks;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using Xunit;

public class UnitOfWorkTests
{
    [Fact]
    public async Task FirmaOlustur_CreatesTheDatabase_WhoseSavedDataOtherUnitsOfWorkRead()
    {
        TestDb.YeniKlasor();
        // Both units for company 7 exist before the database is created. The second one still
        // reads the first one's saved row.
        using (var uow = new DataUnitOfWork(7))
        using (var diger = new DataUnitOfWork(7))
        {
            uow.FirmaOlustur();
            using (var ctx = new DataDbContext(7))
                Assert.True(ctx.Database.Exists());
            uow.GetBirimlerRepository().Insert(new Birim { Kod = "AD", Aciklama = "Adet" });
            // One inserted unit gives a count of one written row.
            Assert.Equal(1, await uow.SaveChangesAsync());
            // ToString formats a unit as "Kod - Aciklama".
            Assert.Equal("AD - Adet", diger.GetBirimlerRepository().FirstOrDefault().ToString());
        }
        using (var uow = new DataUnitOfWork(7))
            Assert.Equal("Adet", uow.GetBirimlerRepository().First(x => x.Kod == "AD").Aciklama);
    }

    [Fact]
    public void MasterUnitOfWork_ReadsTheFirstCompanyAndUser()
    {
        TestDb.YeniKlasor();
        // No FirmaOlustur is called here. Company 1 and user 1 are already readable from the
        // master database once the folder is set.
        using (var master = new MasterUnitOfWork())
            Assert.Equal("SOLRETOR", master.GetFirmalarRepository().First(x => x.Numara == 1).Aciklama);
        using (var master = new MasterUnitOfWork())
        {
            var kullanici = master.GetKullanicilarRepository().FirstOrDefault(1);
            Assert.Equal("admin Sistem Yöneticisi", $"{kullanici.KullaniciAdi} {kullanici.Ad} {kullanici.Soyad}");
        }
    }

    [Fact]
    public void AFailedTransaction_RollsBackWhatItSaved()
    {
        // The slip and its new Isyeri are saved before the line with a card without Kod fails.
        using (var uow = TestDb.YeniFirma())
        {
            var fis = new CariHesapFisi { Tur = CariHesapFisTuru.MahsupBorc, FisNumarasi = "CF1", Tarih = DateTime.Today, Isyeri = new Isyeri { Kod = "01" } };
            var satir = new CariHesapHareketi { Borc = 10, CariKart = new CariKart { Aciklama = "Kodsuz" } };
            // A failure is reported as a return value of 0, not as an exception.
            Assert.Equal(0, uow.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { satir }));
        }
        using (var uow = new DataUnitOfWork(1))
        {
            Assert.Empty(uow.GetCariHesapFisleriRepository().ToList());
            // The slip's new Isyeri is rolled back as well, not only the slip.
            Assert.Empty(uow.GetIsyerleriRepository().ToList());
        }
    }
}
