using System;
using System.Windows.Forms;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using DevExpress.XtraEditors;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    public partial class FormCekSenet : DevExpress.XtraEditors.XtraForm
    {
        private CekSenetKarti _kart;
        private FormOpenMode _openMode;
        private CekSenetKartiTuru _kartTuru;
        private CekSenetDurumu _cekSenetDurumu;

        public string PortfoyNumarasi
        {
            set
            {
                // A null value leaves the field as it is. Set after construction, this overrides
                // the number BilgileriDoldur showed. The card takes the new number only when
                // KartiDoldur runs.
                if (value != null)
                    tePortfoyNumarasi.Text = Sablon.Artir(value);
            }
        }

        public CekSenetKarti Selected
        {
            // This is never null after construction, even when the dialog was cancelled, so
            // callers check DialogResult first.
            get { return _kart; }
        }

        /// <summary>
        /// Form açıldığında kullanıcıdan kart bilgilerini alıp veri nesnesi ve işlemlerin yapıldığı class'daki nitelinkelere set eden fonksiyon.
        /// </summary>
        public FormCekSenet(FormOpenMode openMode, CekSenetKartiTuru kartTuru, CekSenetKarti kart = null)
        {
            this.InitializeComponent();

            //openmode ve kart turu değerleri ilk önce forma set edilip daha sonra inıt çağırılıyor..!
            this._openMode = openMode;
            this._kartTuru = kartTuru;
            // Init replaces a null card with a new one, so this must be assigned before Init runs.
            this._kart = kart;

            // Received items start in the portfolio and issued ones in their own status. This is used
            // only when a new card is created in Init.
            switch (kartTuru)
            {
                case CekSenetKartiTuru.MusteriCeki:
                    _cekSenetDurumu = CekSenetDurumu.Portfoyde;
                    break;
                case CekSenetKartiTuru.MusteriSenedi:
                    _cekSenetDurumu = CekSenetDurumu.Portfoyde;
                    break;
                case CekSenetKartiTuru.KendiCekimiz:
                    _cekSenetDurumu = CekSenetDurumu.KendiCekimiz;
                    break;
                case CekSenetKartiTuru.BorcSenedimiz:
                    _cekSenetDurumu = CekSenetDurumu.BorcSenedimiz;
                    break;
                default:
                    // The exception follows the message box, so the caller gets no form.
                    MessageBox.Show("Kart türü hatası.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new ArgumentOutOfRangeException("kartTuru");
            }

            this.Init();
        }

        void FormCekSenet_Shown(object sender, EventArgs e)
        {
            seTutar.Focus();
        }

        /// <summary>
        /// Kart bilgilerini dolduran, form açılırken çalışan ve event'ları bağlayan metot.
        /// </summary>
        void Init()
        {
            this.Text = string.Format("{0} - {1}", _openMode.ToDisplayString(), _kartTuru.ToDisplayString());

            if (_openMode == FormOpenMode.Select)
            {
                // This replaces the title set above.
                this.Text = string.Format("[Ekle] - {0}", _kartTuru.ToDisplayString());
                btnOk.Text = "Ekle";
            }

            if (_kart == null)
            {
                _kart = new CekSenetKarti();
                _kart.Tur = _kartTuru;
                _kart.Durum = _cekSenetDurumu;
                _kart.PortfoyNumarasi = Data.UnitOfWork.GetCekSenetKartlariRepository().GetYeniPortfoyNumarasi();
                _kart.VadeTarihi = DateTime.Now;
            }

            this.BilgileriDoldur();

            // Form işlemlerine göre butonlara asıl button event'ı bağlandı.
            switch (_openMode)
            {
                case FormOpenMode.Insert:
                    btnOk.Click += new EventHandler((s, e) => this.KontrolEtKapat());
                    break;
                // Update and Select only copy the fields into the card and close the dialog.
                // Saving is left to the caller.
                case FormOpenMode.Update:
                    btnOk.Click += new EventHandler((s, e) => this.KontrolEtKapat());
                    break;
                case FormOpenMode.View:
                    // No OK handler is attached here, and SetReadOnly hides the button.
                    this.SetReadOnly();
                    break;
                case FormOpenMode.Select:
                    btnOk.Click += new EventHandler((s, e) =>
                        {
                            KontrolEtKapat();
                        });
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Fonksiyona gelen veri nesnesindeki alanların nitelik ve kontrollerini doldurur.
        /// </summary>
        void BilgileriDoldur()
        {
            tePortfoyNumarasi.Text = _kart.PortfoyNumarasi;
            deVadeTarihi.EditValue = _kart.VadeTarihi;
            teSeriNo.Text = _kart.SeriNo;
            teBorcluAlacakli.Text = _kart.BorcluAlacakli;
            teTCVergiKimlikNumarasi.Text = _kart.TCVergiKimlikNumarasi;
            teBankaAdi.Text = _kart.BankaAdi;
            teBankaSubeNo.Text = _kart.BankaSubeNo;
            teHesapNumarasi.Text = _kart.HesapNumarasi;
            teIBAN.Text = _kart.IBAN;
            seTutar.EditValue = _kart.Tutar;
        }

        /// <summary>
        /// Kartı ileri aktarılmak üzere nitelik ve kontrollerini fonksiyona gelen veri nesnisine doldurup ileri aktarır.
        /// </summary>
        void KartiDoldur()
        {
            _kart.PortfoyNumarasi = tePortfoyNumarasi.Text;
            // The designer sets AllowNullInput to False on this date editor, which this unboxing
            // cast relies on.
            _kart.VadeTarihi = (DateTime)deVadeTarihi.EditValue;
            _kart.SeriNo = teSeriNo.Text;
            _kart.BorcluAlacakli = teBorcluAlacakli.Text;
            _kart.TCVergiKimlikNumarasi = teTCVergiKimlikNumarasi.Text;
            _kart.BankaAdi = teBankaAdi.Text;
            _kart.BankaSubeNo = teBankaSubeNo.Text;
            _kart.HesapNumarasi = teHesapNumarasi.Text;
            _kart.IBAN = teIBAN.Text;
            // Tutar is a Single, so the decimal amount keeps only about seven significant digits.
            // For example, 12345678.91 becomes 12345679.
            _kart.Tutar = Convert.ToSingle(seTutar.EditValue);
        }

        /// <summary>
        /// Tüm alanları salt okunur yapar ve kaydet butonunu gizler.
        /// </summary>
        void SetReadOnly()
        {
            tePortfoyNumarasi.ReadOnly
            = deVadeTarihi.ReadOnly
            = teSeriNo.ReadOnly
            = teBorcluAlacakli.ReadOnly
            = teTCVergiKimlikNumarasi.ReadOnly
            = teBankaAdi.ReadOnly
            = teBankaSubeNo.ReadOnly
            = teHesapNumarasi.ReadOnly
            = teIBAN.ReadOnly = seTutar.ReadOnly = true;

            btnOk.Visible = false;
        }

        /// <summary>
        /// KartiDoldur() fonksiyonu sonucu veri nesnesi dolduruğu için onu repository üzerinden doğrudan kaydeder eğer kayıt gerçekleşirse formu Günceller ve kapatır.
        /// </summary>
        void Ekle()
        {
            this.KartiDoldur();
            Data.UnitOfWork.GetCekSenetKartlariRepository().Insert(_kart);
            Int32 result = Data.UnitOfWork.SaveChanges();

            // A zero result leaves DialogResult unset, so the dialog stays open.
            if (result != 0)
            {
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// KartiDoldur() fonksiyonu sonucu veri nesnesine tekrar set edilmiş olan değerleri burada update edip.
        /// kaydetmeye çalışıyoruz eğer kayıt gerçekleşirse formu Günceller ve kapatır.
        /// </summary>
        void Guncelle()
        {
            this.KartiDoldur();
            _kart.Tutar = (Single)seTutar.EditValue;
            Int32 result = Data.UnitOfWork.SaveChanges();

            if (result != 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Fonksiyon çalıştığı zaman tutar değerinin 0 olup olmadığına bakılır eğer 0 ise tutarın 0 olamayacağını ekranda gösterir, 0 değil ise 
        /// KartiDoldur() fonksiyonu çağırılarak bildiğimiz gibi gelecek veri nesnesini doldurur.
        /// Ardından Forma döner DialogResult güncellenir ve form kapatılır.
        /// </summary>
        void KontrolEtKapat()
        {
            // Convert.ToDecimal returns 0 for null, so an empty amount is refused as well.
            // Negative amounts pass this check.
            if (Convert.ToDecimal(seTutar.EditValue) == 0)
            {
                XtraMessageBox.Show("Tutar 0 olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                seTutar.Focus();
            }
            else if (string.IsNullOrWhiteSpace(teBorcluAlacakli.Text))
            {
                XtraMessageBox.Show("Borçlu/Alacaklı boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teBorcluAlacakli.Focus();
            }
            else if (_openMode == FormOpenMode.Insert)
            {
                Ekle();
            }
            else
            {
                KartiDoldur();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// F2 does what OK does: the same checks, then the save or OK once they pass. View mode
        /// has no OK, so F2 does nothing there.
        /// </summary>
        private void FormCekSenet_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && _openMode != FormOpenMode.View)
            {
                this.KontrolEtKapat();
            }
        }
    }
}
