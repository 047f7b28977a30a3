/*
 * Drives the definition forms the way a user would. The constructor gives each test a fresh
 * company database. Text editors are filled through their fields, and handlers are invoked by name
 * through UiTest. Each test then checks both the form's grid and what a separate unit of work
 * reads back. Message boxes and modal dialogs are answered by the hooks that UiTest installs, so
 * no window waits for input.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using Xunit;

public class TanimFormlariTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one. It sets up a new
    /// temporary folder, company 1, and a message box hook that records the text and answers Yes.
    /// </summary>
    public TanimFormlariTests() { UiTest.YeniFirma(); }

    static GridView Grid(Form f) => UiTest.Alan<GridView>(f, "gridView1");

    /// <summary>
    /// Reads the "Kod" cell of rows 0 to RowCount-1, looking the grid up again for every row. A
    /// grid holding only "KG" gives ["KG"], and an empty grid gives an empty array.
    /// </summary>
    static string[] Kodlar(Form f) => Enumerable.Range(0, Grid(f).RowCount).Select(i => (string)Grid(f).GetRowCellValue(i, "Kod")).ToArray();

    static void Yaz(Form f, string kod, string aciklama)
    {
        UiTest.Alan<TextEdit>(f, "txtKod").Text = kod;
        UiTest.Alan<TextEdit>(f, "txtAciklama").Text = aciklama;
    }

    /// <summary>What is stored, read through a new unit of work.</summary>
    static DataUnitOfWork Kayitli => new DataUnitOfWork(1);

    [Fact]
    public void TanimDialog_AddsEditsAndDeletesARecord()
    {
        using (var f = new FormBirimler(FormOpenMode.Update))
        {
            Yaz(f, "KG", "Kilo");
            // Called without arguments, so UiTest passes null for both sender and e.
            UiTest.Cagir(f, "btnEkle_Click");
            Assert.Equal(new[] { "KG" }, Kodlar(f));

            f.Show();
            // Handle 0 is the only row, the "KG" added above. The double-click loads it into the
            // editors, so only Aciklama changes before the save.
            Grid(f).FocusedRowHandle = 0;
            UiTest.Cagir(f, "gridView1_DoubleClick");
            UiTest.Alan<TextEdit>(f, "txtAciklama").Text = "Kilogram";
            UiTest.Cagir(f, "btnKaydet_Click");
            // Single() also fails if the save added a second row instead of updating the first.
            Assert.Equal("Kilogram", Kayitli.GetBirimlerRepository().ToList().Single().Aciklama);

            // Any confirmation asked here gets Yes, the answer set in the constructor.
            UiTest.Cagir(f, "btnSil_Click");
            Assert.Empty(Kodlar(f));
            Assert.Empty(Kayitli.GetBirimlerRepository().ToList());
        }
    }

    [Fact]
    public void TanimDialog_EmptyKod_IsReportedNotSaved()
    {
        using (var f = new FormKasalar(FormOpenMode.Insert))
        {
            // A lone space is rejected with the same message as an empty Kod.
            Yaz(f, " ", "Kasa");
            UiTest.Cagir(f, "btnEkle_Click");
            // SonMesaj holds the text captured by the hook set in UiTest.YeniFirma.
            Assert.Equal("Kod boş olamaz.", UiTest.SonMesaj);
            Assert.Empty(Kayitli.GetKasalarRepository().ToList());
        }
    }

    [Fact]
    public void EachTanimDialog_ListsItsOwnTable()
    {
        // Rows are saved through the shared Data.UnitOfWork before any form is built. Each form
        // fills its grid without being shown, and Single() shows that it lists only its own
        // table's row.
        Data.UnitOfWork.GetBirimlerRepository().Insert(new Birim { Kod = "AD" });
        Data.UnitOfWork.GetBankalarRepository().Insert(new Banka { Kod = "BK" });
        Data.UnitOfWork.GetIsyerleriRepository().Insert(new Isyeri { Kod = "IS" });
        Data.UnitOfWork.GetKasalarRepository().Insert(new Kasa { Kod = "KS" });
        Data.UnitOfWork.SaveChanges();
        Form[] formlar = { new FormBirimler(FormOpenMode.Update), new FormBankalar(FormOpenMode.Update), new FormIsyerleri(FormOpenMode.Update), new FormKasalar(FormOpenMode.Insert) };
        Assert.Equal(new[] { "AD", "BK", "IS", "KS" }, formlar.Select(f => Kodlar(f).Single()));
    }

    [Fact]
    public void NumaraSablonlari_SetsAModulesNextNumber()
    {
        using (var f = new FormNumaraSablonlari())
        {
            f.Show();
            Grid(f).FocusedRowHandle = 0;
            UiTest.Cagir(f, "gridView1_DoubleClick");
            // The new company database already holds a template behind row 0 with number
            // 0000000001. The check below reads that number under Modul.Faturalar.
            Assert.Equal("0000000001", UiTest.Alan<TextEdit>(f, "txtNumara").Text);
            UiTest.Alan<TextEdit>(f, "txtNumara").Text = "0000000100";
            UiTest.Cagir(f, "btnKaydet_Click");
            Assert.Equal("0000000100", Kayitli.GetNumaraSablonlariRepository().GetNumara(Modul.Faturalar));
        }
    }

    [Fact]
    public void KasaPicker_ReturnsTheChosenBox_OrNullWhenClosed()
    {
        Data.UnitOfWork.GetKasalarRepository().Insert(new Kasa { Kod = "K1" });
        Data.UnitOfWork.GetKasalarRepository().Insert(new Kasa { Kod = "K2" });
        Data.UnitOfWork.SaveChanges();

        // The dialog is created before the Diyalog hook is registered. The hook fires on
        // Application.Idle once the dialog is visible and modal inside ShowDialog.
        var secim = new FormKasaIslemleriKasalar();
        UiTest.Diyalog<FormKasaIslemleriKasalar>(f =>
        {
            // Handle 1 is the second saved box, K2. Pressing Enter is expected to close with OK
            // and set SelectedRow.
            Grid(f).FocusedRowHandle = 1;
            UiTest.Cagir(f, "FormKasaIslemleriKasalar_KeyDown", null, new KeyEventArgs(Keys.Enter));
        });
        Assert.Equal(DialogResult.OK, secim.ShowDialog());
        Assert.Equal("K2", secim.SelectedRow.Kod);

        var bos = new FormKasaIslemleriKasalar();
        // The empty action leaves the dialog open, so Diyalog's finally closes it, and SelectedRow
        // stays null.
        UiTest.Diyalog<FormKasaIslemleriKasalar>(f => { });
        bos.ShowDialog();
        Assert.Null(bos.SelectedRow);
    }

    [Fact]
    public void Tema_Koyu_ColoursAnOpenGridAndALaterWindow_StandartRestores()
    {
        var koyu = Color.FromArgb(45, 45, 48);
        // The colours are checked on the single DataGridView found among the grid control's child
        // controls.
        DataGridView Izgara(Form f) => Grid(f).GridControl.Controls.OfType<DataGridView>().Single();
        using (var acik = new FormBirimler(FormOpenMode.Update))
        using (var sonra = new FormKasalar(FormOpenMode.Insert))
        using (var tema = new FormTheme())
        {
            acik.Show();
            // Captures the standard colours of the already open form, for comparison after
            // switching back to Standart.
            var ilk = new[] { acik.BackColor, Izgara(acik).BackgroundColor, Izgara(acik).DefaultCellStyle.BackColor };
            UiTest.Alan<ComboBoxEdit>(tema, "cmbTema").EditValue = "Koyu";
            UiTest.Cagir(tema, "btnTamam_Click");
            // This form is shown only after the theme is applied, so it tests a window opened
            // later.
            sonra.Show();
            foreach (var f in new Form[] { acik, sonra })
                Assert.Equal(new[] { koyu, koyu, koyu, Color.WhiteSmoke, koyu, Color.WhiteSmoke },
                    new[] { f.BackColor, Izgara(f).BackgroundColor, Izgara(f).DefaultCellStyle.BackColor, Izgara(f).DefaultCellStyle.ForeColor,
                        Izgara(f).ColumnHeadersDefaultCellStyle.BackColor, Izgara(f).ColumnHeadersDefaultCellStyle.ForeColor });

            UiTest.Alan<ComboBoxEdit>(tema, "cmbTema").EditValue = "Standart";
            UiTest.Cagir(tema, "btnTamam_Click");
            Assert.Equal(ilk, new[] { acik.BackColor, Izgara(acik).BackgroundColor, Izgara(acik).DefaultCellStyle.BackColor });
        }
    }
}
