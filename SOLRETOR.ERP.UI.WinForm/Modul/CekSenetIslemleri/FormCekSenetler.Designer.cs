using DevExpress.XtraGrid.Columns;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    partial class FormCekSenetler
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
                new GridColumn { Name = "clmTur", FieldName = "Tur", Caption = "Tür", Visible = true, VisibleIndex = 0 },
                new GridColumn { Name = "clmDurum", FieldName = "Durum", Caption = "Durum", Visible = true, VisibleIndex = 1 },
                new GridColumn { Name = "clmPortfoyNumarasi", FieldName = "PortfoyNumarasi", Caption = "Portföy Numarası", Visible = true, VisibleIndex = 2 },
                new GridColumn { Name = "clmVadeTarihi", FieldName = "VadeTarihi", Caption = "Vade Tarihi", Visible = true, VisibleIndex = 3, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy" } },
                new GridColumn { Name = "clmBorcluAlacakli", FieldName = "BorcluAlacakli", Caption = "Borçlu / Alacaklı", Visible = true, VisibleIndex = 4 },
                new GridColumn { Name = "clmTutar", FieldName = "Tutar", Caption = "Tutar", Visible = true, VisibleIndex = 5, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "n2" } }});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // FormCekSenetler
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "FormCekSenetler";
            this.Text = "Çek/Senet Kartları";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCekSenetler_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
