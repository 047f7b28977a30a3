namespace SOLRETOR.ERP.UI.WinForm.Modul.Faturalar
{
	partial class FormFaturalar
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
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmDurum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmFaturaNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmBelgeNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmCariHesapKodu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmCariHesapUnvani = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmToplamIndirim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clmNetTutar = new DevExpress.XtraGrid.Columns.GridColumn();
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
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.clmTur,
			this.clmDurum,
			this.clmTarih,
			this.clmFaturaNumarasi,
			this.clmBelgeNumarasi,
			this.clmCariHesapKodu,
			this.clmCariHesapUnvani,
			this.clmToplamIndirim,
			this.clmNetTutar});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// clmTur
			// 
			this.clmTur.Caption = "Tür";
			this.clmTur.FieldName = "Tur";
			this.clmTur.Name = "clmTur";
			this.clmTur.Visible = true;
			this.clmTur.VisibleIndex = 0;
			this.clmTur.Width = 125;
			// 
			// clmDurum
			// 
			this.clmDurum.Caption = "Durum";
			this.clmDurum.FieldName = "Durum";
			this.clmDurum.Name = "clmDurum";
			this.clmDurum.Visible = true;
			this.clmDurum.VisibleIndex = 1;
			this.clmDurum.Width = 125;
			// 
			// clmTarih
			// 
			this.clmTarih.Caption = "Tarih";
			this.clmTarih.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
			this.clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.clmTarih.FieldName = "Tarih";
			this.clmTarih.Name = "clmTarih";
			this.clmTarih.Visible = true;
			this.clmTarih.VisibleIndex = 2;
			this.clmTarih.Width = 125;
			// 
			// clmFaturaNumarasi
			// 
			this.clmFaturaNumarasi.Caption = "Fatura Numarası";
			this.clmFaturaNumarasi.FieldName = "FaturaNumarasi";
			this.clmFaturaNumarasi.Name = "clmFaturaNumarasi";
			this.clmFaturaNumarasi.Visible = true;
			this.clmFaturaNumarasi.VisibleIndex = 3;
			this.clmFaturaNumarasi.Width = 125;
			// 
			// clmBelgeNumarasi
			// 
			this.clmBelgeNumarasi.Caption = "Belge Numarası";
			this.clmBelgeNumarasi.FieldName = "BelgeNumarasi";
			this.clmBelgeNumarasi.Name = "clmBelgeNumarasi";
			this.clmBelgeNumarasi.Visible = true;
			this.clmBelgeNumarasi.VisibleIndex = 4;
			this.clmBelgeNumarasi.Width = 125;
			// 
			// clmCariHesapKodu
			// 
			this.clmCariHesapKodu.Caption = "Cari Hesap Kodu";
			this.clmCariHesapKodu.FieldName = "CariHesapKodu";
			this.clmCariHesapKodu.Name = "clmCariHesapKodu";
			this.clmCariHesapKodu.Visible = true;
			this.clmCariHesapKodu.VisibleIndex = 5;
			this.clmCariHesapKodu.Width = 125;
			// 
			// clmCariHesapUnvani
			// 
			this.clmCariHesapUnvani.Caption = "Cari Hesap Ünvanı";
			this.clmCariHesapUnvani.FieldName = "CariHesapUnvani";
			this.clmCariHesapUnvani.Name = "clmCariHesapUnvani";
			this.clmCariHesapUnvani.Visible = true;
			this.clmCariHesapUnvani.VisibleIndex = 6;
			this.clmCariHesapUnvani.Width = 150;
			// 
			// clmToplamIndirim
			// 
			this.clmToplamIndirim.Caption = "Toplam İndirim";
			this.clmToplamIndirim.DisplayFormat.FormatString = "n2";
			this.clmToplamIndirim.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.clmToplamIndirim.FieldName = "ToplamIndirim";
			this.clmToplamIndirim.Name = "clmToplamIndirim";
			this.clmToplamIndirim.Visible = true;
			this.clmToplamIndirim.VisibleIndex = 7;
			this.clmToplamIndirim.Width = 125;
			// 
			// clmNetTutar
			// 
			this.clmNetTutar.Caption = "Net Tutar";
			this.clmNetTutar.DisplayFormat.FormatString = "n2";
			this.clmNetTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.clmNetTutar.FieldName = "NetTutar";
			this.clmNetTutar.Name = "clmNetTutar";
			this.clmNetTutar.Visible = true;
			this.clmNetTutar.VisibleIndex = 8;
			this.clmNetTutar.Width = 125;
			// 
			// FormFaturalar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1182, 603);
			this.Controls.Add(this.gridControl1);
			this.KeyPreview = true;
			this.Name = "FormFaturalar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Faturalar";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFaturalar_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn clmTur;
		private DevExpress.XtraGrid.Columns.GridColumn clmDurum;
		private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
		private DevExpress.XtraGrid.Columns.GridColumn clmFaturaNumarasi;
		private DevExpress.XtraGrid.Columns.GridColumn clmBelgeNumarasi;
		private DevExpress.XtraGrid.Columns.GridColumn clmCariHesapKodu;
		private DevExpress.XtraGrid.Columns.GridColumn clmCariHesapUnvani;
		private DevExpress.XtraGrid.Columns.GridColumn clmToplamIndirim;
		private DevExpress.XtraGrid.Columns.GridColumn clmNetTutar;
	}
}
