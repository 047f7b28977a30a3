/*
 * Opens the invoice, current-account and stock-slip list forms over a fresh company with one depot
 * and two CariKart records, and compares each grid row as a '|'-joined string. Data is written
 * through the shared Data.UnitOfWork before the form is built, or before an F5 reload.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Faturalar;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;
using Xunit;

public class ModulFormlariTests
{
    readonly Isyeri isyeri = new Isyeri { Kod = "01", Aciklama = "MERKEZ" };
    readonly Depo depo;
    readonly CariKart ali = new CariKart { Kod = "C1", Aciklama = "Ali" }, ayse = new CariKart { Kod = "C2", Aciklama = "Ayşe" };

    public ModulFormlariTests()
    {
        UiTest.YeniFirma();
        depo = new Depo { Kod = "01", Aciklama = "MERKEZ", Isyeri = isyeri };
        Data.UnitOfWork.GetDepolarRepository().Insert(depo);
        Data.UnitOfWork.GetCariKartlarRepository().Insert(ali);
        Data.UnitOfWork.GetCariKartlarRepository().Insert(ayse);
        Data.UnitOfWork.SaveChanges();
    }

    /// <summary>Each grid row's values of the given fields, joined by '|'.</summary>
    static string[] Satirlar(Form form, params string[] alanlar)
    {
        var grid = UiTest.Alan<GridView>(form, "gridView1");
        // string.Join formats each cell with ToString, so a double 50 appears as "50" and a null
        // cell as an empty field.
        return Enumerable.Range(0, grid.RowCount).Select(i => string.Join("|", alanlar.Select(a => grid.GetRowCellValue(i, a)))).ToArray();
    }

    /// <summary>
    /// Only Insert is called here, with no SaveChanges, and the tests still expect the forms to
    /// show the invoice.
    /// </summary>
    void Fatura(string no) => Data.UnitOfWork.GetFaturalarRepository().Insert(new Fatura
    {
        Tur = FaturaTuru.SatisFaturasi, Durum = FaturaDurumu.SevkEdilmedi, FaturaNumarasi = no, Tarih = DateTime.Today, Depo = depo, CariKart = ali, NetTutar = 50
    });

    /// <summary>
    /// Ali takes 100 as Borc and Ayşe takes 40 as Alacak in one transaction. The slip therefore
    /// totals 100 and 40, with a Bakiye of 100 - 40 = 60.
    /// </summary>
    void CariFis() => Data.UnitOfWork.GetCariHesapFisleriRepository().AddWithTransaction(
        new CariHesapFisi { Tur = CariHesapFisTuru.MahsupBorc, FisNumarasi = "CF1", Tarih = DateTime.Today, Isyeri = isyeri },
        new[] { new CariHesapHareketi { CariKart = ali, Borc = 100 }, new CariHesapHareketi { CariKart = ayse, Alacak = 40 } });

    [Fact]
    public void Faturalar_ListsInvoices_F5Reloads()
    {
        Fatura("FT1");
        using (var form = new FormFaturalar())
        {
            Assert.Equal(new[] { "FT1|Satış Faturası|Ali|50" }, Satirlar(form, "FaturaNumarasi", "Tur", "CariHesapUnvani", "NetTutar"));
            Fatura("FT2");
            UiTest.Cagir(form, "FormFaturalar_KeyDown", null, new KeyEventArgs(Keys.F5));
            Assert.Equal(2, Satirlar(form, "FaturaNumarasi").Length);
        }
    }

    [Fact]
    public void CariHesapFisleri_ListsSlipWithTotals()
    {
        CariFis();
        // The Isyeri column shows only the workplace's Aciklama, MERKEZ, and not its code.
        using (var form = new FormCariHesapFisleri())
            Assert.Equal(new[] { "CF1|Mahsup Borç|100|40|60|MERKEZ" }, Satirlar(form, "FisNumarasi", "Tur", "Borc", "Alacak", "Bakiye", "Isyeri"));
    }

    [Fact]
    public void CariHesapHareketleri_AllMovementsOrOneAccountsStatement()
    {
        CariFis();
        Fatura("FT1");
        // With no account Id, the form lists every movement, and the invoice appears as a 50 Borc
        // on C1 next to the slip's two lines.
        using (var form = new FormCariHesapHareketleri())
            Assert.Equal(new[] { "CF1|C1|100|0", "CF1|C2|0|40", "FT1|C1|50|0" }, Satirlar(form, "FisNumarasi", "CariKod", "Borc", "Alacak"));
        // Given Ali's Id, only his two rows remain, and Tur shows the display text of each source.
        using (var form = new FormCariHesapHareketleri(ali.Id))
            Assert.Equal(new[] { "CF1|Mahsup Borç|100", "FT1|Satış Faturası|50" }, Satirlar(form, "FisNumarasi", "Tur", "Borc"));
    }

    [Fact]
    public void StokIslemleriFisler_ListsStockSlips()
    {
        Data.UnitOfWork.GetStokFisleriRepository().Insert(new StokFisi { Tur = StokFisiTuru.DevirFisi, FisNumarasi = "SF1", Tarih = DateTime.Today, Aciklama = "Devir" });
        Data.UnitOfWork.SaveChanges();
        using (var form = new FormStokIslemleriFisler())
            Assert.Equal(new[] { "SF1|Devir Fişi|Devir" }, Satirlar(form, "FisNumarasi", "Tur", "Aciklama"));
    }
}
