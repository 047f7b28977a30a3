namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    partial class FormNumaraSablonlari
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
            this.clmAd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNumara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNumara = new DevExpress.XtraEditors.LabelControl();
            this.txtNumara = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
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
            this.clmAd,
            this.clmNumara});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // clmAd
            // 
            this.clmAd.Caption = "Modül";
            this.clmAd.FieldName = "Ad";
            this.clmAd.Name = "clmAd";
            this.clmAd.Visible = true;
            this.clmAd.VisibleIndex = 0;
            // 
            // clmNumara
            // 
            this.clmNumara.Caption = "Sıradaki Numara";
            this.clmNumara.FieldName = "Numara";
            this.clmNumara.Name = "clmNumara";
            this.clmNumara.Visible = true;
            this.clmNumara.VisibleIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNumara);
            this.panel1.Controls.Add(this.txtNumara);
            this.panel1.Controls.Add(this.btnKaydet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 46);
            this.panel1.TabIndex = 1;
            // 
            // lblNumara
            // 
            this.lblNumara.Location = new System.Drawing.Point(12, 15);
            this.lblNumara.Name = "lblNumara";
            this.lblNumara.Text = "Numara";
            // 
            // txtNumara
            // 
            this.txtNumara.Location = new System.Drawing.Point(90, 12);
            this.txtNumara.Name = "txtNumara";
            this.txtNumara.Properties.MaxLength = 50;
            this.txtNumara.Size = new System.Drawing.Size(200, 22);
            this.txtNumara.TabIndex = 0;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(390, 10);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 26);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FormNumaraSablonlari
            // 
            this.ClientSize = new System.Drawing.Size(484, 300);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FormNumaraSablonlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Numara Şablonları";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmAd;
        private DevExpress.XtraGrid.Columns.GridColumn clmNumara;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblNumara;
        private DevExpress.XtraEditors.TextEdit txtNumara;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
