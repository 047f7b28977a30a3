/*
 * Drives the stock card list form the way a user would. It invokes button and key handlers by
 * name, answers the dialogs they open through UiTest.Diyalog callbacks, and then reads the list
 * grid, UiTest.SonMesaj and the stored data. The constructor stores the AD unit before it creates
 * the list form. The card helper reloads the form with F5 after each write, so the grid matches
 * the database. Each dialog callback is registered before the button that opens the dialog is
 * pressed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.Aktarim;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using Xunit;

/// <summary>
/// Stok kartları ekranı ve açtığı formlar, kullanıcının düğmeleriyle.
/// </summary>
public class StoklarFormTests
{
    readonly Birim adet = new Birim { Kod = "AD", Aciklama = "Adet" };
    readonly FormStoklar form;

    public StoklarFormTests()
    {
        UiTest.YeniFirma();
        Data.UnitOfWork.GetBirimlerRepository().Insert(adet);
        Data.UnitOfWork.SaveChanges();
        form = new FormStoklar(FormOpenMode.List);
    }

    /// <summary>
    /// Adds a card in AD, with one barcode if one is given, saves it and reloads the list so that
    /// Isaretle can find its row.
    /// </summary>
    Stok Kart(string kod, string barkod = null)
    {
        var stok = new Stok { Kod = kod, Aciklama = "Stok " + kod, Birim = adet };
        if (barkod != null) stok.Barkodlar.Add(new Barkod { Kod = barkod });
        Data.UnitOfWork.GetStoklarRepository().Insert(stok);
        Data.UnitOfWork.SaveChanges();
        Yenile();
        return stok;
    }

    /// <summary>
    /// Each movement gets its own new depot and workplace. The depot code and slip number both
    /// follow the entry amount, so calls with different giris values get different codes.
    /// </summary>
    void Hareket(Stok stok, double giris, double cikis)
    {
        Data.UnitOfWork.GetStokHareketleriRepository().Insert(new StokHareketi
        {
            Modul = StokHareketiModul.StokFisi, Tur = (byte)StokFisiTuru.DevirFisi, FisNumarasi = "SF-" + giris, Tarih = DateTime.Today, Stok = stok, Birim = adet,
            MiktarGiris = giris, MiktarCikis = cikis, AnaBirimMiktarGiris = giris, AnaBirimMiktarCikis = cikis,
            Depo = new Depo { Kod = "D" + giris, Aciklama = "Depo", Isyeri = new Isyeri { Kod = "M", Aciklama = "Merkez" } }
        });
        Data.UnitOfWork.SaveChanges();
    }

    /// <summary>
    /// F5 goes through the form's KeyDown handler, the same path a user's key press takes.
    /// </summary>
    void Yenile() => UiTest.Cagir(form, "FormStoklar_KeyDown", null, new KeyEventArgs(Keys.F5));

    void Bas(string dugme) => UiTest.Cagir(form, dugme);

    static GridView Grid(object f) => UiTest.Alan<GridView>(f, "gridView1");

    static string[] Satirlar(object f, string alan = "Kod")
    {
        var grid = Grid(f);
        return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRowCellValue(i, alan))).ToArray();
    }

    /// <summary>Only the rows of these codes are checked (the check-box column), and the first is focused.</summary>
    void Isaretle(params string[] kodlar)
    {
        var grid = Grid(form);
        // The check-box column lives on a DataGridView inside the GridControl, so its cells are
        // set directly. The focused row is then found from the code's position in the grid, so
        // kodlar[0] must be one of the listed codes.
        var izgara = grid.GridControl.Controls.OfType<DataGridView>().Single();
        foreach (DataGridViewRow satir in izgara.Rows)
            satir.Cells["_secim"].Value = kodlar.Contains(((StokView)satir.DataBoundItem).Kod);
        grid.FocusedRowHandle = Array.IndexOf(Satirlar(form), kodlar[0]);
    }

    static T Alan<T>(object f, string ad) => UiTest.Alan<T>(f, ad);

    /// <summary>
    /// Finds a report grid by name, "grid" plus the table name, and searches nested controls as
    /// well.
    /// </summary>
    static GridView RaporTablosu(FormRaporListe f, string tablo) =>
        (GridView)f.Controls.Find("grid" + tablo, true).OfType<GridControl>().Single().MainView;

    [Fact]
    public void Ekle_NewCardGetsNextCode_AndIsListed()
    {
        string kod = null;
        // The callback runs when FormStok opens. It first reads the suggested code, then fills in
        // the required fields and confirms.
        UiTest.Diyalog<FormStok>(f =>
        {
            kod = Alan<TextEdit>(f, "teKod").Text;
            Alan<TextEdit>(f, "teAciklama").Text = "Kalem";
            Alan<ComboBoxEdit>(f, "cmbBirim").SelectedIndex = 0;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnStokEkle_ItemClick");
        // A company with no cards suggests "0000000001", and the saved card shows its unit as "AD
        // - Adet".
        Assert.Equal("0000000001", kod);
        Assert.Equal(new[] { "0000000001" }, Satirlar(form));
        Assert.Equal(new[] { "Kalem" }, Satirlar(form, "Aciklama"));
        Assert.Equal(new[] { "AD - Adet" }, Satirlar(form, "AnaBirim"));
    }

    [Fact]
    public void Ekle_EmptyCode_IsReportedNotSaved()
    {
        UiTest.Diyalog<FormStok>(f =>
        {
            Alan<TextEdit>(f, "teKod").Text = "";
            Alan<ComboBoxEdit>(f, "cmbBirim").SelectedIndex = 0;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnStokEkle_ItemClick");
        // The empty code is reported and nothing is stored, either in the grid or in the
        // repository.
        Assert.Equal("Stok kodu boş olamaz.", UiTest.SonMesaj);
        Assert.Empty(Satirlar(form));
        Assert.Empty(Data.UnitOfWork.GetStoklarRepository().ToList());
    }

    [Fact]
    public void Duzenle_SavesChangedFields()
    {
        Kart("S1");
        Isaretle("S1");
        UiTest.Diyalog<FormStok>(f =>
        {
            Alan<TextEdit>(f, "teAciklama").Text = "Silgi";
            Alan<SpinEdit>(f, "seKDVSatis").EditValue = 18;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnStokDuzenle_ItemClick");
        Assert.Equal(new[] { "Silgi" }, Satirlar(form, "Aciklama"));
        Assert.Equal(new[] { "18" }, Satirlar(form, "KDVSatis"));
    }

    [Fact]
    public void Incele_ShowsCardReadOnly()
    {
        Kart("S1");
        Isaretle("S1");
        object[] gorulen = null;
        // Only records what the dialog shows. In review mode the code is read-only and the OK
        // button is hidden.
        UiTest.Diyalog<FormStok>(f => gorulen = new object[] { f.Text, Alan<TextEdit>(f, "teKod").Text, Alan<TextEdit>(f, "teKod").ReadOnly, Alan<SimpleButton>(f, "btnOk").Visible });
        Bas("btnStokIncele_ItemClick");
        Assert.Equal(new object[] { "İncele - Stok", "S1", true, false }, gorulen);
    }

    [Fact]
    public void Sil_RefusedForMovedCard_DeletesOther()
    {
        Hareket(Kart("S1"), 5, 0);
        Kart("S2");
        Isaretle("S1");
        // S1 has a movement, so its deletion is refused with a message. S2 has none and is
        // deleted.
        Bas("btnStokSil_ItemClick");
        Assert.Equal("Bu stok hareket gördüğü için silinemez.", UiTest.SonMesaj);
        Isaretle("S2");
        Bas("btnStokSil_ItemClick");
        Assert.Equal(new[] { "S1" }, Satirlar(form));
    }

    [Fact]
    public void Sil_CardWithBarcode_IsRefusedAndLaterSavesWork()
    {
        Kart("S1", "111");
        Isaretle("S1");
        Bas("btnStokSil_ItemClick");
        // A card with a barcode fails with the general message and stays listed. The later save
        // returns exactly 1 for the new unit, which shows the failed delete left nothing pending
        // in the shared unit of work.
        Assert.Equal("Bir sorun oluştu. Stok silinemedi.", UiTest.SonMesaj);
        Assert.Equal(new[] { "S1" }, Satirlar(form));
        Data.UnitOfWork.GetBirimlerRepository().Insert(new Birim { Kod = "KL", Aciklama = "Koli" });
        Assert.Equal(1, Data.UnitOfWork.SaveChanges());
    }

    [Fact]
    public void KullanimDisi_CardLeavesListAndShowsUnderInactive()
    {
        Kart("S1");
        Isaretle("S1");
        UiTest.Diyalog<FormStok>(f =>
        {
            Alan<CheckBox>(f, "chkKullanimDisi").Checked = true;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnStokDuzenle_ItemClick");
        // Marking the card as out of use removes it from the normal list, and the inactive-cards
        // button lists it again.
        Assert.Empty(Satirlar(form));
        Bas("btnKullanimDisiKartlar_ItemClick");
        Assert.Equal(new[] { "S1" }, Satirlar(form));
    }

    [Fact]
    public void SecimModu_EnterReturnsFocusedCard()
    {
        Kart("S1");
        using (var f = new FormStoklar(FormOpenMode.Select))
        {
            // In select mode, Enter returns the focused row, here the only card, and closes the
            // form with OK.
            UiTest.Cagir(f, "FormStoklar_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("S1", f.SelectedRow.Kod);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }

    [Fact]
    public void FiyatKartlari_AlisAndSatisKeptApart()
    {
        var stok = Kart("S1");
        Isaretle("S1");
        string baslik = null;
        int satirlar = 0;
        // In the buy-price dialog, saving 10 and then editing and saving 12.5 changes the same
        // card, which leaves one row.
        UiTest.Diyalog<FormStokFiyatKartlari>(f =>
        {
            Alan<SpinEdit>(f, "seFiyat").EditValue = 10;
            UiTest.Cagir(f, "btnKaydet_Click");
            UiTest.Cagir(f, "btnDuzenle_Click");
            Alan<SpinEdit>(f, "seFiyat").EditValue = 12.5;
            UiTest.Cagir(f, "btnKaydet_Click");
            satirlar += Satirlar(f).Length;
        });
        Bas("btnAlisFiyatKartlari_ItemClick");
        // The sell-price dialog has no rows at first, one after saving and none after deleting, so
        // the total is 1 + 0 + 1 + 0 = 2.
        UiTest.Diyalog<FormStokFiyatKartlari>(f =>
        {
            baslik = f.Text;
            satirlar += Satirlar(f).Length;
            UiTest.Cagir(f, "btnKaydet_Click");
            satirlar += Satirlar(f).Length;
            UiTest.Cagir(f, "btnSil_Click");
            satirlar += Satirlar(f).Length;
        });
        Bas("btnSatisFiyatKartlari_ItemClick");
        Assert.Equal("Satış Fiyat Kartı - S1 - Stok S1", baslik);
        Assert.Equal(2, satirlar);
        var kart = Data.UnitOfWork.GetStokFiyatKartlariRepository().ToList().Single();
        // Only the 12.5 buy card remains, so buy and sell cards are listed and stored separately.
        Assert.Equal(new object[] { stok.Id, StokFiyatKartiTuru.AlisFiyatKarti, 12.5 }, new object[] { kart.StokId, kart.Tur, kart.Fiyat });
    }

    [Fact]
    public void BarkoduOlmayanlar_ThenBarkodUret_GivesEan13WithCheckDigit()
    {
        Kart("S1", "111");
        Kart("S2");
        Kart("S3");
        Bas("btnBarkoduOlmayanlar_ItemClick");
        Assert.Equal(new[] { "S2", "S3" }, Satirlar(form).OrderBy(x => x));
        // Barcode generation is enabled in the no-barcode listing and disabled in the inactive
        // listing, so the test reloads and filters again before it generates.
        Assert.True(Alan<BarButtonItem>(form, "btnBarkodUret").Enabled);
        Bas("btnKullanimDisiKartlar_ItemClick");
        Assert.False(Alan<BarButtonItem>(form, "btnBarkodUret").Enabled);
        Yenile();
        Bas("btnBarkoduOlmayanlar_ItemClick");
        UiTest.Diyalog<FormBarkodOlusturucu>(f =>
        {
            Alan<ComboBoxEdit>(f, "cmbTur").EditValue = BarkodTuru.EAN13;
            Alan<SpinEdit>(f, "seBaslangic").EditValue = 869000000001m;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnBarkodUret_ItemClick");
        var barkodlar = Satirlar(form, "Barkod").Where(x => x != "111").OrderBy(x => x).ToArray();
        // With EAN-13 weights 1,3,1,…, the digits of 869000000001 sum to 38, so the check digit is
        // 2 and the code is 8690000000012. The next start sums to 41 and gets check digit 9,
        // giving 8690000000029.
        Assert.Equal(new[] { "8690000000012", "8690000000029" }, barkodlar);
        // Each result also matches what BarkodOlusturucu produces from the barcode's first twelve
        // digits.
        Assert.All(barkodlar, b => Assert.Equal(b, new BarkodOlusturucu().Olustur(b.Substring(0, 12), BarkodTuru.EAN13)));
    }

    [Fact]
    public void BarkodYazdir_ReportHoldsOnlyCardsWithBarcode()
    {
        Kart("S1", "111");
        Kart("S2");
        Isaretle("S1", "S2");
        object[] gorulen = null;
        UiTest.Diyalog<FormRaporListe>(f => gorulen = new[] { RaporTablosu(f, "Detay").RowCount, RaporTablosu(f, "Detay").GetRowCellValue(0, "Barkod") });
        Bas("btnBarkodYazdir_ItemClick");
        // Of the two checked cards, only S1 has a barcode, so the report holds one row and the
        // message counts one card without a barcode.
        Assert.Equal(new object[] { 1, "111" }, gorulen);
        Assert.StartsWith("1 adet barkodsuz stok seçildi.", UiTest.SonMesaj);
    }

    [Fact]
    public void HizliOlustur_CreatesCardsWithPricesAndBarcode()
    {
        UiTest.Diyalog<FormAktarimStokAcilisi>(f =>
        {
            UiTest.Cagir(f, "btnSatirEkle_Click");
            UiTest.Cagir(f, "btnSatirEkle_Click");
            // The dialog's grid is bound to a BindingList, so after two empty rows are added, the
            // rows are filled by editing the items directly.
            var satirlar = (BindingList<StokAktarimView>)Alan<GridControl>(f, "gridControl1").DataSource;
            satirlar[0].Kod = "H1"; satirlar[0].Birim = "AD"; satirlar[0].AlisFiyati = 10; satirlar[0].SatisFiyati = 12; satirlar[0].Barkod = "999";
            satirlar[1].Kod = "H2"; satirlar[1].Birim = "AD";
            Alan<CheckBox>(f, "chkKDVDahil").Checked = true;
            UiTest.Cagir(f, "btnOk_Click");
        });
        Bas("btnHizliOlustur_ItemClick");
        Assert.Equal(new[] { "H1", "H2" }, Satirlar(form).OrderBy(x => x));
        Assert.Contains("999", Satirlar(form, "Barkod"));
        // The test expects 2 KDVDahil price cards in all, and only H1 was given prices.
        Assert.Equal(2, Data.UnitOfWork.GetStokFiyatKartlariRepository().ToList().Count(x => x.KDVDahil));
    }

    [Fact]
    public void Ekstre_ListsMovementsWithMiktarFooter()
    {
        var stok = Kart("S1");
        Hareket(stok, 10, 0);
        Hareket(stok, 0, 4);
        Isaretle("S1");
        string[] miktar = null, alt = null;
        UiTest.Diyalog<FormStokIslemleriHareketler>(f =>
        {
            miktar = Satirlar(f, "Miktar");
            // The footer total is read from Label controls on Panels inside the grid control.
            alt = Grid(f).GridControl.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).ToArray();
        });
        Bas("btnEkstreGoruntule_ItemClick");
        Assert.Equal(2, miktar.Length);
        // Toplam is 10 in minus 4 out, which gives 6.
        Assert.Contains("Toplam: 6", alt);
    }

    [Fact]
    public void EkstreRaporu_ShowsMovementsAndTotals()
    {
        var stok = Kart("S1");
        Hareket(stok, 10, 0);
        Hareket(stok, 0, 4);
        Isaretle("S1");
        object[] gorulen = null;
        UiTest.Diyalog<FormRaporListe>(f => gorulen = new object[] { f.Text, RaporTablosu(f, "Detay").RowCount, RaporTablosu(f, "Genel").GetRowCellValue(0, "ToplamMiktarBakiye") });
        Bas("btnEkstreGoruntuleRapor_ItemClick");
        // The report's Genel row carries the same balance, 10 - 4 = 6, next to its two Detay rows.
        Assert.Equal(new object[] { "Stok Ekstresi", 2, 6.0 }, gorulen);
    }
}
