namespace SOLRETOR.ERP.UI.WinForm
{
    partial class Login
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
            this.lblKullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.teKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.teSifre = new DevExpress.XtraEditors.TextEdit();
            this.cmbFirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGiris = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 15);
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(12, 45);
            this.lblSifre.Text = "Şifre";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(12, 75);
            this.lblFirma.Text = "Firma";
            // 
            // teKullaniciAdi
            // 
            this.teKullaniciAdi.Location = new System.Drawing.Point(110, 12);
            this.teKullaniciAdi.Name = "teKullaniciAdi";
            this.teKullaniciAdi.Size = new System.Drawing.Size(200, 20);
            this.teKullaniciAdi.TabIndex = 0;
            // 
            // teSifre
            // 
            this.teSifre.Location = new System.Drawing.Point(110, 42);
            this.teSifre.Name = "teSifre";
            this.teSifre.Properties.PasswordChar = '*';
            this.teSifre.Size = new System.Drawing.Size(200, 20);
            this.teSifre.TabIndex = 1;
            // 
            // cmbFirma
            // 
            this.cmbFirma.Location = new System.Drawing.Point(110, 72);
            this.cmbFirma.Name = "cmbFirma";
            this.cmbFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFirma.Size = new System.Drawing.Size(200, 20);
            this.cmbFirma.TabIndex = 2;
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new System.Drawing.Point(154, 105);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(75, 25);
            this.btnGiris.TabIndex = 3;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(235, 105);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 25);
            this.btnIptal.TabIndex = 4;
            this.btnIptal.Text = "İptal";
            // 
            // Login
            // 
            this.AcceptButton = this.btnGiris;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(324, 142);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.teKullaniciAdi);
            this.Controls.Add(this.teSifre);
            this.Controls.Add(this.cmbFirma);
            this.Controls.Add(this.btnGiris);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLRETOR ERP - Giriş";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.TextEdit teKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit teSifre;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFirma;
        private DevExpress.XtraEditors.SimpleButton btnGiris;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
    }
}
