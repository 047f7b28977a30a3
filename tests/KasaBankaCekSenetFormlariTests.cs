/*
 * Opens the cash, bank and cheque list forms over a fresh company and reads each form's main grid
 * to check what it lists. The constructor saves two Kasa records first, so they have Ids before
 * any form is built for them. The slip helpers write through the same shared Data.UnitOfWork that
 * the forms read. A test that opens a form before writing data uses the form's F5 key handler to
 * make it reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.UI.WinForm;
using SOLRETOR.ERP.UI.WinForm.Modul.BankaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;
using Xunit;

public class KasaBankaCekSenetFormlariTests
{
    readonly Isyeri isyeri = new Isyeri { Kod = "01", Aciklama = "MERKEZ" };
    readonly Kasa kasa = new Kasa { Kod = "K1", Aciklama = "Kasa Bir" }, kasa2 = new Kasa { Kod = "K2", Aciklama = "Kasa İki" };

    public KasaBankaCekSenetFormlariTests()
    {
        UiTest.YeniFirma();
        Data.UnitOfWork.GetKasalarRepository().Insert(kasa);
        Data.UnitOfWork.GetKasalarRepository().Insert(kasa2);
        Data.UnitOfWork.SaveChanges();
    }

    /// <summary>
    /// Reads the named column from every row of the form's gridView1. Convert.ToString turns a null
    /// cell into an empty string, so a missing value compares as "".
    /// </summary>
    static List<string> Satirlar(object form, string alan)
    {
        var grid = UiTest.Alan<GridView>(form, "gridView1");
        return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRowCellValue(i, alan))).ToList();
    }

    /// <summary>
    /// One transfer slip: 200 leaves kasa as Alacak and the same 200 enters kasa2 as Borc, so the
    /// two boxes show opposite balances.
    /// </summary>
    void KasaFisi() => Data.UnitOfWork.GetKasaFisleriRepository().AddWithTransaction(
        new KasaFisi { Tur = KasaFisiTuru.KasadanKasayaTransfer, FisNumarasi = "KF-1", Tarih = DateTime.Today, Isyeri = isyeri },
        new KasaHareketi { Kasa = kasa, Alacak = 200 }, new KasaHareketi { Kasa = kasa2, Borc = 200 });

    void BankaFisi() => Data.UnitOfWork.GetBankaFisleriRepository().AddWithTransaction(
        new BankaFisi { Tur = BankaFisTuru.Tahsil, FisNumarasi = "BF-1", Tarih = DateTime.Today, Isyeri = isyeri },
        new[] { new BankaHareketi { BankaHesabi = new BankaHesabi { Kod = "H1", Aciklama = "Vadesiz", Banka = new Banka { Kod = "B1", Aciklama = "Banka Bir" } }, Borc = 150, Isyeri = isyeri, Tarih = DateTime.Today } });

    [Fact]
    public void KasaFisleri_ShowsTheBoxSlips_TitledByBox()
    {
        KasaFisi();
        using (var f = new FormKasaFisleri(kasa.Id))
        using (var f2 = new FormKasaFisleri(kasa2.Id))
        {
            Assert.Equal(new[] { "KF-1" }, Satirlar(f, "FisNumarasi"));
            // Bakiye is this box's Borc minus Alacak, so 0 - 200 gives -200.
            Assert.Equal(new[] { "-200" }, Satirlar(f, "Bakiye"));
            // The two forms differ only in the box Id they get, so different titles show that the
            // title follows the box.
            Assert.NotEqual(f.Text, f2.Text);
        }
    }

    [Fact]
    public void KasaHareketleri_ShowsOnlyThatBox_F5Reloads()
    {
        using (var f = new FormKasaHareketleri(kasa2.Id))
        {
            // The form loads when it is constructed, before the slip exists, so the grid starts
            // empty and only the F5 reload below can show the slip.
            Assert.Empty(Satirlar(f, "FisNumarasi"));
            KasaFisi();
            UiTest.Cagir(f, "FormKasaHareketleri_KeyDown", null, new KeyEventArgs(Keys.F5));
            Assert.Equal(new[] { "200" }, Satirlar(f, "Bakiye"));
            Assert.Contains("Kasa İki", f.Text);
        }
    }

    [Fact]
    public void BankaFisleri_ShowsSlip()
    {
        BankaFisi();
        using (var f = new FormBankaFisleri())
            Assert.Equal(new[] { "BF-1" }, Satirlar(f, "FisNumarasi"));
    }

    [Fact]
    public void BankaHareketleri_ShowsSlipLine()
    {
        BankaFisi();
        using (var f = new FormBankaHareketleri())
            Assert.Equal(new[] { "B1 - Banka Bir" }, Satirlar(f, "Banka"));
    }

    [Fact]
    public void CekSenetler_ShowsCards()
    {
        Data.UnitOfWork.GetCekSenetKartlariRepository().Insert(new CekSenetKarti { Tur = CekSenetKartiTuru.MusteriCeki, Durum = CekSenetDurumu.Portfoyde, PortfoyNumarasi = "P1", VadeTarihi = DateTime.Today, BorcluAlacakli = "Ali", Tutar = 75 });
        Data.UnitOfWork.SaveChanges();
        using (var f = new FormCekSenetler(FormOpenMode.List))
            Assert.Equal(new[] { "P1" }, Satirlar(f, "PortfoyNumarasi"));
    }
}
