/*
 * One form adds, edits or views a stock card. The constructor fills the unit, group-code and
 * special-code pickers, then loads the card by id or builds a new Malzeme card with the next code.
 * BilgileriDoldur copies the card into the editors, and View mode locks them and hides OK.
 * btnOk_Click requires a code and a main unit, then writes the editors back into _stok. It inserts
 * the card or stamps the change, and closes with OK when SaveChanges writes rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Stok kartı ekleme, düzenleme ve inceleme formu.
    /// </summary>
    public partial class FormStok : XtraForm
    {
        /// <summary>
        /// Decides in btnOk_Click whether the card is inserted or only stamped as modified.
        /// </summary>
        private readonly FormOpenMode _formOpenMode;
        /// <summary>
        /// The card shared by fill and save; btnOk_Click writes into this same instance.
        /// </summary>
        private readonly Stok _stok;

        public FormStok(FormOpenMode formOpenMode, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            Text = $"{formOpenMode.ToDisplayString()} - Stok";

            // Seçimler aynı context'in kayıtlarıdır; boş satır isteğe bağlı alanı temizler.
            var birimler = Data.UnitOfWork.GetBirimlerRepository().ToList().ToArray();
            // The main unit gets no empty row, so a real unit must be chosen. The same array fills
            // the second and third unit pickers after their empty rows.
            cmbBirim.Properties.Items.AddRange(birimler);
            foreach (var cmb in new[] { cmbBirim2, cmbBirim3 })
            {
                cmb.Properties.Items.Add(string.Empty);
                cmb.Properties.Items.AddRange(birimler);
            }
            cmbGrupKodu.Properties.Items.Add(string.Empty);
            cmbGrupKodu.Properties.Items.AddRange(Data.UnitOfWork.GetGrupKodlariRepository().ToList());
            cmbOzelKod.Properties.Items.Add(string.Empty);
            cmbOzelKod.Properties.Items.AddRange(Data.UnitOfWork.GetOzelKodlarRepository().ToList());

            // A new card defaults to StokTuru.Malzeme and takes GetYeniKod's code; it stays
            // unsaved until OK.
            _stok = id.HasValue
                ? Data.UnitOfWork.GetStoklarRepository().FirstOrDefault(id.Value)
                : new Stok { Tur = StokTuru.Malzeme, Kod = Data.UnitOfWork.GetStoklarRepository().GetYeniKod() };
            BilgileriDoldur();

            if (formOpenMode == FormOpenMode.View)
            {
                // A chained assignment sets ReadOnly to true on every editor in the list.
                teKod.ReadOnly = teAciklama.ReadOnly = cmbBirim.ReadOnly = cmbBirim2.ReadOnly = seCarpan2.ReadOnly
                    = cmbBirim3.ReadOnly = seCarpan3.ReadOnly = seKDVAlis.ReadOnly = seKDVSatis.ReadOnly
                    = teTartiliBarkod.ReadOnly = cmbGrupKodu.ReadOnly = cmbOzelKod.ReadOnly = true;
                // The checkbox is disabled rather than made read-only, and OK is hidden so View
                // mode cannot save.
                chkKullanimDisi.Enabled = false;
                btnOk.Visible = false;
            }
        }

        private void BilgileriDoldur()
        {
            teKod.Text = _stok.Kod;
            teAciklama.Text = _stok.Aciklama;
            cmbBirim.EditValue = _stok.Birim;
            // The object cast lets a null unit fall back to the empty row.
            cmbBirim2.EditValue = (object)_stok.Birim2 ?? string.Empty;
            seCarpan2.EditValue = _stok.Carpan2;
            cmbBirim3.EditValue = (object)_stok.Birim3 ?? string.Empty;
            seCarpan3.EditValue = _stok.Carpan3;
            seKDVAlis.EditValue = _stok.KDVAlis;
            seKDVSatis.EditValue = _stok.KDVSatis;
            teTartiliBarkod.Text = _stok.TartiliBarkod;
            cmbGrupKodu.EditValue = (object)_stok.GrupKodu ?? string.Empty;
            cmbOzelKod.EditValue = (object)_stok.OzelKod ?? string.Empty;
            chkKullanimDisi.Checked = _stok.KullanimDisi;
        }

        /// <summary>
        /// Zorunlu alanları denetler, kartı kaydeder ve formu OK ile kapatır.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teKod.Text))
            {
                XtraMessageBox.Show("Stok kodu boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Fails when the picker is empty or holds anything but a Birim.
            if (!(cmbBirim.EditValue is Birim))
            {
                XtraMessageBox.Show("Ana birim boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _stok.Kod = teKod.Text;
            _stok.Aciklama = teAciklama.Text;
            _stok.Birim = (Birim)cmbBirim.EditValue;
            _stok.Birim2 = cmbBirim2.EditValue as Birim;
            // A multiplier is kept only with its unit. For example, if Birim2 is the empty row,
            // Carpan2 becomes null whatever the spin shows.
            _stok.Carpan2 = _stok.Birim2 == null ? (double?)null : Convert.ToDouble(seCarpan2.EditValue);
            _stok.Birim3 = cmbBirim3.EditValue as Birim;
            _stok.Carpan3 = _stok.Birim3 == null ? (double?)null : Convert.ToDouble(seCarpan3.EditValue);
            _stok.KDVAlis = Convert.ToDouble(seKDVAlis.EditValue);
            _stok.KDVSatis = Convert.ToDouble(seKDVSatis.EditValue);
            _stok.TartiliBarkod = teTartiliBarkod.Text;
            _stok.GrupKodu = cmbGrupKodu.EditValue as GrupKodu;
            _stok.OzelKod = cmbOzelKod.EditValue as OzelKod;
            // Kullanım dışı kartlar listelerde yalnız "Kullanım Dışı Kartlar" ile görünür.
            _stok.KullanimDisi = chkKullanimDisi.Checked;
            // Aktif is kept as the inverse of KullanimDisi.
            _stok.Aktif = !chkKullanimDisi.Checked;

            // Only Insert mode hands _stok to the repository; editing just stamps the time and
            // user.
            if (_formOpenMode == FormOpenMode.Insert)
            {
                _stok.EkleyenKullaniciId = Session.Id;
                Data.UnitOfWork.GetStoklarRepository().Insert(_stok);
            }
            else
            {
                _stok.DegistirilmeTarihi = DateTime.Now;
                _stok.DegistirenKullaniciId = Session.Id;
            }

            // A zero count leaves the form open.
            if (Data.UnitOfWork.SaveChanges() != 0)
                DialogResult = DialogResult.OK;
        }
    }
}
