namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    partial class FormKasaIslemleriKasalar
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKod,
            this.clmAciklama,
            this.clmBakiye});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // clmKod
            // 
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            // 
            // clmBakiye
            // 
            this.clmBakiye.Caption = "Bakiye";
            this.clmBakiye.DisplayFormat.FormatString = "n2";
            this.clmBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBakiye.FieldName = "Bakiye";
            this.clmBakiye.Name = "clmBakiye";
            this.clmBakiye.Visible = true;
            this.clmBakiye.VisibleIndex = 2;
            // 
            // FormKasaIslemleriKasalar
            // 
            this.ClientSize = new System.Drawing.Size(484, 300);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "FormKasaIslemleriKasalar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kasa Seçiniz";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKasaIslemleriKasalar_KeyDown);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmBakiye;
    }
}
