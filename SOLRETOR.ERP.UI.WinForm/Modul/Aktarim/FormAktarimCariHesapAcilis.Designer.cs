namespace SOLRETOR.ERP.UI.WinForm.Modul.Aktarim
{
    partial class FormAktarimCariHesapAcilis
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
            this.btnSatirEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatirSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTCKimlikNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVergiKimlikNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVergiDairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSatirEkle);
            this.panel1.Controls.Add(this.btnSatirSil);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 50);
            this.panel1.TabIndex = 1;
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Location = new System.Drawing.Point(12, 10);
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.Size = new System.Drawing.Size(100, 30);
            this.btnSatirEkle.TabIndex = 0;
            this.btnSatirEkle.Text = "Satır Ekle";
            this.btnSatirEkle.Click += new System.EventHandler(this.btnSatirEkle_Click);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Location = new System.Drawing.Point(122, 10);
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Size = new System.Drawing.Size(100, 30);
            this.btnSatirSil.TabIndex = 1;
            this.btnSatirSil.Text = "Satır Sil";
            this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(668, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Oluştur";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(778, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            this.clmUnvan,
            this.clmIl,
            this.clmIlce,
            this.clmAdres,
            this.clmIlgili,
            this.clmEmail,
            this.clmTelefon,
            this.clmTCKimlikNo,
            this.clmVergiKimlikNo,
            this.clmVergiDairesi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // clmKod
            // 
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            this.clmKod.Width = 100;
            // 
            // clmUnvan
            // 
            this.clmUnvan.Caption = "Ünvan";
            this.clmUnvan.FieldName = "Unvan";
            this.clmUnvan.Name = "clmUnvan";
            this.clmUnvan.Visible = true;
            this.clmUnvan.VisibleIndex = 1;
            this.clmUnvan.Width = 100;
            // 
            // clmIl
            // 
            this.clmIl.Caption = "İl";
            this.clmIl.FieldName = "Il";
            this.clmIl.Name = "clmIl";
            this.clmIl.Visible = true;
            this.clmIl.VisibleIndex = 2;
            this.clmIl.Width = 100;
            // 
            // clmIlce
            // 
            this.clmIlce.Caption = "İlçe";
            this.clmIlce.FieldName = "Ilce";
            this.clmIlce.Name = "clmIlce";
            this.clmIlce.Visible = true;
            this.clmIlce.VisibleIndex = 3;
            this.clmIlce.Width = 100;
            // 
            // clmAdres
            // 
            this.clmAdres.Caption = "Adres";
            this.clmAdres.FieldName = "Adres";
            this.clmAdres.Name = "clmAdres";
            this.clmAdres.Visible = true;
            this.clmAdres.VisibleIndex = 4;
            this.clmAdres.Width = 100;
            // 
            // clmIlgili
            // 
            this.clmIlgili.Caption = "İlgili";
            this.clmIlgili.FieldName = "Ilgili";
            this.clmIlgili.Name = "clmIlgili";
            this.clmIlgili.Visible = true;
            this.clmIlgili.VisibleIndex = 5;
            this.clmIlgili.Width = 100;
            // 
            // clmEmail
            // 
            this.clmEmail.Caption = "Email";
            this.clmEmail.FieldName = "Email";
            this.clmEmail.Name = "clmEmail";
            this.clmEmail.Visible = true;
            this.clmEmail.VisibleIndex = 6;
            this.clmEmail.Width = 100;
            // 
            // clmTelefon
            // 
            this.clmTelefon.Caption = "Telefon";
            this.clmTelefon.FieldName = "Telefon";
            this.clmTelefon.Name = "clmTelefon";
            this.clmTelefon.Visible = true;
            this.clmTelefon.VisibleIndex = 7;
            this.clmTelefon.Width = 100;
            // 
            // clmTCKimlikNo
            // 
            this.clmTCKimlikNo.Caption = "TC Kimlik No";
            this.clmTCKimlikNo.FieldName = "TCKimlikNo";
            this.clmTCKimlikNo.Name = "clmTCKimlikNo";
            this.clmTCKimlikNo.Visible = true;
            this.clmTCKimlikNo.VisibleIndex = 8;
            this.clmTCKimlikNo.Width = 100;
            // 
            // clmVergiKimlikNo
            // 
            this.clmVergiKimlikNo.Caption = "Vergi Kimlik No";
            this.clmVergiKimlikNo.FieldName = "VergiKimlikNo";
            this.clmVergiKimlikNo.Name = "clmVergiKimlikNo";
            this.clmVergiKimlikNo.Visible = true;
            this.clmVergiKimlikNo.VisibleIndex = 9;
            this.clmVergiKimlikNo.Width = 100;
            // 
            // clmVergiDairesi
            // 
            this.clmVergiDairesi.Caption = "Vergi Dairesi";
            this.clmVergiDairesi.FieldName = "VergiDairesi";
            this.clmVergiDairesi.Name = "clmVergiDairesi";
            this.clmVergiDairesi.Visible = true;
            this.clmVergiDairesi.VisibleIndex = 10;
            this.clmVergiDairesi.Width = 100;
            // 
            // FormAktarimCariHesapAcilis
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(890, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FormAktarimCariHesapAcilis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kart Hızlı Oluştur";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnSatirEkle;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn clmIl;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlce;
        private DevExpress.XtraGrid.Columns.GridColumn clmAdres;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgili;
        private DevExpress.XtraGrid.Columns.GridColumn clmEmail;
        private DevExpress.XtraGrid.Columns.GridColumn clmTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn clmTCKimlikNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiKimlikNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiDairesi;
    }
}
