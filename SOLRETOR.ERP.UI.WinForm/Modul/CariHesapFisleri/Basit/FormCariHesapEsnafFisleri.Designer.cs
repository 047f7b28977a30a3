namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit
{
    partial class FormCariHesapEsnafFisleri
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seTutar = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnBorc = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlacak = new DevExpress.XtraEditors.SimpleButton();
            this.lblBakiye = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmTur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFisNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.deTarih);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.seTutar);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.teAciklama);
            this.panel1.Controls.Add(this.btnBorc);
            this.panel1.Controls.Add(this.btnAlacak);
            this.panel1.Controls.Add(this.lblBakiye);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 80);
            this.panel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tarih:";
            // 
            // deTarih
            // 
            this.deTarih.Location = new System.Drawing.Point(70, 12);
            this.deTarih.Name = "deTarih";
            this.deTarih.Size = new System.Drawing.Size(120, 22);
            this.deTarih.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(210, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tutar:";
            // 
            // seTutar
            // 
            this.seTutar.Location = new System.Drawing.Point(260, 12);
            this.seTutar.Name = "seTutar";
            this.seTutar.Size = new System.Drawing.Size(130, 22);
            this.seTutar.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(410, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Açıklama:";
            // 
            // teAciklama
            // 
            this.teAciklama.Location = new System.Drawing.Point(480, 12);
            this.teAciklama.Name = "teAciklama";
            this.teAciklama.Size = new System.Drawing.Size(300, 22);
            this.teAciklama.TabIndex = 3;
            // 
            // btnBorc
            // 
            this.btnBorc.Location = new System.Drawing.Point(480, 42);
            this.btnBorc.Name = "btnBorc";
            this.btnBorc.Size = new System.Drawing.Size(145, 30);
            this.btnBorc.TabIndex = 4;
            this.btnBorc.Text = "Borç Fişi Ekle";
            this.btnBorc.Click += new System.EventHandler(this.btnBorc_Click);
            // 
            // btnAlacak
            // 
            this.btnAlacak.Location = new System.Drawing.Point(635, 42);
            this.btnAlacak.Name = "btnAlacak";
            this.btnAlacak.Size = new System.Drawing.Size(145, 30);
            this.btnAlacak.TabIndex = 5;
            this.btnAlacak.Text = "Alacak Fişi Ekle";
            this.btnAlacak.Click += new System.EventHandler(this.btnAlacak_Click);
            // 
            // lblBakiye
            // 
            this.lblBakiye.Location = new System.Drawing.Point(12, 50);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Text = "Bakiye:";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 6;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmTur,
            this.clmFisNumarasi,
            this.clmTarih,
            this.clmAciklama,
            this.clmBorc,
            this.clmAlacak});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // clmTur
            // 
            this.clmTur.Caption = "Tür";
            this.clmTur.FieldName = "Tur";
            this.clmTur.Name = "clmTur";
            this.clmTur.Visible = true;
            this.clmTur.VisibleIndex = 0;
            // 
            // clmFisNumarasi
            // 
            this.clmFisNumarasi.Caption = "Fiş No";
            this.clmFisNumarasi.FieldName = "FisNumarasi";
            this.clmFisNumarasi.Name = "clmFisNumarasi";
            this.clmFisNumarasi.Visible = true;
            this.clmFisNumarasi.VisibleIndex = 1;
            // 
            // clmTarih
            // 
            this.clmTarih.Caption = "Tarih";
            this.clmTarih.DisplayFormat.FormatString = "d";
            this.clmTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmTarih.FieldName = "Tarih";
            this.clmTarih.Name = "clmTarih";
            this.clmTarih.Visible = true;
            this.clmTarih.VisibleIndex = 2;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 3;
            // 
            // clmBorc
            // 
            this.clmBorc.Caption = "Borç";
            this.clmBorc.DisplayFormat.FormatString = "n2";
            this.clmBorc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBorc.FieldName = "Borc";
            this.clmBorc.Name = "clmBorc";
            this.clmBorc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "{0:n2}")});
            this.clmBorc.Visible = true;
            this.clmBorc.VisibleIndex = 4;
            // 
            // clmAlacak
            // 
            this.clmAlacak.Caption = "Alacak";
            this.clmAlacak.DisplayFormat.FormatString = "n2";
            this.clmAlacak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmAlacak.FieldName = "Alacak";
            this.clmAlacak.Name = "clmAlacak";
            this.clmAlacak.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "{0:n2}")});
            this.clmAlacak.Visible = true;
            this.clmAlacak.VisibleIndex = 5;
            // 
            // FormCariHesapEsnafFisleri
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FormCariHesapEsnafFisleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Esnaf Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deTarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seTutar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teAciklama;
        private DevExpress.XtraEditors.SimpleButton btnBorc;
        private DevExpress.XtraEditors.SimpleButton btnAlacak;
        private DevExpress.XtraEditors.LabelControl lblBakiye;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmTur;
        private DevExpress.XtraGrid.Columns.GridColumn clmFisNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarih;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmBorc;
        private DevExpress.XtraGrid.Columns.GridColumn clmAlacak;
    }
}
