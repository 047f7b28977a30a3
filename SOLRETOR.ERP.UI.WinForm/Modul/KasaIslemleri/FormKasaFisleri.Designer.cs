using DevExpress.XtraGrid.Columns;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    partial class FormKasaFisleri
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
            this.gridView1.Columns.AddRange(new GridColumn[] {
                new GridColumn { Name = "clmModul", FieldName = "Modul", Caption = "Modül", Visible = true, VisibleIndex = 0 },
                new GridColumn { Name = "clmTur", FieldName = "Tur", Caption = "Tür", Visible = true, VisibleIndex = 1 },
                new GridColumn { Name = "clmTarih", FieldName = "Tarih", Caption = "Tarih", Visible = true, VisibleIndex = 2, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy HH:mm" } },
                new GridColumn { Name = "clmFisNumarasi", FieldName = "FisNumarasi", Caption = "Fiş Numarası", Visible = true, VisibleIndex = 3 },
                new GridColumn { Name = "clmAciklama", FieldName = "Aciklama", Caption = "Açıklama", Visible = true, VisibleIndex = 4 },
                new GridColumn { Name = "clmBakiye", FieldName = "Bakiye", Caption = "Bakiye", Visible = true, VisibleIndex = 5, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "n2" } },
                new GridColumn { Name = "clmIsyeri", FieldName = "Isyeri", Caption = "İşyeri", Visible = true, VisibleIndex = 6 }});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // FormKasaFisleri
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "FormKasaFisleri";
            this.Text = "Kasa Fişleri";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKasaFisleri_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
