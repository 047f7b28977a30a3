namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    partial class FormCekSenet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCekSenet));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tePortfoyNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deVadeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teBorcluAlacakli = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teTCVergiKimlikNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teBankaAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teBankaSubeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teHesapNumarasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teIBAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.seTutar = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tePortfoyNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVadeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVadeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBorcluAlacakli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTCVergiKimlikNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankaSubeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapNumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Portföy Numarası:";
            // 
            // tePortfoyNumarasi
            // 
            this.tePortfoyNumarasi.EditValue = "";
            this.tePortfoyNumarasi.Location = new System.Drawing.Point(130, 20);
            this.tePortfoyNumarasi.Name = "tePortfoyNumarasi";
            this.tePortfoyNumarasi.Properties.MaxLength = 50;
            this.tePortfoyNumarasi.Size = new System.Drawing.Size(150, 22);
            this.tePortfoyNumarasi.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Vade Tarihi:";
            // 
            // deVadeTarihi
            // 
            this.deVadeTarihi.EditValue = null;
            this.deVadeTarihi.Location = new System.Drawing.Point(130, 48);
            this.deVadeTarihi.Name = "deVadeTarihi";
            this.deVadeTarihi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deVadeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVadeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVadeTarihi.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deVadeTarihi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deVadeTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deVadeTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deVadeTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.deVadeTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deVadeTarihi.Size = new System.Drawing.Size(150, 22);
            this.deVadeTarihi.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 16);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Seri No:";
            // 
            // teSeriNo
            // 
            this.teSeriNo.Location = new System.Drawing.Point(130, 104);
            this.teSeriNo.Name = "teSeriNo";
            this.teSeriNo.Properties.MaxLength = 50;
            this.teSeriNo.Size = new System.Drawing.Size(150, 22);
            this.teSeriNo.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 135);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 16);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Borçlu/Alacaklı:";
            // 
            // teBorcluAlacakli
            // 
            this.teBorcluAlacakli.Location = new System.Drawing.Point(130, 132);
            this.teBorcluAlacakli.Name = "teBorcluAlacakli";
            this.teBorcluAlacakli.Properties.MaxLength = 50;
            this.teBorcluAlacakli.Size = new System.Drawing.Size(150, 22);
            this.teBorcluAlacakli.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 163);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(112, 16);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "TC/Vergi Kimlik No:";
            // 
            // teTCVergiKimlikNumarasi
            // 
            this.teTCVergiKimlikNumarasi.Location = new System.Drawing.Point(130, 160);
            this.teTCVergiKimlikNumarasi.Name = "teTCVergiKimlikNumarasi";
            this.teTCVergiKimlikNumarasi.Properties.MaxLength = 11;
            this.teTCVergiKimlikNumarasi.Size = new System.Drawing.Size(150, 22);
            this.teTCVergiKimlikNumarasi.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(300, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 16);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Banka Adı:";
            // 
            // teBankaAdi
            // 
            this.teBankaAdi.Location = new System.Drawing.Point(409, 17);
            this.teBankaAdi.Name = "teBankaAdi";
            this.teBankaAdi.Properties.MaxLength = 50;
            this.teBankaAdi.Size = new System.Drawing.Size(150, 22);
            this.teBankaAdi.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(300, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(91, 16);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Banka Şube No:";
            // 
            // teBankaSubeNo
            // 
            this.teBankaSubeNo.Location = new System.Drawing.Point(409, 46);
            this.teBankaSubeNo.Name = "teBankaSubeNo";
            this.teBankaSubeNo.Properties.MaxLength = 50;
            this.teBankaSubeNo.Size = new System.Drawing.Size(150, 22);
            this.teBankaSubeNo.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(300, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(98, 16);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Hesap Numarası:";
            // 
            // teHesapNumarasi
            // 
            this.teHesapNumarasi.Location = new System.Drawing.Point(409, 75);
            this.teHesapNumarasi.Name = "teHesapNumarasi";
            this.teHesapNumarasi.Properties.MaxLength = 50;
            this.teHesapNumarasi.Size = new System.Drawing.Size(150, 22);
            this.teHesapNumarasi.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(300, 107);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 16);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "IBAN:";
            // 
            // teIBAN
            // 
            this.teIBAN.Location = new System.Drawing.Point(409, 104);
            this.teIBAN.Name = "teIBAN";
            this.teIBAN.Properties.MaxLength = 50;
            this.teIBAN.Size = new System.Drawing.Size(150, 22);
            this.teIBAN.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(300, 163);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 16);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Tutar:";
            // 
            // seTutar
            // 
            this.seTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTutar.Location = new System.Drawing.Point(409, 160);
            this.seTutar.Name = "seTutar";
            this.seTutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTutar.Properties.DisplayFormat.FormatString = "n2";
            this.seTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTutar.Properties.EditFormat.FormatString = "n2";
            this.seTutar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTutar.Properties.Mask.EditMask = "n2";
            this.seTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTutar.Size = new System.Drawing.Size(150, 22);
            this.seTutar.TabIndex = 19;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(353, 210);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "Kaydet";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(459, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Vazgeç";
            // 
            // FormCekSenet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(571, 252);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.seTutar);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.teIBAN);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.teHesapNumarasi);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teBankaSubeNo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.teBankaAdi);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.teTCVergiKimlikNumarasi);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.teBorcluAlacakli);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teSeriNo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deVadeTarihi);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tePortfoyNumarasi);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCekSenet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Çek Senet";
            this.Shown += new System.EventHandler(this.FormCekSenet_Shown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FormCekSenet_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tePortfoyNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVadeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVadeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBorcluAlacakli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTCVergiKimlikNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBankaSubeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHesapNumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTutar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tePortfoyNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deVadeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teSeriNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teBorcluAlacakli;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teTCVergiKimlikNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teBankaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teBankaSubeNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teHesapNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teIBAN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit seTutar;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
