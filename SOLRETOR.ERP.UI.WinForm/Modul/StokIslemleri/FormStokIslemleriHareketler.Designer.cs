namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
	partial class FormStokIslemleriHareketler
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStokIslemleriHareketler));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmModul = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmFisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmStokAciklamasi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmBirim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmTutar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmIsyeri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmDepo = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(1182, 603);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.clmModul,
			this.clmTur,
			this.clmTarih,
			this.clmFisNumarasi,
			this.clmStokKodu,
			this.clmStokAciklamasi,
			this.clmBirim,
			this.clmMiktari,
			this.clmBirimFiyat,
			this.clmTutar,
			this.clmIsyeri,
			this.clmDepo});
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
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// clmModul
			// 
			this.clmModul.AppearanceHeader.Options.UseTextOptions = true;
			this.clmModul.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmModul.Caption = "Modül";
			this.clmModul.FieldName = "Modul";
			this.clmModul.Name = "clmModul";
			this.clmModul.Visible = true;
			this.clmModul.VisibleIndex = 0;
			this.clmModul.Width = 125;
			// 
			// clmTur
			// 
			this.clmTur.AppearanceHeader.Options.UseTextOptions = true;
			this.clmTur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmTur.Caption = "Tür";
			this.clmTur.FieldName = "Tur";
			this.clmTur.Name = "clmTur";
			this.clmTur.Visible = true;
			this.clmTur.VisibleIndex = 1;
			this.clmTur.Width = 125;
			// 
			// clmTarih
			// 
			this.clmTarih.AppearanceCell.Options.UseTextOptions = true;
			this.clmTarih.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmTarih.AppearanceHeader.Options.UseTextOptions = true;
			this.clmTarih.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmTarih.Caption = "Tarih";
			this.clmTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
			this.clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.clmTarih.FieldName = "Tarih";
			this.clmTarih.Name = "clmTarih";
			this.clmTarih.Visible = true;
			this.clmTarih.VisibleIndex = 2;
			this.clmTarih.Width = 125;
			// 
			// clmFisNumarasi
			// 
			this.clmFisNumarasi.AppearanceHeader.Options.UseTextOptions = true;
			this.clmFisNumarasi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmFisNumarasi.Caption = "Fiş Numarası";
			this.clmFisNumarasi.FieldName = "FisNumarasi";
			this.clmFisNumarasi.Name = "clmFisNumarasi";
			this.clmFisNumarasi.Visible = true;
			this.clmFisNumarasi.VisibleIndex = 3;
			this.clmFisNumarasi.Width = 125;
			// 
			// clmStokKodu
			// 
			this.clmStokKodu.AppearanceHeader.Options.UseTextOptions = true;
			this.clmStokKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmStokKodu.Caption = "Stok Kodu";
			this.clmStokKodu.FieldName = "StokKodu";
			this.clmStokKodu.Name = "clmStokKodu";
			this.clmStokKodu.Visible = true;
			this.clmStokKodu.VisibleIndex = 4;
			this.clmStokKodu.Width = 125;
			// 
			// clmStokAciklamasi
			// 
			this.clmStokAciklamasi.AppearanceHeader.Options.UseTextOptions = true;
			this.clmStokAciklamasi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmStokAciklamasi.Caption = "Stok Açıklaması";
			this.clmStokAciklamasi.FieldName = "StokAciklamasi";
			this.clmStokAciklamasi.Name = "clmStokAciklamasi";
			this.clmStokAciklamasi.Visible = true;
			this.clmStokAciklamasi.VisibleIndex = 5;
			this.clmStokAciklamasi.Width = 150;
			// 
			// clmBirim
			// 
			this.clmBirim.AppearanceCell.Options.UseTextOptions = true;
			this.clmBirim.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmBirim.AppearanceHeader.Options.UseTextOptions = true;
			this.clmBirim.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmBirim.Caption = "Birim";
			this.clmBirim.FieldName = "Birim";
			this.clmBirim.Name = "clmBirim";
			this.clmBirim.Visible = true;
			this.clmBirim.VisibleIndex = 6;
			this.clmBirim.Width = 125;
			// 
			// clmMiktari
			// 
			this.clmMiktari.AppearanceCell.Options.UseTextOptions = true;
			this.clmMiktari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmMiktari.AppearanceHeader.Options.UseTextOptions = true;
			this.clmMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmMiktari.Caption = "Miktar";
			this.clmMiktari.DisplayFormat.FormatString = "#.##";
			this.clmMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.clmMiktari.FieldName = "Miktar";
			this.clmMiktari.Name = "clmMiktari";
			this.clmMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Miktar", "Toplam: {0:#.##}")});
			this.clmMiktari.Visible = true;
			this.clmMiktari.VisibleIndex = 7;
			this.clmMiktari.Width = 125;
			// 
			// clmBirimFiyat
			// 
			this.clmBirimFiyat.AppearanceCell.Options.UseTextOptions = true;
			this.clmBirimFiyat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.clmBirimFiyat.AppearanceHeader.Options.UseTextOptions = true;
			this.clmBirimFiyat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmBirimFiyat.Caption = "Birim Fiyatı";
			this.clmBirimFiyat.DisplayFormat.FormatString = "n2";
			this.clmBirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.clmBirimFiyat.FieldName = "BirimFiyat";
			this.clmBirimFiyat.Name = "clmBirimFiyat";
			this.clmBirimFiyat.Visible = true;
			this.clmBirimFiyat.VisibleIndex = 8;
			this.clmBirimFiyat.Width = 125;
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
			this.clmTutar.VisibleIndex = 9;
			this.clmTutar.Width = 125;
			// 
			// clmIsyeri
			// 
			this.clmIsyeri.AppearanceHeader.Options.UseTextOptions = true;
			this.clmIsyeri.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmIsyeri.Caption = "İşyeri";
			this.clmIsyeri.FieldName = "Isyeri";
			this.clmIsyeri.Name = "clmIsyeri";
			this.clmIsyeri.Visible = true;
			this.clmIsyeri.VisibleIndex = 10;
			this.clmIsyeri.Width = 100;
			// 
			// clmDepo
			// 
			this.clmDepo.AppearanceHeader.Options.UseTextOptions = true;
			this.clmDepo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.clmDepo.Caption = "Depo";
			this.clmDepo.FieldName = "Depo";
			this.clmDepo.Name = "clmDepo";
			this.clmDepo.Visible = true;
			this.clmDepo.VisibleIndex = 11;
			this.clmDepo.Width = 100;
			// 
			// FormStokIslemleriHareketler
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1182, 603);
			this.Controls.Add(this.gridControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "FormStokIslemleriHareketler";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stok Hareketleri";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStokIslemleriHareketler_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn clmModul;
		private DevExpress.XtraGrid.Columns.GridColumn clmTur;
		private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
		private DevExpress.XtraGrid.Columns.GridColumn clmFisNumarasi;
		private DevExpress.XtraGrid.Columns.GridColumn clmBirim;
		private DevExpress.XtraGrid.Columns.GridColumn clmMiktari;
		private DevExpress.XtraGrid.Columns.GridColumn clmBirimFiyat;
		private DevExpress.XtraGrid.Columns.GridColumn clmTutar;
		private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
		private DevExpress.XtraGrid.Columns.GridColumn clmIsyeri;
		private DevExpress.XtraGrid.Columns.GridColumn clmDepo;
		private DevExpress.XtraGrid.Columns.GridColumn clmStokAciklamasi;
	}
}
