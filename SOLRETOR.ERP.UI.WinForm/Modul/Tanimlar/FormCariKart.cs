/*
 * One form adds, edits or views a current-account card. The constructor fills the group-code and
 * special-code pickers and loads the card by id, or creates an unsaved one with the repository's
 * next code. BilgileriDoldur copies the card into the editors, and in View mode every editor is
 * locked and OK is hidden. btnOk_Click copies the editors back into the same _cariKart object and
 * stamps the user. It closes with OK only when SaveChanges reports written rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Cari kart ekleme, düzenleme ve inceleme formu.
    /// </summary>
    public partial class FormCariKart : XtraForm
    {
        /// <summary>
        /// Fixed at construction; btnOk_Click reads it to choose between inserting the card and
        /// stamping a modification.
        /// </summary>
        private readonly FormOpenMode _formOpenMode;
        /// <summary>
        /// The single card object shared by BilgileriDoldur and btnOk_Click; edits go straight into
        /// it.
        /// </summary>
        private readonly CariKart _cariKart;

        public FormCariKart(FormOpenMode formOpenMode, int? id)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            Text = $"{formOpenMode.ToDisplayString()} - Cari Kart";

            // Boş satır isteğe bağlı kodu temizler.
            cmbGrupKodu.Properties.Items.Add(string.Empty);
            cmbGrupKodu.Properties.Items.AddRange(Data.UnitOfWork.GetGrupKodlariRepository().ToList());
            cmbOzelKod.Properties.Items.Add(string.Empty);
            cmbOzelKod.Properties.Items.AddRange(Data.UnitOfWork.GetOzelKodlarRepository().ToList());

            var repository = Data.UnitOfWork.GetCariKartlarRepository();
            // With an id the card is loaded; without one, a new card gets the next code from
            // GetYeniKod but is not inserted until OK.
            _cariKart = id.HasValue ? repository.FirstOrDefault(id.Value) : new CariKart { Kod = repository.GetYeniKod() };
            BilgileriDoldur();

            if (formOpenMode == FormOpenMode.View)
            {
                // View mode locks every text editor and both code pickers.
                foreach (var edit in new BaseEdit[] { teKod, teUnvan, teIl, teIlce, teAdres, teIlgili, teEmail, teTelefon, teTCKimlikNumarasi,
                             teVergiKimlikNumarasi, teVergiDairesi, teVergiDairesiKodu, cmbGrupKodu, cmbOzelKod })
                    edit.ReadOnly = true;
                // The checkbox and OK button are handled separately, so nothing can be changed or
                // saved.
                chkKullanimDisi.Enabled = false;
                btnOk.Visible = false;
            }
        }

        private void BilgileriDoldur()
        {
            teKod.Text = _cariKart.Kod;
            teUnvan.Text = _cariKart.Aciklama;
            teIl.Text = _cariKart.Il;
            teIlce.Text = _cariKart.Ilce;
            teAdres.Text = _cariKart.Adres;
            teIlgili.Text = _cariKart.IlgiliAdSoyad;
            teEmail.Text = _cariKart.IlgiliEmail;
            teTelefon.Text = _cariKart.IlgiliTelefon;
            teTCKimlikNumarasi.Text = _cariKart.TCKimlikNumarasi;
            teVergiKimlikNumarasi.Text = _cariKart.VergiKimlikNumarasi;
            teVergiDairesi.Text = _cariKart.VergiDairesi;
            teVergiDairesiKodu.Text = _cariKart.VergiDairesiKodu;
            // The object cast lets ?? mix the entity with a string; a null code selects the empty
            // row added in the constructor.
            cmbGrupKodu.EditValue = (object)_cariKart.GrupKodu ?? string.Empty;
            cmbOzelKod.EditValue = (object)_cariKart.OzelKod ?? string.Empty;
            chkKullanimDisi.Checked = _cariKart.KullanimDisi;
        }

        /// <summary>
        /// Kod zorunlu; boşsa uyarır ve kaydetmez. Kaydedince formu OK ile kapatır.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teKod.Text))
            {
                XtraMessageBox.Show("Cari kart kodu boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the code is trimmed; the other texts are stored as typed.
            _cariKart.Kod = teKod.Text.Trim();
            _cariKart.Aciklama = teUnvan.Text;
            _cariKart.Il = teIl.Text;
            _cariKart.Ilce = teIlce.Text;
            _cariKart.Adres = teAdres.Text;
            _cariKart.IlgiliAdSoyad = teIlgili.Text;
            _cariKart.IlgiliEmail = teEmail.Text;
            _cariKart.IlgiliTelefon = teTelefon.Text;
            _cariKart.TCKimlikNumarasi = teTCKimlikNumarasi.Text;
            _cariKart.VergiKimlikNumarasi = teVergiKimlikNumarasi.Text;
            _cariKart.VergiDairesi = teVergiDairesi.Text;
            _cariKart.VergiDairesiKodu = teVergiDairesiKodu.Text;
            // `as` turns the empty-string row into null, so choosing it clears the code.
            _cariKart.GrupKodu = cmbGrupKodu.EditValue as GrupKodu;
            _cariKart.OzelKod = cmbOzelKod.EditValue as OzelKod;
            // Kullanım dışı kartlar listede yalnız "Kullanım Dışı Kartlar" ile görünür.
            _cariKart.KullanimDisi = chkKullanimDisi.Checked;
            // Aktif is always stored as the inverse of KullanimDisi.
            _cariKart.Aktif = !chkKullanimDisi.Checked;

            // Only Insert mode hands the card to the repository; the else branch just stamps the
            // time and user on the loaded card.
            if (_formOpenMode == FormOpenMode.Insert)
            {
                _cariKart.EkleyenKullaniciId = Session.Id;
                Data.UnitOfWork.GetCariKartlarRepository().Insert(_cariKart);
            }
            else
            {
                _cariKart.DegistirilmeTarihi = DateTime.Now;
                _cariKart.DegistirenKullaniciId = Session.Id;
            }

            // A zero result leaves the form open with no DialogResult set.
            if (Data.UnitOfWork.SaveChanges() != 0)
                DialogResult = DialogResult.OK;
        }
    }
}
