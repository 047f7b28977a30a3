namespace SOLRETOR.ERP.UI.WinForm
{
    partial class FormTheme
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
            this.lblTema = new DevExpress.XtraEditors.LabelControl();
            this.cmbTema = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTema
            // 
            this.lblTema.Location = new System.Drawing.Point(12, 15);
            this.lblTema.Name = "lblTema";
            this.lblTema.Text = "Tema";
            // 
            // cmbTema
            // 
            this.cmbTema.Location = new System.Drawing.Point(70, 12);
            this.cmbTema.Name = "cmbTema";
            this.cmbTema.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTema.Size = new System.Drawing.Size(180, 22);
            this.cmbTema.TabIndex = 0;
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(170, 45);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 26);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // FormTheme
            // 
            this.AcceptButton = this.btnTamam;
            this.ClientSize = new System.Drawing.Size(264, 82);
            this.Controls.Add(this.lblTema);
            this.Controls.Add(this.cmbTema);
            this.Controls.Add(this.btnTamam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tema";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblTema;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTema;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
    }
}
