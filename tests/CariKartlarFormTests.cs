/*
 * Drives the cari card list form and the dialogs it opens by calling their handlers by name, then
 * checks the grid rows, the stored records and the last message recorded by UiTest. Each test
 * first registers, through UiTest.Diyalog, what to do on a dialog of a given type, and only then
 * presses the list button that opens it, so the order of those two calls matters. Kart and Fis
 * seed data straight through the repositories. Satirlar reads back what the list grid is bound to,
 * and Rapor captures a report form's title and tables.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.Aktarim;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using Xunit;

/// <summary>
/// The Cari Kartlar screen and the dialogs it opens, pressed as a user would.
/// </summary>
public class CariKartlarFormTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so UiTest.YeniFirma runs before each one.
    /// </summary>
    public CariKartlarFormTests() => UiTest.YeniFirma();

    static CariKart Kart(string kod)
    {
        // The title is the code plus " Ltd.", so Kart("C1") stores "C1 Ltd."; SaveChanges runs
        // here, so the card is stored before any list form in the tests is built.
        var kart = new CariKart { Kod = kod, Aciklama = kod + " Ltd." };
        Data.UnitOfWork.GetCariKartlarRepository().Insert(kart);
        Data.UnitOfWork.SaveChanges();
        return kart;
    }

    /// <summary>A one-line slip for the card, through the slip repository.</summary>
    static void Fis(CariKart kart, double borc, double alacak)
    {
        // Uses the first stored Isyeri; when none exists, a new one coded 01 is set on the slip
        // instead.
        var isyeri = Data.UnitOfWork.GetIsyerleriRepository().FirstOrDefault() ?? new Isyeri { Kod = "01", Aciklama = "MERKEZ" };
        // A positive borc makes a MahsupBorc slip and anything else a MahsupAlacak one, so
        // Fis(kart, 0, 40) writes a MahsupAlacak slip numbered "F" plus the card code.
        var fis = new CariHesapFisi { Tur = borc > 0 ? CariHesapFisTuru.MahsupBorc : CariHesapFisTuru.MahsupAlacak, FisNumarasi = "F" + kart.Kod, Tarih = System.DateTime.Today, Isyeri = isyeri };
        Data.UnitOfWork.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { new CariHesapHareketi { CariKartId = kart.Id, Borc = borc, Alacak = alacak } });
    }

    /// <summary>
    /// Reads the grid's DataSource rather than its displayed rows, so the result is the list the
    /// form last bound.
    /// </summary>
    static List<CariKartView> Satirlar(FormCariKartlar f) => ((IEnumerable<CariKartView>)UiTest.Alan<GridControl>(f, "gridControl1").DataSource).ToList();

    static T Alan<T>(Form f, string ad) => UiTest.Alan<T>(f, ad);

    [Fact]
    public void Ekle_YeniKoduVeGirilenUnvaniKaydeder()
    {
        var liste = new FormCariKartlar(FormOpenMode.List);
        // The handler is registered first; it fills the title and presses OK on the FormCariKart
        // that the add button on the next line opens.
        UiTest.Diyalog<FormCariKart>(f => { Alan<TextEdit>(f, "teUnvan").Text = "Ahmet Ltd."; UiTest.Cagir(f, "btnOk_Click"); });
        UiTest.Cagir(liste, "btnCariKartEkle_ItemClick");
        // With no cards stored, the new card gets code 0000000001.
        Assert.Equal(("0000000001", "Ahmet Ltd."), Satirlar(liste).Select(x => (x.Kod, x.Aciklama)).Single());
    }

    [Fact]
    public void Duzenle_DegisenUnvanListedeGorunur()
    {
        Kart("C1");
        var liste = new FormCariKartlar(FormOpenMode.List);
        UiTest.Diyalog<FormCariKart>(f => { Alan<TextEdit>(f, "teUnvan").Text = "Yeni Ünvan"; UiTest.Cagir(f, "btnOk_Click"); });
        // With a single card stored, the edit acts on C1, the only row in the list.
        UiTest.Cagir(liste, "btnCariKartDuzenle_ItemClick");
        Assert.Equal("Yeni Ünvan", Satirlar(liste).Single().Aciklama);
    }

    [Fact]
    public void Incele_KartiSaltOkunurGosterir()
    {
        Kart("C1");
        string baslik = null, kod = null;
        bool saltOkunur = false, kaydetGorunur = true;
        UiTest.Diyalog<FormCariKart>(f =>
        {
            baslik = f.Text; kod = Alan<TextEdit>(f, "teKod").Text;
            saltOkunur = Alan<TextEdit>(f, "teUnvan").ReadOnly; kaydetGorunur = Alan<SimpleButton>(f, "btnOk").Visible;
        });
        UiTest.Cagir(new FormCariKartlar(FormOpenMode.List), "btnCariKartIncele_ItemClick");
        // The view dialog shows the stored code, a read-only title box and a hidden OK button.
        Assert.Equal(("İncele - Cari Kart", "C1", true, false), (baslik, kod, saltOkunur, kaydetGorunur));
    }

    [Fact]
    public void Sil_HareketsizKartSilinir_HareketGorenSilinmez()
    {
        var kart = Kart("C1");
        var liste = new FormCariKartlar(FormOpenMode.List);
        // C1 has no movements, so the delete empties the list.
        UiTest.Cagir(liste, "btnCariKartSil_ItemClick");
        Assert.Empty(Satirlar(liste));

        Fis(Kart("C2"), 100, 0);
        // The list was loaded before C2 existed, so it is reloaded to make C2 the row the delete
        // acts on.
        UiTest.Cagir(liste, "LoadData");
        UiTest.Cagir(liste, "btnCariKartSil_ItemClick");
        // C2 carries a slip with a debit of 100, so the delete is refused with this message and
        // the card stays in the list.
        Assert.Equal("Bu cari kart hareket gördüğü için silinemez.", UiTest.SonMesaj);
        Assert.Equal("C2", Satirlar(liste).Single().Kod);
    }

    [Fact]
    public void KullanimDisi_KartYalnizKullanimDisiListesindeGorunur()
    {
        Kart("C1");
        var liste = new FormCariKartlar(FormOpenMode.List);
        UiTest.Diyalog<FormCariKart>(f => { Alan<CheckBox>(f, "chkKullanimDisi").Checked = true; UiTest.Cagir(f, "btnOk_Click"); });
        UiTest.Cagir(liste, "btnCariKartDuzenle_ItemClick");
        // An out-of-use card leaves the normal list and appears only after switching to the
        // out-of-use list.
        Assert.Empty(Satirlar(liste));
        UiTest.Cagir(liste, "btnKullanimDisiKartlar_ItemClick");
        Assert.Equal("C1", Satirlar(liste).Single().Kod);
    }

    [Fact]
    public void Secim_CiftTiklamaVeEnterKartiDondurur()
    {
        Kart("C1");
        var secim = new FormCariKartlar(FormOpenMode.Select);
        // In select mode, Enter on the grid returns the card through SelectedRow and sets
        // DialogResult to OK.
        UiTest.Cagir(secim, "GridSelect_KeyUp", null, new KeyEventArgs(Keys.Return));
        Assert.Equal(("C1", DialogResult.OK), (secim.SelectedRow?.Kod, secim.DialogResult));

        secim = new FormCariKartlar(FormOpenMode.Select);
        // The form is shown and messages are pumped so that the grid lays out its rows and
        // GetRowDisplayRectangle returns a real position.
        secim.Show();
        Application.DoEvents();
        var izgara = UiTest.Alan<GridControl>(secim, "gridControl1").Controls.OfType<DataGridView>().First();
        var satir = izgara.GetRowDisplayRectangle(0, false);
        // A left double-click 20 pixels right of and 5 pixels below the top-left corner of row 0,
        // so that it lands inside the first row.
        UiTest.Cagir(UiTest.Alan<GridView>(secim, "gridView1"), "CiftTiklandi", new MouseEventArgs(MouseButtons.Left, 2, satir.X + 20, satir.Y + 5, 0));
        Assert.Equal(("C1", DialogResult.OK), (secim.SelectedRow?.Kod, secim.DialogResult));

        secim = new FormCariKartlar(FormOpenMode.Select);
        // In select mode the delete button still removes C1, but it leaves DialogResult at None
        // instead of returning a selection.
        UiTest.Cagir(secim, "btnCariKartSil_ItemClick");
        Assert.Equal((0, DialogResult.None), (Satirlar(secim).Count, secim.DialogResult));
    }

    [Fact]
    public void F5_ListeyiYeniler()
    {
        var liste = new FormCariKartlar(FormOpenMode.List);
        Kart("C1");
        // The card is added after the list has loaded, so the grid stays empty until F5 reloads
        // it.
        Assert.Empty(Satirlar(liste));
        UiTest.Cagir(liste, "GridSelect_KeyUp", null, new KeyEventArgs(Keys.F5));
        Assert.Equal("C1", Satirlar(liste).Single().Kod);
    }

    [Fact]
    public void Ekstre_VeEkstreRaporu_KartinHareketleriniGosterir()
    {
        Fis(Kart("C1"), 100, 0);
        var liste = new FormCariKartlar(FormOpenMode.List);
        List<CariKartEkstreView> ekstre = null;
        UiTest.Diyalog<FormCariHesapHareketleri>(f => ekstre = ((IEnumerable<CariKartEkstreView>)UiTest.Alan<GridControl>(f, "gridControl1").DataSource).ToList());
        UiTest.Cagir(liste, "btnCariKartEkstreGoruntule_ItemClick");
        // The statement dialog lists the single debit of 100 written by Fis.
        Assert.Equal(100, ekstre.Single().Borc);

        var rapor = Rapor(liste, "btnCariKartEkstreRaporGoruntule_ItemClick");
        Assert.Equal("Cari Hesap Ekstresi", rapor.Baslik);
        // The DataTable cell is boxed, so the expected value must be the double 100.0; a boxed int
        // 100 would not equal it.
        Assert.Equal(100.0, rapor.Tablolar["Detay"].Rows[0]["Borc"]);
    }

    /// <summary>Presses a report button; the title and the tables the report form shows.</summary>
    static (string Baslik, Dictionary<string, DataTable> Tablolar) Rapor(FormCariKartlar liste, string dugme)
    {
        (string, Dictionary<string, DataTable>) sonuc = default;
        // Each tab page becomes one entry, keyed by the tab text and holding the DataTable bound
        // to the single grid on that page.
        UiTest.Diyalog<FormRaporListe>(f => sonuc = (f.Text, UiTest.Alan<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>()
            .ToDictionary(s => s.Text, s => (DataTable)s.Controls.OfType<GridControl>().Single().DataSource)));
        UiTest.Cagir(liste, dugme);
        return sonuc;
    }

    [Fact]
    public void BorcluAlacakliVeBorcAlacakDurumuRaporlari()
    {
        Fis(Kart("B1"), 100, 0);
        Fis(Kart("A1"), 0, 40);
        var liste = new FormCariKartlar(FormOpenMode.List);
        // Codes are sorted before joining, so the comparison does not depend on row order.
        string Kodlar(DataTable t) => string.Join(",", t.Rows.Cast<DataRow>().Select(r => r["Kod"]).OrderBy(x => x));

        var borclu = Rapor(liste, "btnBorcluCariler_ItemClick");
        var alacakli = Rapor(liste, "btnAlacakliCariler_ItemClick");
        var durum = Rapor(liste, "btnBorcAlacakDurumu_ItemClick");
        // B1 has a debit of 100 and A1 a credit of 40, so B1 is the only debtor and A1 the only
        // creditor.
        Assert.Equal(("Borçlu Cariler", "B1"), (borclu.Baslik, Kodlar(borclu.Tablolar["Detay"])));
        Assert.Equal(("Alacaklı Cariler", "A1"), (alacakli.Baslik, Kodlar(alacakli.Tablolar["Detay"])));
        Assert.Equal("Cari Kart Borç/Alacak Durumu", durum.Baslik);
        Assert.NotEmpty(durum.Tablolar);
    }

    [Fact]
    public void HizliOlustur_GirilenSatirlarKartOlur()
    {
        var liste = new FormCariKartlar(FormOpenMode.List);
        UiTest.Diyalog<FormAktarimCariHesapAcilis>(f =>
        {
            // Two empty rows are added, and their titles are filled through the bound BindingList
            // before OK is pressed.
            UiTest.Cagir(f, "btnSatirEkle_Click");
            UiTest.Cagir(f, "btnSatirEkle_Click");
            var satirlar = (BindingList<AktarimCariKartView>)UiTest.Alan<GridControl>(f, "gridControl1").DataSource;
            satirlar[0].Unvan = "Bir";
            satirlar[1].Unvan = "İki";
            UiTest.Cagir(f, "btnOk_Click");
        });
        UiTest.Cagir(liste, "btnHizliOlustur_ItemClick");
        // The new cards get consecutive codes in row order: 0000000001 for "Bir" and 0000000002
        // for "İki".
        Assert.Equal(new[] { ("0000000001", "Bir"), ("0000000002", "İki") }, Satirlar(liste).Select(x => (x.Kod, x.Aciklama)).OrderBy(x => x.Kod));
    }

    [Fact]
    public void EsnafFisi_ListedekiBakiyeyiDegistirir()
    {
        Kart("C1");
        Data.UnitOfWork.GetIsyerleriRepository().Insert(new Isyeri { Kod = "01", Aciklama = "MERKEZ" });
        Data.UnitOfWork.SaveChanges();
        var liste = new FormCariKartlar(FormOpenMode.List);
        string bakiye = null;
        UiTest.Diyalog<FormCariHesapEsnafFisleri>(f =>
        {
            Alan<SpinEdit>(f, "seTutar").EditValue = 150;
            UiTest.Cagir(f, "btnBorc_Click");
            Alan<SpinEdit>(f, "seTutar").EditValue = 40;
            // A debit of 150 followed by a credit of 40 leaves a balance of 110, shown as "Bakiye:
            // " plus 110 formatted with n2 in the current culture.
            UiTest.Cagir(f, "btnAlacak_Click");
            bakiye = Alan<LabelControl>(f, "lblBakiye").Text;
        });
        UiTest.Cagir(liste, "btnCariKartEsnafFisiEkle_ItemClick");
        Assert.Equal($"Bakiye: {110:n2}", bakiye);
        // The list row shows the same balance of 110 after the dialog.
        Assert.Equal(110, Satirlar(liste).Single().Bakiye);
    }

    [Fact]
    public void BosKod_UyarirVeKaydetmez()
    {
        var liste = new FormCariKartlar(FormOpenMode.List);
        UiTest.Diyalog<FormCariKart>(f => { Alan<TextEdit>(f, "teKod").Text = ""; UiTest.Cagir(f, "btnOk_Click"); });
        UiTest.Cagir(liste, "btnCariKartEkle_ItemClick");
        // An empty code is rejected with this message, and no card reaches the repository.
        Assert.Equal("Cari kart kodu boş olamaz.", UiTest.SonMesaj);
        Assert.Empty(Data.UnitOfWork.GetCariKartlarRepository().ToList());
    }
}
