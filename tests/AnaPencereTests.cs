/*
 * Drives the login form and the main window through UiTest: Alan reads a form's named control, and
 * Cagir runs one of its named handlers. The tests then check the static Session and Data state
 * that the forms leave behind. Each test starts with UiTest.YeniFirma so that its login runs
 * against a new company. Expectations such as the seeded "ADET" unit therefore come only from that
 * test's own steps.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using Xunit;

public class AnaPencereTests
{
    /// <summary>
    /// Logs in as "admin" with the given password by filling both fields and running the click
    /// handler. The caller reads the returned form's DialogResult to learn whether the login
    /// succeeded.
    /// </summary>
    internal static Login GirisYap(string sifre)
    {
        var login = new Login();
        UiTest.Alan<TextEdit>(login, "teKullaniciAdi").Text = "admin";
        UiTest.Alan<TextEdit>(login, "teSifre").Text = sifre;
        UiTest.Cagir(login, "btnGiris_Click");
        return login;
    }

    [Fact]
    public void Login_RefusesAWrongPasswordAndOpensTheCompanyWithTheRightOne()
    {
        UiTest.YeniFirma();
        // Cleared so that the check below can only see a message raised by this failed login.
        UiTest.SonMesaj = null;

        Assert.NotEqual(DialogResult.OK, GirisYap("yanlis").DialogResult);
        Assert.Equal("Kullanıcı adı veya şifre hatalı.", UiTest.SonMesaj);

        TestDb.YeniKlasor();
        // Zeroed first, so the later check for 1 passes only if the successful login sets the
        // company number itself.
        Session.FirmaNumarasi = 0;
        Assert.Equal(DialogResult.OK, GirisYap("admin").DialogResult);
        Assert.Equal(1, Session.FirmaNumarasi);
        Assert.Equal("Yöneticisi", Session.Soyad);
        Data.Refresh();
        // The login alone seeds nothing: the unit list is still empty here. In the next test the
        // units, depots and cash boxes exist only after Main is shown.
        Assert.Empty(Data.UnitOfWork.GetBirimlerRepository().ToList());
    }

    [Fact]
    public void Main_SeedsDefaultsShowsOnlyAnaKayitlarAndOpensEachLinkOnce()
    {
        UiTest.YeniFirma();
        GirisYap("admin");
        var main = new Main();
        main.Show();

        Assert.Equal("1 - SOLRETOR", UiTest.Alan<BarStaticItem>(main, "lblFirmaDonem").Caption);
        // Showing Main is what seeds the single unit "ADET" and the depot and cash box named
        // "MERKEZ".
        Assert.Equal("ADET", Data.UnitOfWork.GetBirimlerRepository().ToList().Single().Aciklama);
        Assert.Equal("MERKEZ", Data.UnitOfWork.GetDepolarRepository().FirstOrDefault().Isyeri.Aciklama);
        Assert.Equal("MERKEZ", Data.UnitOfWork.GetKasalarRepository().FirstOrDefault().Aciklama);
        Assert.False(UiTest.Alan<NavBarGroup>(main, "groupCariHesapIslemleri").Visible);
        Assert.False(UiTest.Alan<NavBarGroup>(main, "navBarGroupFaturalar").Visible);

        var sayfalar = UiTest.Alan<DevExpress.XtraTabbedMdi.XtraTabbedMdiManager>(main, "xtraTabbedMdiManager");
        UiTest.Cagir(main, "btnAnaKayitlarCariKartlar_LinkClicked");
        UiTest.Cagir(main, "btnAnaKayitlarStokKartlari_LinkClicked");
        UiTest.Cagir(main, "btnAnaKayitlarCariKartlar_LinkClicked");
        // Cari Kartlar was clicked twice but gives one tab: 2 pages in all. The second click
        // reselects the existing tab, which is why the selected child is FormCariKartlar.
        Assert.Equal(2, sayfalar.Pages.Count());
        Assert.IsType<FormCariKartlar>(sayfalar.SelectedPage.MdiChild);

        // The cash-box picker opens the chosen box's slips; closed without a choice, nothing.
        UiTest.Diyalog<FormKasaIslemleriKasalar>(f => f.Close());
        UiTest.Cagir(main, "btnKasaIslemleriFisler_LinkClicked");
        // With the picker closed the page count stays at 2. After Enter picks a box, the slips
        // form opens and becomes the selected page.
        Assert.Equal(2, sayfalar.Pages.Count());
        UiTest.Diyalog<FormKasaIslemleriKasalar>(f => UiTest.Cagir(f, "FormKasaIslemleriKasalar_KeyDown", null, new KeyEventArgs(Keys.Enter)));
        UiTest.Cagir(main, "btnKasaIslemleriFisler_LinkClicked");
        Assert.IsType<FormKasaFisleri>(sayfalar.SelectedPage.MdiChild);

        // Veritabanı Yenile reloads every open tab from a new unit of work.
        var eski = Data.UnitOfWork;
        UiTest.Cagir(main, "btnVeritabaniYenile_ItemClick");
        Assert.NotSame(eski, Data.UnitOfWork);
        main.Close();
    }
}
