namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    partial class FormCekSenetBordrolari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCekSenetBordrolari));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCekGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSenetGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekCikisiCariHesaba = new DevExpress.XtraBars.BarButtonItem();
            this.btnSenetCikisiCariHesaba = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekCikisiBankaTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnSenetCikisiBankaTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuIslemBordrosu = new DevExpress.XtraBars.BarSubItem();
            this.btnMenuMusteriCeki = new DevExpress.XtraBars.BarSubItem();
            this.btnMusteriCekiMusteriyeIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriCekiPortfoydenTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriCekiBankadaTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortfoydeKarsiliksiz = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankadaKarsiliksiz = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteridenPortfoyeIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankadanPortfoyeIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriCekiMusteridenKarsiliksizIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriCekiCirodanTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriCekiTahsilEdilemiyor = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuMusteriSenedi = new DevExpress.XtraBars.BarSubItem();
            this.btnMusteriSenediMusteridenIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediPortfoydenTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediBankadaTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediPortfoydeProtestolu = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediBankadaProtesto = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediMusteridenPortfoyeIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediBankadanPortfoyeIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediMusteridenProtestoluIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediCirodanTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSenediTahsilEdilemiyor = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuKendiCekimiz = new DevExpress.XtraBars.BarSubItem();
            this.btnKendiCekimizMusteridenIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnKendiCekimizMusterideTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuBorcSenedimiz = new DevExpress.XtraBars.BarSubItem();
            this.btnBorcSenedimizMusteridenIade = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcSenedimizMusterideTahsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcSenedimizMusterideProtesto = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcSenedimizTahsilEdilemiyor = new DevExpress.XtraBars.BarButtonItem();
            this.btnDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnIncele = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBrodroNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmHesap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmToplamTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIsyeri = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.btnCekGirisi,
            this.btnSenetGirisi,
            this.btnCekCikisiCariHesaba,
            this.btnSenetCikisiCariHesaba,
            this.btnCekCikisiBankaTahsil,
            this.btnSenetCikisiBankaTahsil,
            this.btnMenuIslemBordrosu,
            this.btnMenuMusteriCeki,
            this.btnMenuMusteriSenedi,
            this.btnMenuKendiCekimiz,
            this.btnMenuBorcSenedimiz,
            this.btnMusteriCekiMusteriyeIade,
            this.btnMusteriCekiPortfoydenTahsil,
            this.btnMusteriCekiBankadaTahsil,
            this.btnPortfoydeKarsiliksiz,
            this.btnBankadaKarsiliksiz,
            this.btnMusteridenPortfoyeIade,
            this.btnBankadanPortfoyeIade,
            this.btnMusteriCekiMusteridenKarsiliksizIade,
            this.btnMusteriCekiCirodanTahsil,
            this.btnMusteriCekiTahsilEdilemiyor,
            this.btnMusteriSenediMusteridenIade,
            this.btnMusteriSenediPortfoydenTahsil,
            this.btnMusteriSenediBankadaTahsil,
            this.btnMusteriSenediPortfoydeProtestolu,
            this.btnMusteriSenediBankadaProtesto,
            this.btnMusteriSenediMusteridenPortfoyeIade,
            this.btnMusteriSenediBankadanPortfoyeIade,
            this.btnMusteriSenediMusteridenProtestoluIade,
            this.btnMusteriSenediCirodanTahsil,
            this.btnMusteriSenediTahsilEdilemiyor,
            this.barButtonItem29,
            this.btnKendiCekimizMusteridenIade,
            this.btnKendiCekimizMusterideTahsil,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.btnBorcSenedimizMusteridenIade,
            this.btnBorcSenedimizMusterideTahsil,
            this.btnBorcSenedimizMusterideProtesto,
            this.btnBorcSenedimizTahsilEdilemiyor,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.btnDuzenle,
            this.btnSil,
            this.btnIncele});
            this.barManager1.MaxItemId = 59;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnIncele, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.Text = "Tools";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ekle";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCekGirisi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSenetGirisi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCekCikisiCariHesaba, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSenetCikisiCariHesaba),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCekCikisiBankaTahsil, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSenetCikisiBankaTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnMenuIslemBordrosu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnCekGirisi
            // 
            this.btnCekGirisi.Caption = "Çek Girişi";
            this.btnCekGirisi.Id = 2;
            this.btnCekGirisi.Name = "btnCekGirisi";
            this.btnCekGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekGirisi_ItemClick);
            // 
            // btnSenetGirisi
            // 
            this.btnSenetGirisi.Caption = "Senet Girişi";
            this.btnSenetGirisi.Id = 3;
            this.btnSenetGirisi.Name = "btnSenetGirisi";
            this.btnSenetGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSenetGirisi_ItemClick);
            // 
            // btnCekCikisiCariHesaba
            // 
            this.btnCekCikisiCariHesaba.Caption = "Çek Çıkışı (Cari Hesaba)";
            this.btnCekCikisiCariHesaba.Id = 4;
            this.btnCekCikisiCariHesaba.Name = "btnCekCikisiCariHesaba";
            this.btnCekCikisiCariHesaba.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekCikisiCariHesaba_ItemClick);
            // 
            // btnSenetCikisiCariHesaba
            // 
            this.btnSenetCikisiCariHesaba.Caption = "Senet Çıkışı (Cari Hesaba)";
            this.btnSenetCikisiCariHesaba.Id = 5;
            this.btnSenetCikisiCariHesaba.Name = "btnSenetCikisiCariHesaba";
            this.btnSenetCikisiCariHesaba.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSenetCikisiCariHesaba_ItemClick);
            // 
            // btnCekCikisiBankaTahsil
            // 
            this.btnCekCikisiBankaTahsil.Caption = "Çek Çıkışı (Banka Tahsil)";
            this.btnCekCikisiBankaTahsil.Id = 6;
            this.btnCekCikisiBankaTahsil.Name = "btnCekCikisiBankaTahsil";
            this.btnCekCikisiBankaTahsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekCikisiBankaTahsil_ItemClick);
            // 
            // btnSenetCikisiBankaTahsil
            // 
            this.btnSenetCikisiBankaTahsil.Caption = "Senet Çıkışı (Banka Tahsil)";
            this.btnSenetCikisiBankaTahsil.Id = 7;
            this.btnSenetCikisiBankaTahsil.Name = "btnSenetCikisiBankaTahsil";
            this.btnSenetCikisiBankaTahsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSenetCikisiBankaTahsil_ItemClick);
            // 
            // btnMenuIslemBordrosu
            // 
            this.btnMenuIslemBordrosu.Caption = "İşlem Bordrosu";
            this.btnMenuIslemBordrosu.Id = 8;
            this.btnMenuIslemBordrosu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuMusteriCeki),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuMusteriSenedi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuKendiCekimiz, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuBorcSenedimiz)});
            this.btnMenuIslemBordrosu.Name = "btnMenuIslemBordrosu";
            // 
            // btnMenuMusteriCeki
            // 
            this.btnMenuMusteriCeki.Caption = "Müşteri Çeki";
            this.btnMenuMusteriCeki.Id = 9;
            this.btnMenuMusteriCeki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiMusteriyeIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiPortfoydenTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiBankadaTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPortfoydeKarsiliksiz),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBankadaKarsiliksiz),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteridenPortfoyeIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBankadanPortfoyeIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiMusteridenKarsiliksizIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiCirodanTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriCekiTahsilEdilemiyor)});
            this.btnMenuMusteriCeki.Name = "btnMenuMusteriCeki";
            // 
            // btnMusteriCekiMusteriyeIade
            // 
            this.btnMusteriCekiMusteriyeIade.Caption = "Müşteriye İade";
            this.btnMusteriCekiMusteriyeIade.Id = 13;
            this.btnMusteriCekiMusteriyeIade.Name = "btnMusteriCekiMusteriyeIade";
            // 
            // btnMusteriCekiPortfoydenTahsil
            // 
            this.btnMusteriCekiPortfoydenTahsil.Caption = "Portföyden Tahsil";
            this.btnMusteriCekiPortfoydenTahsil.Id = 14;
            this.btnMusteriCekiPortfoydenTahsil.Name = "btnMusteriCekiPortfoydenTahsil";
            // 
            // btnMusteriCekiBankadaTahsil
            // 
            this.btnMusteriCekiBankadaTahsil.Caption = "Bankada Tahsil";
            this.btnMusteriCekiBankadaTahsil.Id = 15;
            this.btnMusteriCekiBankadaTahsil.Name = "btnMusteriCekiBankadaTahsil";
            this.btnMusteriCekiBankadaTahsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMusteriCekiBankadaTahsil_ItemClick);
            // 
            // btnPortfoydeKarsiliksiz
            // 
            this.btnPortfoydeKarsiliksiz.Caption = "Portföyde Karşılıksız";
            this.btnPortfoydeKarsiliksiz.Id = 16;
            this.btnPortfoydeKarsiliksiz.Name = "btnPortfoydeKarsiliksiz";
            // 
            // btnBankadaKarsiliksiz
            // 
            this.btnBankadaKarsiliksiz.Caption = "Bankada Karşılıksız";
            this.btnBankadaKarsiliksiz.Id = 17;
            this.btnBankadaKarsiliksiz.Name = "btnBankadaKarsiliksiz";
            // 
            // btnMusteridenPortfoyeIade
            // 
            this.btnMusteridenPortfoyeIade.Caption = "Müşteriden Portföye İade";
            this.btnMusteridenPortfoyeIade.Id = 18;
            this.btnMusteridenPortfoyeIade.Name = "btnMusteridenPortfoyeIade";
            // 
            // btnBankadanPortfoyeIade
            // 
            this.btnBankadanPortfoyeIade.Caption = "Bankadan Portföye İade";
            this.btnBankadanPortfoyeIade.Id = 19;
            this.btnBankadanPortfoyeIade.Name = "btnBankadanPortfoyeIade";
            // 
            // btnMusteriCekiMusteridenKarsiliksizIade
            // 
            this.btnMusteriCekiMusteridenKarsiliksizIade.Caption = "Müşteriden Karşılıksız İade";
            this.btnMusteriCekiMusteridenKarsiliksizIade.Id = 20;
            this.btnMusteriCekiMusteridenKarsiliksizIade.Name = "btnMusteriCekiMusteridenKarsiliksizIade";
            // 
            // btnMusteriCekiCirodanTahsil
            // 
            this.btnMusteriCekiCirodanTahsil.Caption = "Cirodan Tahsil";
            this.btnMusteriCekiCirodanTahsil.Id = 21;
            this.btnMusteriCekiCirodanTahsil.Name = "btnMusteriCekiCirodanTahsil";
            // 
            // btnMusteriCekiTahsilEdilemiyor
            // 
            this.btnMusteriCekiTahsilEdilemiyor.Caption = "Tahsil Edilemiyor";
            this.btnMusteriCekiTahsilEdilemiyor.Id = 22;
            this.btnMusteriCekiTahsilEdilemiyor.Name = "btnMusteriCekiTahsilEdilemiyor";
            // 
            // btnMenuMusteriSenedi
            // 
            this.btnMenuMusteriSenedi.Caption = "Müşteri Senedi";
            this.btnMenuMusteriSenedi.Id = 10;
            this.btnMenuMusteriSenedi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediMusteridenIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediPortfoydenTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediBankadaTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediPortfoydeProtestolu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediBankadaProtesto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediMusteridenPortfoyeIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediBankadanPortfoyeIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediMusteridenProtestoluIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediCirodanTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMusteriSenediTahsilEdilemiyor)});
            this.btnMenuMusteriSenedi.Name = "btnMenuMusteriSenedi";
            // 
            // btnMusteriSenediMusteridenIade
            // 
            this.btnMusteriSenediMusteridenIade.Caption = "Müşteriden İade";
            this.btnMusteriSenediMusteridenIade.Id = 25;
            this.btnMusteriSenediMusteridenIade.Name = "btnMusteriSenediMusteridenIade";
            // 
            // btnMusteriSenediPortfoydenTahsil
            // 
            this.btnMusteriSenediPortfoydenTahsil.Caption = "Portföyden Tahsil";
            this.btnMusteriSenediPortfoydenTahsil.Id = 26;
            this.btnMusteriSenediPortfoydenTahsil.Name = "btnMusteriSenediPortfoydenTahsil";
            // 
            // btnMusteriSenediBankadaTahsil
            // 
            this.btnMusteriSenediBankadaTahsil.Caption = "Bankada Tahsil";
            this.btnMusteriSenediBankadaTahsil.Id = 27;
            this.btnMusteriSenediBankadaTahsil.Name = "btnMusteriSenediBankadaTahsil";
            this.btnMusteriSenediBankadaTahsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMusteriSenediBankadaTahsil_ItemClick);
            // 
            // btnMusteriSenediPortfoydeProtestolu
            // 
            this.btnMusteriSenediPortfoydeProtestolu.Caption = "Portföyde Protestolu";
            this.btnMusteriSenediPortfoydeProtestolu.Id = 28;
            this.btnMusteriSenediPortfoydeProtestolu.Name = "btnMusteriSenediPortfoydeProtestolu";
            // 
            // btnMusteriSenediBankadaProtesto
            // 
            this.btnMusteriSenediBankadaProtesto.Caption = "Bankada Protesto";
            this.btnMusteriSenediBankadaProtesto.Id = 29;
            this.btnMusteriSenediBankadaProtesto.Name = "btnMusteriSenediBankadaProtesto";
            // 
            // btnMusteriSenediMusteridenPortfoyeIade
            // 
            this.btnMusteriSenediMusteridenPortfoyeIade.Caption = "Müşteriden Portföye İade";
            this.btnMusteriSenediMusteridenPortfoyeIade.Id = 30;
            this.btnMusteriSenediMusteridenPortfoyeIade.Name = "btnMusteriSenediMusteridenPortfoyeIade";
            // 
            // btnMusteriSenediBankadanPortfoyeIade
            // 
            this.btnMusteriSenediBankadanPortfoyeIade.Caption = "Bankadan Portföye İade";
            this.btnMusteriSenediBankadanPortfoyeIade.Id = 31;
            this.btnMusteriSenediBankadanPortfoyeIade.Name = "btnMusteriSenediBankadanPortfoyeIade";
            // 
            // btnMusteriSenediMusteridenProtestoluIade
            // 
            this.btnMusteriSenediMusteridenProtestoluIade.Caption = "Müşteriden Protestolu İade";
            this.btnMusteriSenediMusteridenProtestoluIade.Id = 32;
            this.btnMusteriSenediMusteridenProtestoluIade.Name = "btnMusteriSenediMusteridenProtestoluIade";
            // 
            // btnMusteriSenediCirodanTahsil
            // 
            this.btnMusteriSenediCirodanTahsil.Caption = "Cirodan Tahsil";
            this.btnMusteriSenediCirodanTahsil.Id = 33;
            this.btnMusteriSenediCirodanTahsil.Name = "btnMusteriSenediCirodanTahsil";
            // 
            // btnMusteriSenediTahsilEdilemiyor
            // 
            this.btnMusteriSenediTahsilEdilemiyor.Caption = "Tahsil Edilemiyor";
            this.btnMusteriSenediTahsilEdilemiyor.Id = 34;
            this.btnMusteriSenediTahsilEdilemiyor.Name = "btnMusteriSenediTahsilEdilemiyor";
            // 
            // btnMenuKendiCekimiz
            // 
            this.btnMenuKendiCekimiz.Caption = "Kendi Çekimiz";
            this.btnMenuKendiCekimiz.Id = 11;
            this.btnMenuKendiCekimiz.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKendiCekimizMusteridenIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKendiCekimizMusterideTahsil)});
            this.btnMenuKendiCekimiz.Name = "btnMenuKendiCekimiz";
            // 
            // btnKendiCekimizMusteridenIade
            // 
            this.btnKendiCekimizMusteridenIade.Caption = "Müşteriden İade";
            this.btnKendiCekimizMusteridenIade.Id = 36;
            this.btnKendiCekimizMusteridenIade.Name = "btnKendiCekimizMusteridenIade";
            // 
            // btnKendiCekimizMusterideTahsil
            // 
            this.btnKendiCekimizMusterideTahsil.Caption = "Müşteride Tahsil";
            this.btnKendiCekimizMusterideTahsil.Id = 37;
            this.btnKendiCekimizMusterideTahsil.Name = "btnKendiCekimizMusterideTahsil";
            // 
            // btnMenuBorcSenedimiz
            // 
            this.btnMenuBorcSenedimiz.Caption = "Borç Senedimiz";
            this.btnMenuBorcSenedimiz.Id = 12;
            this.btnMenuBorcSenedimiz.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcSenedimizMusteridenIade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcSenedimizMusterideTahsil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcSenedimizMusterideProtesto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcSenedimizTahsilEdilemiyor)});
            this.btnMenuBorcSenedimiz.Name = "btnMenuBorcSenedimiz";
            // 
            // btnBorcSenedimizMusteridenIade
            // 
            this.btnBorcSenedimizMusteridenIade.Caption = "Müşteriden İade";
            this.btnBorcSenedimizMusteridenIade.Id = 46;
            this.btnBorcSenedimizMusteridenIade.Name = "btnBorcSenedimizMusteridenIade";
            // 
            // btnBorcSenedimizMusterideTahsil
            // 
            this.btnBorcSenedimizMusterideTahsil.Caption = "Müşteride Tahsil";
            this.btnBorcSenedimizMusterideTahsil.Id = 47;
            this.btnBorcSenedimizMusterideTahsil.Name = "btnBorcSenedimizMusterideTahsil";
            // 
            // btnBorcSenedimizMusterideProtesto
            // 
            this.btnBorcSenedimizMusterideProtesto.Caption = "Müşteride Protesto";
            this.btnBorcSenedimizMusterideProtesto.Id = 48;
            this.btnBorcSenedimizMusterideProtesto.Name = "btnBorcSenedimizMusterideProtesto";
            // 
            // btnBorcSenedimizTahsilEdilemiyor
            // 
            this.btnBorcSenedimizTahsilEdilemiyor.Caption = "Tahsil Edilemiyor";
            this.btnBorcSenedimizTahsilEdilemiyor.Id = 49;
            this.btnBorcSenedimizTahsilEdilemiyor.Name = "btnBorcSenedimizTahsilEdilemiyor";
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Caption = "Düzenle";
            this.btnDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDuzenle.Glyph")));
            this.btnDuzenle.Id = 56;
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(60, 0);
            this.btnDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuzenle_ItemClick);
            // 
            // btnSil
            // 
            this.btnSil.Caption = "Sil";
            this.btnSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSil.Glyph")));
            this.btnSil.Id = 57;
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(60, 0);
            this.btnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSil_ItemClick);
            // 
            // btnIncele
            // 
            this.btnIncele.Caption = "İncele";
            this.btnIncele.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIncele.Glyph")));
            this.btnIncele.Id = 58;
            this.btnIncele.Name = "btnIncele";
            this.btnIncele.Size = new System.Drawing.Size(60, 0);
            this.btnIncele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncele_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(582, 78);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 353);
            this.barDockControlBottom.Size = new System.Drawing.Size(582, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 78);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 275);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(582, 78);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 275);
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "barButtonItem29";
            this.barButtonItem29.Id = 35;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "barButtonItem30";
            this.barButtonItem30.Id = 38;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "barButtonItem31";
            this.barButtonItem31.Id = 39;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "barButtonItem32";
            this.barButtonItem32.Id = 40;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "barButtonItem33";
            this.barButtonItem33.Id = 41;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "barButtonItem34";
            this.barButtonItem34.Id = 42;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "barButtonItem35";
            this.barButtonItem35.Id = 43;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "barButtonItem36";
            this.barButtonItem36.Id = 44;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "barButtonItem37";
            this.barButtonItem37.Id = 45;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "barButtonItem42";
            this.barButtonItem42.Id = 50;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "barButtonItem43";
            this.barButtonItem43.Id = 51;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "barButtonItem44";
            this.barButtonItem44.Id = 52;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "barButtonItem45";
            this.barButtonItem45.Id = 53;
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "barButtonItem46";
            this.barButtonItem46.Id = 54;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "barButtonItem47";
            this.barButtonItem47.Id = 55;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(582, 275);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmTur,
            this.clmTarih,
            this.clmBrodroNo,
            this.clmBelgeNo,
            this.clmHesap,
            this.clmToplamTutar,
            this.clmIsyeri});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            this.clmId.AppearanceHeader.Options.UseTextOptions = true;
            this.clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            this.clmId.Width = 100;
            // 
            // clmTur
            // 
            this.clmTur.AppearanceHeader.Options.UseTextOptions = true;
            this.clmTur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmTur.Caption = "Tür";
            this.clmTur.FieldName = "Tur";
            this.clmTur.Name = "clmTur";
            this.clmTur.Visible = true;
            this.clmTur.VisibleIndex = 0;
            this.clmTur.Width = 100;
            // 
            // clmTarih
            // 
            this.clmTarih.AppearanceCell.Options.UseTextOptions = true;
            this.clmTarih.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmTarih.AppearanceHeader.Options.UseTextOptions = true;
            this.clmTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmTarih.Caption = "Tarih";
            this.clmTarih.FieldName = "Tarih";
            this.clmTarih.Name = "clmTarih";
            this.clmTarih.Visible = true;
            this.clmTarih.VisibleIndex = 1;
            this.clmTarih.Width = 100;
            // 
            // clmBrodroNo
            // 
            this.clmBrodroNo.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBrodroNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBrodroNo.Caption = "Bordro No";
            this.clmBrodroNo.FieldName = "BordroNo";
            this.clmBrodroNo.Name = "clmBrodroNo";
            this.clmBrodroNo.Visible = true;
            this.clmBrodroNo.VisibleIndex = 2;
            this.clmBrodroNo.Width = 100;
            // 
            // clmBelgeNo
            // 
            this.clmBelgeNo.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBelgeNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBelgeNo.Caption = "Belge No";
            this.clmBelgeNo.FieldName = "BelgeNo";
            this.clmBelgeNo.Name = "clmBelgeNo";
            this.clmBelgeNo.Visible = true;
            this.clmBelgeNo.VisibleIndex = 3;
            this.clmBelgeNo.Width = 100;
            // 
            // clmHesap
            // 
            this.clmHesap.AppearanceHeader.Options.UseTextOptions = true;
            this.clmHesap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmHesap.Caption = "Hesap";
            this.clmHesap.FieldName = "Hesap";
            this.clmHesap.Name = "clmHesap";
            this.clmHesap.Visible = true;
            this.clmHesap.VisibleIndex = 4;
            this.clmHesap.Width = 100;
            // 
            // clmToplamTutar
            // 
            this.clmToplamTutar.AppearanceCell.Options.UseTextOptions = true;
            this.clmToplamTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmToplamTutar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmToplamTutar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmToplamTutar.Caption = "Toplam Tutar";
            this.clmToplamTutar.DisplayFormat.FormatString = "n2";
            this.clmToplamTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmToplamTutar.FieldName = "ToplamTutar";
            this.clmToplamTutar.Name = "clmToplamTutar";
            this.clmToplamTutar.Visible = true;
            this.clmToplamTutar.VisibleIndex = 5;
            this.clmToplamTutar.Width = 100;
            // 
            // clmIsyeri
            // 
            this.clmIsyeri.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIsyeri.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIsyeri.Caption = "İşyeri";
            this.clmIsyeri.FieldName = "Isyeri";
            this.clmIsyeri.Name = "clmIsyeri";
            this.clmIsyeri.Visible = true;
            this.clmIsyeri.VisibleIndex = 6;
            this.clmIsyeri.Width = 100;
            // 
            // FormCekSenetBordrolari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 353);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormCekSenetBordrolari";
            this.Text = "Çek ve Senet Bordroları";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
        private DevExpress.XtraGrid.Columns.GridColumn clmBrodroNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmHesap;
        private DevExpress.XtraGrid.Columns.GridColumn clmToplamTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clmIsyeri;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCekGirisi;
        private DevExpress.XtraBars.BarButtonItem btnSenetGirisi;
        private DevExpress.XtraBars.BarButtonItem btnCekCikisiCariHesaba;
        private DevExpress.XtraBars.BarButtonItem btnSenetCikisiCariHesaba;
        private DevExpress.XtraBars.BarButtonItem btnCekCikisiBankaTahsil;
        private DevExpress.XtraBars.BarButtonItem btnSenetCikisiBankaTahsil;
        private DevExpress.XtraBars.BarSubItem btnMenuIslemBordrosu;
        private DevExpress.XtraBars.BarSubItem btnMenuMusteriCeki;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiMusteriyeIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiPortfoydenTahsil;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiBankadaTahsil;
        private DevExpress.XtraBars.BarButtonItem btnPortfoydeKarsiliksiz;
        private DevExpress.XtraBars.BarButtonItem btnBankadaKarsiliksiz;
        private DevExpress.XtraBars.BarButtonItem btnMusteridenPortfoyeIade;
        private DevExpress.XtraBars.BarButtonItem btnBankadanPortfoyeIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiMusteridenKarsiliksizIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiCirodanTahsil;
        private DevExpress.XtraBars.BarButtonItem btnMusteriCekiTahsilEdilemiyor;
        private DevExpress.XtraBars.BarSubItem btnMenuMusteriSenedi;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediMusteridenIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediPortfoydenTahsil;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediBankadaTahsil;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediPortfoydeProtestolu;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediBankadaProtesto;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediMusteridenPortfoyeIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediBankadanPortfoyeIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediMusteridenProtestoluIade;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediCirodanTahsil;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSenediTahsilEdilemiyor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarSubItem btnMenuKendiCekimiz;
        private DevExpress.XtraBars.BarSubItem btnMenuBorcSenedimiz;
        private DevExpress.XtraBars.BarButtonItem btnKendiCekimizMusteridenIade;
        private DevExpress.XtraBars.BarButtonItem btnKendiCekimizMusterideTahsil;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem btnBorcSenedimizMusteridenIade;
        private DevExpress.XtraBars.BarButtonItem btnBorcSenedimizMusterideTahsil;
        private DevExpress.XtraBars.BarButtonItem btnBorcSenedimizMusterideProtesto;
        private DevExpress.XtraBars.BarButtonItem btnBorcSenedimizTahsilEdilemiyor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarLargeButtonItem btnDuzenle;
        private DevExpress.XtraBars.BarLargeButtonItem btnSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnIncele;
    }
}
