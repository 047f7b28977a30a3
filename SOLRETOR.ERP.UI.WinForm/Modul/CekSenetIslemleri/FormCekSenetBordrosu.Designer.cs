namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    partial class FormCekSenetBordrosu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCekSenetBordrosu));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teBordroNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deBordroTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbIsyeri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCariKartBankaHesabi = new DevExpress.XtraEditors.LabelControl();
            this.beCariKartBankaHesabi = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorcluAlacakli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenPopupMenu = new DevExpress.XtraEditors.SimpleButton();
            this.pmCekSenet = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCekSenetEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenetCiro = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenetDuzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenetSil = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.teBordroNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBordroTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBordroTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCariKartBankaHesabi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCekSenet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bordro No:";
            // 
            // teBordroNo
            // 
            this.teBordroNo.Location = new System.Drawing.Point(108, 19);
            this.teBordroNo.Name = "teBordroNo";
            this.teBordroNo.Properties.MaxLength = 50;
            this.teBordroNo.Size = new System.Drawing.Size(150, 22);
            this.teBordroNo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Bordro Tarihi:";
            // 
            // deBordroTarihi
            // 
            this.deBordroTarihi.EditValue = null;
            this.deBordroTarihi.Location = new System.Drawing.Point(108, 47);
            this.deBordroTarihi.Name = "deBordroTarihi";
            this.deBordroTarihi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBordroTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBordroTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBordroTarihi.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deBordroTarihi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deBordroTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deBordroTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deBordroTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.deBordroTarihi.Size = new System.Drawing.Size(150, 22);
            this.deBordroTarihi.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Belge No:";
            // 
            // teBelgeNo
            // 
            this.teBelgeNo.Location = new System.Drawing.Point(108, 75);
            this.teBelgeNo.Name = "teBelgeNo";
            this.teBelgeNo.Properties.MaxLength = 50;
            this.teBelgeNo.Size = new System.Drawing.Size(150, 22);
            this.teBelgeNo.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "İşyeri:";
            // 
            // cbIsyeri
            // 
            this.cbIsyeri.Location = new System.Drawing.Point(108, 103);
            this.cbIsyeri.Name = "cbIsyeri";
            this.cbIsyeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsyeri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsyeri.Size = new System.Drawing.Size(150, 22);
            this.cbIsyeri.TabIndex = 7;
            // 
            // lblCariKartBankaHesabi
            // 
            this.lblCariKartBankaHesabi.Location = new System.Drawing.Point(284, 22);
            this.lblCariKartBankaHesabi.Name = "lblCariKartBankaHesabi";
            this.lblCariKartBankaHesabi.Size = new System.Drawing.Size(67, 16);
            this.lblCariKartBankaHesabi.TabIndex = 8;
            this.lblCariKartBankaHesabi.Text = "Cari Hesap:";
            // 
            // beCariKartBankaHesabi
            // 
            this.beCariKartBankaHesabi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beCariKartBankaHesabi.Location = new System.Drawing.Point(284, 47);
            this.beCariKartBankaHesabi.Name = "beCariKartBankaHesabi";
            this.beCariKartBankaHesabi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Sil", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.beCariKartBankaHesabi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beCariKartBankaHesabi.Size = new System.Drawing.Size(486, 22);
            this.beCariKartBankaHesabi.TabIndex = 9;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(13, 143);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(757, 330);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmNo,
            this.clmVade,
            this.clmBorcluAlacakli,
            this.clmTutar});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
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
            this.clmId.Width = 200;
            // 
            // clmNo
            // 
            this.clmNo.AppearanceHeader.Options.UseTextOptions = true;
            this.clmNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmNo.Caption = "No";
            this.clmNo.FieldName = "PortfoyNumarasi";
            this.clmNo.Name = "clmNo";
            this.clmNo.Visible = true;
            this.clmNo.VisibleIndex = 0;
            this.clmNo.Width = 200;
            // 
            // clmVade
            // 
            this.clmVade.AppearanceCell.Options.UseTextOptions = true;
            this.clmVade.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmVade.AppearanceHeader.Options.UseTextOptions = true;
            this.clmVade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmVade.Caption = "Vade";
            this.clmVade.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.clmVade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmVade.FieldName = "VadeTarihi";
            this.clmVade.Name = "clmVade";
            this.clmVade.Visible = true;
            this.clmVade.VisibleIndex = 1;
            this.clmVade.Width = 200;
            // 
            // clmBorcluAlacakli
            // 
            this.clmBorcluAlacakli.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBorcluAlacakli.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBorcluAlacakli.Caption = "Borçlu/Alacaklı";
            this.clmBorcluAlacakli.FieldName = "BorcluAlacakli";
            this.clmBorcluAlacakli.Name = "clmBorcluAlacakli";
            this.clmBorcluAlacakli.Visible = true;
            this.clmBorcluAlacakli.VisibleIndex = 2;
            this.clmBorcluAlacakli.Width = 200;
            // 
            // clmTutar
            // 
            this.clmTutar.AppearanceCell.Options.UseTextOptions = true;
            this.clmTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmTutar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmTutar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmTutar.Caption = "Tutar";
            this.clmTutar.DisplayFormat.FormatString = "n2";
            this.clmTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmTutar.FieldName = "Tutar";
            this.clmTutar.Name = "clmTutar";
            this.clmTutar.Visible = true;
            this.clmTutar.VisibleIndex = 3;
            this.clmTutar.Width = 200;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(12, 493);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 16);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teAciklama.Location = new System.Drawing.Point(12, 515);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Properties.MaxLength = 250;
            this.teAciklama.Size = new System.Drawing.Size(488, 22);
            this.teAciklama.TabIndex = 12;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(564, 511);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "Kaydet";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(670, 511);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Vazgeç";
            // 
            // btnOpenPopupMenu
            // 
            this.btnOpenPopupMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPopupMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPopupMenu.Image")));
            this.btnOpenPopupMenu.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnOpenPopupMenu.Location = new System.Drawing.Point(745, 112);
            this.btnOpenPopupMenu.Name = "btnOpenPopupMenu";
            this.btnOpenPopupMenu.Size = new System.Drawing.Size(25, 25);
            this.btnOpenPopupMenu.TabIndex = 15;
            this.btnOpenPopupMenu.ToolTip = "Menü";
            this.btnOpenPopupMenu.Click += new System.EventHandler(this.btnOpenPopupMenu_Click);
            // 
            // pmCekSenet
            // 
            this.pmCekSenet.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.btnCekSenetEkle, "Ekle", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCekSenetCiro, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCekSenetDuzenle, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCekSenetSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.pmCekSenet.Manager = this.barManager1;
            this.pmCekSenet.Name = "pmCekSenet";
            this.pmCekSenet.ShowCaption = true;
            // 
            // btnCekSenetEkle
            // 
            this.btnCekSenetEkle.Caption = "Ekle";
            this.btnCekSenetEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetEkle.Glyph")));
            this.btnCekSenetEkle.Id = 0;
            this.btnCekSenetEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetEkle.LargeGlyph")));
            this.btnCekSenetEkle.Name = "btnCekSenetEkle";
            this.btnCekSenetEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetEkle_ItemClick);
            // 
            // btnCekSenetCiro
            // 
            this.btnCekSenetCiro.Caption = "Ciro";
            this.btnCekSenetCiro.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetCiro.Glyph")));
            this.btnCekSenetCiro.Id = 1;
            this.btnCekSenetCiro.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetCiro.LargeGlyph")));
            this.btnCekSenetCiro.Name = "btnCekSenetCiro";
            this.btnCekSenetCiro.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCekSenetCiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetCiro_ItemClick);
            // 
            // btnCekSenetDuzenle
            // 
            this.btnCekSenetDuzenle.Caption = "Düzenle";
            this.btnCekSenetDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetDuzenle.Glyph")));
            this.btnCekSenetDuzenle.Id = 2;
            this.btnCekSenetDuzenle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetDuzenle.LargeGlyph")));
            this.btnCekSenetDuzenle.Name = "btnCekSenetDuzenle";
            this.btnCekSenetDuzenle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCekSenetDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetDuzenle_ItemClick);
            // 
            // btnCekSenetSil
            // 
            this.btnCekSenetSil.Caption = "Sil";
            this.btnCekSenetSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetSil.Glyph")));
            this.btnCekSenetSil.Id = 3;
            this.btnCekSenetSil.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCekSenetSil.LargeGlyph")));
            this.btnCekSenetSil.Name = "btnCekSenetSil";
            this.btnCekSenetSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetSil_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCekSenetEkle,
            this.btnCekSenetCiro,
            this.btnCekSenetDuzenle,
            this.btnCekSenetSil});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(782, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 553);
            this.barDockControlBottom.Size = new System.Drawing.Size(782, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 553);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(782, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 553);
            // 
            // FormCekSenetBordrosu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(782, 553);
            this.Controls.Add(this.btnOpenPopupMenu);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.teAciklama);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.beCariKartBankaHesabi);
            this.Controls.Add(this.lblCariKartBankaHesabi);
            this.Controls.Add(this.cbIsyeri);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teBelgeNo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deBordroTarihi);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teBordroNo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FormCekSenetBordrosu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Çek Senet Bordrosu";
            ((System.ComponentModel.ISupportInitialize)(this.teBordroNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBordroTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBordroTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsyeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCariKartBankaHesabi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCekSenet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teBordroNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deBordroTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbIsyeri;
        private DevExpress.XtraEditors.LabelControl lblCariKartBankaHesabi;
        private DevExpress.XtraEditors.ButtonEdit beCariKartBankaHesabi;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmVade;
        private DevExpress.XtraGrid.Columns.GridColumn clmBorcluAlacakli;
        private DevExpress.XtraGrid.Columns.GridColumn clmTutar;
        private DevExpress.XtraEditors.SimpleButton btnOpenPopupMenu;
        private DevExpress.XtraBars.PopupMenu pmCekSenet;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetEkle;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetCiro;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetDuzenle;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetSil;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
