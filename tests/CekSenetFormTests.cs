/*
 * Drives the check and note slip list, slip and card forms as a user would, on one Isyeri, the
 * cari card C1 "Ali" and the bank account H1, all seeded before each test. The helpers nest: Giris
 * opens a slip, answers the cari pick list, adds cards through KartEkle and presses OK. The answer
 * for each dialog is registered before the button that opens that dialog is pressed. Satirlar
 * reads chosen columns of gridView1 as "|"-joined strings, which the assertions compare with
 * expected text.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using Xunit;

public class CekSenetFormTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this seeding runs before each one, after
    /// UiTest.YeniFirma.
    /// </summary>
    public CekSenetFormTests()
    {
        UiTest.YeniFirma();
        Data.UnitOfWork.GetIsyerleriRepository().Insert(new Isyeri { Kod = "01", Aciklama = "MERKEZ" });
        Data.UnitOfWork.GetCariKartlarRepository().Insert(new CariKart { Kod = "C1", Aciklama = "Ali" });
        Data.UnitOfWork.GetBankaHesaplariRepository().Insert(new BankaHesabi { Kod = "H1", Aciklama = "Vadesiz", Banka = new Banka { Kod = "B1", Aciklama = "Banka" } });
        Data.UnitOfWork.SaveChanges();
    }

    static string[] Satirlar(Form form, params string[] alanlar)
    {
        var grid = UiTest.Alan<GridView>(form, "gridView1");
        // Returns one string per grid row with the fields joined by "|"; a null cell becomes an
        // empty field.
        return Enumerable.Range(0, grid.RowCount).Select(i => string.Join("|", alanlar.Select(a => grid.GetRowCellValue(i, a)))).ToArray();
    }

    /// <summary>
    /// Clicks the button through PerformClick instead of calling its handler by name.
    /// </summary>
    static void Tamam(Form f) => UiTest.Alan<SimpleButton>(f, "btnOk").PerformClick();

    /// <summary>
    /// Raises the account editor's button-click handler with an ellipsis button, as a press of that
    /// button would.
    /// </summary>
    static void HesapSec(Form b) => UiTest.Cagir(b, "beCariKartBankaHesabi_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Ellipsis)));

    /// <summary>Checks the given rows of the pick list that opens next and presses "Seç".</summary>
    static void Sec(params int[] satirlar) => UiTest.Diyalog<XtraForm>(f =>
    {
        // Expects exactly one grid and one button on the pick list; Single throws if there are
        // more or none.
        var izgara = f.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
        // Each given row index is checked through its "_secim" cell.
        foreach (var i in satirlar) izgara.Rows[i].Cells["_secim"].Value = true;
        f.Controls.OfType<SimpleButton>().Single().PerformClick();
    });

    static void KartEkle(Form b, decimal tutar)
    {
        // A zero amount or an empty borçlu name is refused, so both are filled before OK is
        // pressed.
        UiTest.Diyalog<FormCekSenet>(k => { UiTest.Alan<SpinEdit>(k, "seTutar").EditValue = tutar; UiTest.Alan<TextEdit>(k, "teBorcluAlacakli").Text = "Veli"; Tamam(k); });
        // The card dialog opens from the slip form's add button, after the answer above has been
        // registered.
        UiTest.Cagir(b, "btnCekSenetEkle_ItemClick");
    }

    static void Giris(Form liste, params decimal[] tutarlar) => Giris(liste, "Cek", tutarlar);

    /// <summary>A "Çek Girişi" (or "Senet Girişi") slip for C1 with new cards of the given amounts.</summary>
    static void Giris(Form liste, string tur, params decimal[] tutarlar)
    {
        UiTest.Diyalog<FormCekSenetBordrosu>(b =>
        {
            // Enter on the cari list picks C1, the only card stored.
            UiTest.Diyalog<FormCariKartlar>(c => UiTest.Cagir(c, "GridSelect_KeyUp", null, new KeyEventArgs(Keys.Return)));
            HesapSec(b);
            foreach (var t in tutarlar) KartEkle(b, t);
            Tamam(b);
        });
        // The button name is built from the kind, for example "btnCekGirisi_ItemClick" or
        // "btnSenetGirisi_ItemClick".
        UiTest.Cagir(liste, "btn" + tur + "Girisi_ItemClick");
    }

    [Fact]
    public void Bordrolar_EachAddButtonOpensItsKindWithNewNumber()
    {
        var acilan = new System.Collections.Generic.List<string>();
        using (var liste = new FormCekSenetBordrolari())
            foreach (var d in new[] { "CekGirisi", "SenetGirisi", "CekCikisiCariHesaba", "SenetCikisiCariHesaba", "CekCikisiBankaTahsil", "SenetCikisiBankaTahsil", "MusteriCekiBankadaTahsil", "MusteriSenediBankadaTahsil" })
            {
                // The handler only reads the title and the number and never presses OK, so no slip
                // is saved and every kind opens with the number 0000000001.
                UiTest.Diyalog<FormCekSenetBordrosu>(b => acilan.Add(b.Text + "|" + UiTest.Alan<TextEdit>(b, "teBordroNo").Text));
                UiTest.Cagir(liste, "btn" + d + "_ItemClick");
            }
        Assert.Equal(new[] { "Çek Girişi", "Senet Girişi", "Çek Çıkış (Cari Hesaba)", "Senet Çıkış (Cari Hesaba)", "Çek Çıkış (Banka Tahsil)", "Senet Çıkış (Banka Tahsil)",
            "İşlem Bordrosu (Müşteri Çeki) - Bankada Tahsil", "İşlem Bordrosu (Müşteri Senedi) - Bankada Tahsil" }.Select(x => "Ekle - " + x + "|0000000001"), acilan);
    }

    [Fact]
    public void Giris_CardsFromFormCekSenet_SavedWithAccountEntryAndListed()
    {
        using (var liste = new FormCekSenetBordrolari())
        {
            Giris(liste, 100, 250);
            // The two cards of 100 and 250 make a slip total of 350 for C1.
            Assert.Equal(new[] { "0000000001|Çek Girişi|C1 - Ali|350" }, Satirlar(liste, "BordroNo", "Tur", "Hesap", "ToplamTutar"));
        }
        // Each card gets its own portfolio number in entry order and stays in the portfolio.
        Assert.Equal(new[] { "0000000001|100|Portföyde", "0000000002|250|Portföyde" },
            Data.UnitOfWork.GetCekSenetKartlariRepository().ToViewList(null, null, null).Select(x => $"{x.PortfoyNumarasi}|{x.Tutar}|{x.Durum}"));
        var cari = Data.UnitOfWork.GetCariHesapHareketleriRepository().ToList().Single();
        // One cari credit of 350 is written for the whole slip, with the slip number and kind in
        // its text.
        Assert.Equal((350.0, "0000000001 numaralı 'Çek Girişi' bordrosu."), (cari.Alacak, cari.Aciklama));
    }

    [Fact]
    public void BankaTahsil_PicksFromPortfolio_EntrySlipThenRefusesDeleteAndCardEdits()
    {
        using (var liste = new FormCekSenetBordrolari())
        {
            Giris(liste, 100);
            UiTest.Diyalog<FormCekSenetBordrosu>(b =>
            {
                // The empty Sec and Sec(0) answer the two pick lists in the order that HesapSec
                // and the add button open them; Sec(0) checks the single portfolio card.
                Sec();
                HesapSec(b);
                Sec(0);
                UiTest.Cagir(b, "btnCekSenetEkle_ItemClick");
                Tamam(b);
            });
            UiTest.Cagir(liste, "btnCekCikisiBankaTahsil_ItemClick");
            // The exit slip shows the account H1 and the card of 100, and that card now stands at
            // TahsileVerildi.
            Assert.Equal(new[] { "0000000001|Çek Girişi|C1 - Ali|100", "0000000002|Çek Çıkış (Banka Tahsil)|H1 - Vadesiz|100" }, Satirlar(liste, "BordroNo", "Tur", "Hesap", "ToplamTutar"));
            Assert.Equal(CekSenetDurumu.TahsileVerildi, Data.UnitOfWork.GetCekSenetKartlariRepository().ToList().Single().Durum);

            UiTest.Cagir(liste, "btnSil_ItemClick");
            // The focused entry slip has a card that a later slip used, so the delete is refused
            // and both slips stay.
            Assert.Equal("İşlem gören satır olduğu için bu bordro silinemez.", UiTest.SonMesaj);
            Assert.Equal(2, Satirlar(liste, "BordroNo").Length);
        }
        var giris = Data.UnitOfWork.GetCekSenetBordrolariRepository().ToList().First();
        // Reopens the entry slip for update with default kind and status arguments; the refusals
        // below name the card's later use.
        using (var b = new FormCekSenetBordrosu(FormOpenMode.Update, default(CekSenetBordrosuTuru), default(CekSenetDurumu), giris.Id))
        {
            UiTest.Cagir(b, "btnCekSenetSil_ItemClick");
            Assert.Equal("Daha sonra işlem gören kartı bu bordrodan silemezsiniz.", UiTest.SonMesaj);
            UiTest.Cagir(b, "btnCekSenetDuzenle_ItemClick");
            Assert.Equal("İşlem gören kartları düzenleyemezsiniz.", UiTest.SonMesaj);
        }
    }

    [Fact]
    public void Duzenle_CardAddedAndCardRemoved()
    {
        using (var liste = new FormCekSenetBordrolari())
        {
            Giris(liste, 100, 250);
            var sube = new Isyeri { Kod = "02", Aciklama = "ŞUBE" };
            // The stored slip's Isyeri is changed outside the form, so the test can check that
            // editing keeps it.
            Data.UnitOfWork.GetCekSenetBordrolariRepository().ToList().Single().Isyeri = sube;
            Data.UnitOfWork.SaveChanges();
            // The add puts in a card of 40, and the delete then removes the focused card of 100,
            // leaving 250 and 40 on the slip.
            UiTest.Diyalog<FormCekSenetBordrosu>(b => { KartEkle(b, 40); UiTest.Cagir(b, "btnCekSenetSil_ItemClick"); Tamam(b); });
            UiTest.Cagir(liste, "btnDuzenle_ItemClick");
            // The new slip total is 250 + 40 = 290.
            Assert.Equal(new[] { "0000000001|290" }, Satirlar(liste, "BordroNo", "ToplamTutar"));
        }
        Assert.Equal(new[] { 250f, 40f }, Data.UnitOfWork.GetCekSenetKartlariRepository().ToList().Select(x => x.Tutar));
        Assert.Equal(290, Data.UnitOfWork.GetCariHesapHareketleriRepository().ToList().Single().Alacak);
        // A separate DataUnitOfWork reads the branch back, and it is still 02 after the edit was
        // saved.
        using (var uow = new SOLRETOR.ERP.Business.UnitOfWork.DataUnitOfWork(1))
            Assert.Equal("02", uow.GetCekSenetBordrolariRepository().ToList().Single().Isyeri.Kod);
    }

    [Fact]
    public void Incele_ReadOnly()
    {
        using (var liste = new FormCekSenetBordrolari())
        {
            Giris(liste, 100);
            string goruntu = null;
            UiTest.Diyalog<FormCekSenetBordrosu>(b => goruntu = $"{b.Text}|{UiTest.Alan<SimpleButton>(b, "btnOk").Visible}|{UiTest.Alan<TextEdit>(b, "teBordroNo").ReadOnly}");
            UiTest.Cagir(liste, "btnIncele_ItemClick");
            // View mode puts "İncele" in the title, hides OK and makes the slip number read-only.
            Assert.Equal("İncele - Çek Girişi|False|True", goruntu);
        }
    }

    [Fact]
    public void Sil_RemovesSlipCardsAndAccountEntry()
    {
        using (var liste = new FormCekSenetBordrolari())
        {
            Giris(liste, 100);
            // A slip whose card has no later use is deleted together with its cards and its cari
            // entry.
            UiTest.Cagir(liste, "btnSil_ItemClick");
            Assert.Empty(Satirlar(liste, "BordroNo"));
        }
        Assert.Empty(Data.UnitOfWork.GetCekSenetKartlariRepository().ToList());
        Assert.Empty(Data.UnitOfWork.GetCariHesapHareketleriRepository().ToList());
    }

    [Fact]
    public void CikisCariHesaba_DeleteRemovesOwnCardAndReturnsEndorsedOne()
    {
        using (var liste = new FormCekSenetBordrolari())
            foreach (var tur in new[] { "Cek", "Senet" })
            {
                // Each pass handles one kind, checks first and then notes: it enters a card of
                // 100, then sends it on together with a new own card of 40.
                Giris(liste, tur, 100);
                UiTest.Diyalog<FormCekSenetBordrosu>(b =>
                {
                    UiTest.Diyalog<FormCariKartlar>(c => UiTest.Cagir(c, "GridSelect_KeyUp", null, new KeyEventArgs(Keys.Return)));
                    HesapSec(b);
                    Sec(0);
                    // The endorse button takes the card that Sec(0) checked from the portfolio.
                    UiTest.Cagir(b, "btnCekSenetCiro_ItemClick");
                    KartEkle(b, 40);
                    Tamam(b);
                });
                UiTest.Cagir(liste, "btn" + tur + "CikisiCariHesaba_ItemClick");
                // The exit slip from the earlier pass has been deleted, so the only row with
                // "Çıkış" in its kind is the one just saved.
                UiTest.Alan<GridView>(liste, "gridView1").FocusedRowHandle = Satirlar(liste, "Tur").ToList().FindIndex(x => x.Contains("Çıkış"));
                UiTest.Cagir(liste, "btnSil_ItemClick");
            }
        // Only the two customer cards remain, both back in the portfolio, while the own cards went
        // with their slips.
        Assert.Equal(new[] { "MusteriCeki|Portfoyde", "MusteriSenedi|Portfoyde" }, Data.UnitOfWork.GetCekSenetKartlariRepository().ToList().Select(x => $"{x.Tur}|{x.Durum}"));
    }

    [Fact]
    public void CekSenet_InsertSavesCard_EmptyAmountOrBorcluReported()
    {
        var mesajlar = new System.Collections.Generic.List<string>();
        using (var f = new FormCekSenet(FormOpenMode.Insert, CekSenetKartiTuru.MusteriCeki))
        {
            UiTest.Diyalog<FormCekSenet>(k =>
            {
                // The first OK, with nothing filled in, reports the zero amount.
                Tamam(k);
                mesajlar.Add(UiTest.SonMesaj);
                UiTest.Alan<SpinEdit>(k, "seTutar").EditValue = 75m;
                Tamam(k);
                mesajlar.Add(UiTest.SonMesaj);
                // The count is read while the dialog is still open and shows that neither refused
                // OK saved a card.
                mesajlar.Add(Data.UnitOfWork.GetCekSenetKartlariRepository().ToList().Count.ToString());
                UiTest.Alan<TextEdit>(k, "teBorcluAlacakli").Text = "Veli";
                Tamam(k);
            });
            // The handler registered above runs on this same form once ShowDialog opens it.
            Assert.Equal(DialogResult.OK, f.ShowDialog());
        }
        Assert.Equal(new[] { "Tutar 0 olamaz.", "Borçlu/Alacaklı boş olamaz.", "0" }, mesajlar);
        Assert.Equal("0000000001|75|Veli|Portföyde", Data.UnitOfWork.GetCekSenetKartlariRepository().ToViewList(null, null, null).Select(x => $"{x.PortfoyNumarasi}|{x.Tutar}|{x.BorcluAlacakli}|{x.Durum}").Single());
        using (var f = new FormCekSenet(FormOpenMode.View, CekSenetKartiTuru.MusteriCeki, Data.UnitOfWork.GetCekSenetKartlariRepository().ToList().Single()))
        {
            // F2 in view mode leaves DialogResult at None.
            UiTest.Cagir(f, "FormCekSenet_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.F2));
            Assert.Equal(DialogResult.None, f.DialogResult);
        }
    }
}
