namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormStoklar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStoklar));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnStokEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnStokDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnStokSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnStokIncele = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKullanimDisiKartlar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFiyatKartlari = new DevExpress.XtraBars.BarSubItem();
            this.btnSatisFiyatKartlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlisFiyatKartlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarkod = new DevExpress.XtraBars.BarSubItem();
            this.btnBarkodYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarkoduOlmayanlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarkodUret = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkstreMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnEkstreGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkstreGoruntuleRapor = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAnaBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVAlis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmOzelKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnHizliOlustur = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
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
            this.btnStokEkle,
            this.btnStokDuzenle,
            this.btnStokSil,
            this.btnStokIncele,
            this.btnFiyatKartlari,
            this.btnSatisFiyatKartlari,
            this.btnAlisFiyatKartlari,
            this.btnKullanimDisiKartlar,
            this.btnEkstreMenu,
            this.btnEkstreGoruntule,
            this.btnEkstreGoruntuleRapor,
            this.btnBarkod,
            this.btnBarkoduOlmayanlar,
            this.btnBarkodUret,
            this.btnBarkodYazdir,
            this.btnHizliOlustur});
            this.barManager1.MaxItemId = 21;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnStokEkle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnStokDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnStokSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnStokIncele, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnKullanimDisiKartlar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFiyatKartlari, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBarkod, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEkstreMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnHizliOlustur, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnStokEkle
            // 
            this.btnStokEkle.Caption = "Ekle";
            this.btnStokEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStokEkle.Glyph")));
            this.btnStokEkle.Id = 4;
            this.btnStokEkle.Name = "btnStokEkle";
            this.btnStokEkle.Size = new System.Drawing.Size(60, 0);
            this.btnStokEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokEkle_ItemClick);
            // 
            // btnStokDuzenle
            // 
            this.btnStokDuzenle.Caption = "Düzenle";
            this.btnStokDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStokDuzenle.Glyph")));
            this.btnStokDuzenle.Id = 5;
            this.btnStokDuzenle.Name = "btnStokDuzenle";
            this.btnStokDuzenle.Size = new System.Drawing.Size(60, 0);
            this.btnStokDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokDuzenle_ItemClick);
            // 
            // btnStokSil
            // 
            this.btnStokSil.Caption = "Sil";
            this.btnStokSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStokSil.Glyph")));
            this.btnStokSil.Id = 6;
            this.btnStokSil.Name = "btnStokSil";
            this.btnStokSil.Size = new System.Drawing.Size(60, 0);
            this.btnStokSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokSil_ItemClick);
            // 
            // btnStokIncele
            // 
            this.btnStokIncele.Caption = "İncele";
            this.btnStokIncele.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStokIncele.Glyph")));
            this.btnStokIncele.Id = 7;
            this.btnStokIncele.Name = "btnStokIncele";
            this.btnStokIncele.Size = new System.Drawing.Size(60, 0);
            this.btnStokIncele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokIncele_ItemClick);
            // 
            // btnKullanimDisiKartlar
            // 
            this.btnKullanimDisiKartlar.Caption = "Kullanım Dışı Kartlar";
            this.btnKullanimDisiKartlar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKullanimDisiKartlar.Glyph")));
            this.btnKullanimDisiKartlar.Id = 12;
            this.btnKullanimDisiKartlar.Name = "btnKullanimDisiKartlar";
            this.btnKullanimDisiKartlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKullanimDisiKartlar_ItemClick);
            // 
            // btnFiyatKartlari
            // 
            this.btnFiyatKartlari.Caption = "Fiyat Kartları";
            this.btnFiyatKartlari.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFiyatKartlari.Glyph")));
            this.btnFiyatKartlari.Id = 8;
            this.btnFiyatKartlari.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSatisFiyatKartlari),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlisFiyatKartlari)});
            this.btnFiyatKartlari.Name = "btnFiyatKartlari";
            // 
            // btnSatisFiyatKartlari
            // 
            this.btnSatisFiyatKartlari.Caption = "Satış - Fiyat Kartları";
            this.btnSatisFiyatKartlari.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSatisFiyatKartlari.Glyph")));
            this.btnSatisFiyatKartlari.Id = 9;
            this.btnSatisFiyatKartlari.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSatisFiyatKartlari.LargeGlyph")));
            this.btnSatisFiyatKartlari.Name = "btnSatisFiyatKartlari";
            this.btnSatisFiyatKartlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatisFiyatKartlari_ItemClick);
            // 
            // btnAlisFiyatKartlari
            // 
            this.btnAlisFiyatKartlari.Caption = "Alış - Fiyat Kartları";
            this.btnAlisFiyatKartlari.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAlisFiyatKartlari.Glyph")));
            this.btnAlisFiyatKartlari.Id = 10;
            this.btnAlisFiyatKartlari.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAlisFiyatKartlari.LargeGlyph")));
            this.btnAlisFiyatKartlari.Name = "btnAlisFiyatKartlari";
            this.btnAlisFiyatKartlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlisFiyatKartlari_ItemClick);
            // 
            // btnBarkod
            // 
            this.btnBarkod.Caption = "Barkod";
            this.btnBarkod.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarkod.Glyph")));
            this.btnBarkod.Id = 16;
            this.btnBarkod.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBarkodYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBarkoduOlmayanlar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBarkodUret)});
            this.btnBarkod.Name = "btnBarkod";
            // 
            // btnBarkodYazdir
            // 
            this.btnBarkodYazdir.Caption = "Barkod Yazdır";
            this.btnBarkodYazdir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarkodYazdir.Glyph")));
            this.btnBarkodYazdir.Id = 19;
            this.btnBarkodYazdir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBarkodYazdir.LargeGlyph")));
            this.btnBarkodYazdir.Name = "btnBarkodYazdir";
            this.btnBarkodYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarkodYazdir_ItemClick);
            // 
            // btnBarkoduOlmayanlar
            // 
            this.btnBarkoduOlmayanlar.Caption = "Barkodu Olmayalar";
            this.btnBarkoduOlmayanlar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarkoduOlmayanlar.Glyph")));
            this.btnBarkoduOlmayanlar.Id = 17;
            this.btnBarkoduOlmayanlar.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBarkoduOlmayanlar.LargeGlyph")));
            this.btnBarkoduOlmayanlar.Name = "btnBarkoduOlmayanlar";
            this.btnBarkoduOlmayanlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarkoduOlmayanlar_ItemClick);
            // 
            // btnBarkodUret
            // 
            this.btnBarkodUret.Caption = "Barkod Üret";
            this.btnBarkodUret.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarkodUret.Glyph")));
            this.btnBarkodUret.Id = 18;
            this.btnBarkodUret.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBarkodUret.LargeGlyph")));
            this.btnBarkodUret.Name = "btnBarkodUret";
            this.btnBarkodUret.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarkodUret_ItemClick);
            // 
            // btnEkstreMenu
            // 
            this.btnEkstreMenu.Caption = "Ekstre";
            this.btnEkstreMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnEkstreMenu.Glyph")));
            this.btnEkstreMenu.Id = 13;
            this.btnEkstreMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEkstreGoruntule),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEkstreGoruntuleRapor, true)});
            this.btnEkstreMenu.Name = "btnEkstreMenu";
            // 
            // btnEkstreGoruntule
            // 
            this.btnEkstreGoruntule.Caption = "Ekstre";
            this.btnEkstreGoruntule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnEkstreGoruntule.Glyph")));
            this.btnEkstreGoruntule.Id = 14;
            this.btnEkstreGoruntule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEkstreGoruntule.LargeGlyph")));
            this.btnEkstreGoruntule.Name = "btnEkstreGoruntule";
            this.btnEkstreGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkstreGoruntule_ItemClick);
            // 
            // btnEkstreGoruntuleRapor
            // 
            this.btnEkstreGoruntuleRapor.Caption = "Ekstre (Rapor)";
            this.btnEkstreGoruntuleRapor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnEkstreGoruntuleRapor.Glyph")));
            this.btnEkstreGoruntuleRapor.Id = 15;
            this.btnEkstreGoruntuleRapor.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEkstreGoruntuleRapor.LargeGlyph")));
            this.btnEkstreGoruntuleRapor.Name = "btnEkstreGoruntuleRapor";
            this.btnEkstreGoruntuleRapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkstreGoruntuleRapor_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1182, 78);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 603);
            this.barDockControlBottom.Size = new System.Drawing.Size(1182, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 78);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1182, 78);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1182, 525);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmKod,
            this.clmAciklama,
            this.clmAnaBirim,
            this.clmMiktari,
            this.clmKDVAlis,
            this.clmKDVSatis,
            this.clmBarkod,
            this.clmGrupKodu,
            this.clmOzelKod});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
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
            // clmKod
            // 
            this.clmKod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 1;
            this.clmKod.Width = 200;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.clmAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 2;
            this.clmAciklama.Width = 250;
            // 
            // clmAnaBirim
            // 
            this.clmAnaBirim.AppearanceHeader.Options.UseTextOptions = true;
            this.clmAnaBirim.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmAnaBirim.Caption = "Ana Birim";
            this.clmAnaBirim.FieldName = "AnaBirim";
            this.clmAnaBirim.Name = "clmAnaBirim";
            this.clmAnaBirim.Visible = true;
            this.clmAnaBirim.VisibleIndex = 3;
            this.clmAnaBirim.Width = 125;
            // 
            // clmMiktari
            // 
            this.clmMiktari.AppearanceHeader.Options.UseTextOptions = true;
            this.clmMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmMiktari.Caption = "Stok Miktarı";
            this.clmMiktari.FieldName = "Miktar";
            this.clmMiktari.Name = "clmMiktari";
            this.clmMiktari.Visible = true;
            this.clmMiktari.VisibleIndex = 4;
            this.clmMiktari.Width = 125;
            // 
            // clmKDVAlis
            // 
            this.clmKDVAlis.AppearanceHeader.Options.UseTextOptions = true;
            this.clmKDVAlis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmKDVAlis.Caption = "KDV (Alış)";
            this.clmKDVAlis.FieldName = "KDVAlis";
            this.clmKDVAlis.Name = "clmKDVAlis";
            this.clmKDVAlis.Visible = true;
            this.clmKDVAlis.VisibleIndex = 5;
            this.clmKDVAlis.Width = 100;
            // 
            // clmKDVSatis
            // 
            this.clmKDVSatis.AppearanceHeader.Options.UseTextOptions = true;
            this.clmKDVSatis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmKDVSatis.Caption = "KDV (Satış)";
            this.clmKDVSatis.FieldName = "KDVSatis";
            this.clmKDVSatis.Name = "clmKDVSatis";
            this.clmKDVSatis.Visible = true;
            this.clmKDVSatis.VisibleIndex = 6;
            this.clmKDVSatis.Width = 100;
            // 
            // clmBarkod
            // 
            this.clmBarkod.AppearanceCell.Options.UseTextOptions = true;
            this.clmBarkod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBarkod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBarkod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBarkod.Caption = "Barkod";
            this.clmBarkod.FieldName = "Barkod";
            this.clmBarkod.Name = "clmBarkod";
            this.clmBarkod.Visible = true;
            this.clmBarkod.VisibleIndex = 8;
            this.clmBarkod.Width = 125;
            // 
            // clmGrupKodu
            // 
            this.clmGrupKodu.AppearanceHeader.Options.UseTextOptions = true;
            this.clmGrupKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmGrupKodu.Caption = "Grup Kodu";
            this.clmGrupKodu.FieldName = "GrupKodu";
            this.clmGrupKodu.Name = "clmGrupKodu";
            this.clmGrupKodu.Visible = true;
            this.clmGrupKodu.VisibleIndex = 7;
            this.clmGrupKodu.Width = 125;
            // 
            // clmOzelKod
            // 
            this.clmOzelKod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmOzelKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmOzelKod.Caption = "Özel Kod 1";
            this.clmOzelKod.FieldName = "OzelKod";
            this.clmOzelKod.Name = "clmOzelKod";
            this.clmOzelKod.Visible = true;
            this.clmOzelKod.VisibleIndex = 9;
            this.clmOzelKod.Width = 125;
            // 
            // btnHizliOlustur
            // 
            this.btnHizliOlustur.Caption = "Hızlı Oluştur";
            this.btnHizliOlustur.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHizliOlustur.Glyph")));
            this.btnHizliOlustur.Id = 20;
            this.btnHizliOlustur.Name = "btnHizliOlustur";
            this.btnHizliOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHizliOlustur_ItemClick);
            // 
            // FormStoklar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 603);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FormStoklar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stoklar";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStoklar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmAnaBirim;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVSatis;
        private DevExpress.XtraGrid.Columns.GridColumn clmOzelKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVAlis;
        private DevExpress.XtraGrid.Columns.GridColumn clmGrupKodu;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokDuzenle;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokIncele;
        private DevExpress.XtraBars.BarSubItem btnFiyatKartlari;
        private DevExpress.XtraBars.BarButtonItem btnSatisFiyatKartlari;
        private DevExpress.XtraBars.BarButtonItem btnAlisFiyatKartlari;
        private DevExpress.XtraBars.BarLargeButtonItem btnKullanimDisiKartlar;
        private DevExpress.XtraBars.BarSubItem btnEkstreMenu;
        private DevExpress.XtraBars.BarButtonItem btnEkstreGoruntule;
        private DevExpress.XtraBars.BarButtonItem btnEkstreGoruntuleRapor;
        private DevExpress.XtraBars.BarSubItem btnBarkod;
        private DevExpress.XtraBars.BarButtonItem btnBarkoduOlmayanlar;
        private DevExpress.XtraBars.BarButtonItem btnBarkodUret;
        private DevExpress.XtraGrid.Columns.GridColumn clmBarkod;
        private DevExpress.XtraBars.BarButtonItem btnBarkodYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnHizliOlustur;
    }
}
