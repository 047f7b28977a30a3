using System;
using System.ComponentModel;
using System.Data.Entity.Infrastructure;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Kod/Açıklama tanımlarının (birim, banka, işyeri, kasa) listesi: ekler, düzenler, siler.
    /// Every open mode does all three.
    /// </summary>
    public partial class FormTanim<T> : XtraForm where T : TanimEntity, new()
    {
        /// <summary>
        /// Data.Refresh opens a new unit of work, so the repository is taken anew each time.
        /// </summary>
        private readonly Func<IRepository<T>> _repository;

        /// <summary>
        /// The record double-clicked into the edits; Kaydet writes to it.
        /// </summary>
        private T _secili;

        public FormTanim(string baslik, Func<IRepository<T>> repository)
        {
            InitializeComponent();
            Text = baslik;
            _repository = repository;
            LoadData();
        }

        private void LoadData()
        {
            gridControl1.DataSource = new BindingList<T>(_repository().ToList());
        }

        /// <summary>
        /// Kod is required: an empty one is reported and nothing is saved.
        /// </summary>
        private bool KodBos()
        {
            if (!string.IsNullOrWhiteSpace(txtKod.Text))
                return false;
            XtraMessageBox.Show("Kod boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        private void Yaz(T kayit)
        {
            kayit.Kod = txtKod.Text.Trim();
            kayit.Aciklama = txtAciklama.Text;
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        protected void btnEkle_Click(object sender, EventArgs e)
        {
            if (KodBos())
                return;
            var kayit = new T();
            _repository().Insert(kayit);
            Yaz(kayit);
        }

        protected void btnKaydet_Click(object sender, EventArgs e)
        {
            if (_secili != null && !KodBos())
                Yaz(_secili);
        }

        protected void btnSil_Click(object sender, EventArgs e)
        {
            var kayit = gridView1.GetFocusedRow() as T;
            if (kayit == null || XtraMessageBox.Show($"{kayit.Kod} kodlu kaydı silmek istediğinize emin misiniz?",
                "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            _repository().Delete(kayit);
            try
            {
                Data.UnitOfWork.SaveChanges();
            }
            catch (Exception ex) when (ex is DbUpdateException || ex is InvalidOperationException)
            {
                // A record that other records use stays (EF refuses it, or the store's foreign key
                // does); a new unit of work drops the failed delete.
                Data.Refresh();
                XtraMessageBox.Show("Kayıt kullanıldığı için silinemez.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            _secili = null;
            txtKod.Text = txtAciklama.Text = "";
            LoadData();
        }

        /// <summary>
        /// Takes the focused row into the edits, for Kaydet.
        /// </summary>
        protected void gridView1_DoubleClick(object sender, EventArgs e)
        {
            _secili = gridView1.GetFocusedRow() as T;
            txtKod.Text = _secili?.Kod;
            txtAciklama.Text = _secili?.Aciklama;
        }
    }
}
