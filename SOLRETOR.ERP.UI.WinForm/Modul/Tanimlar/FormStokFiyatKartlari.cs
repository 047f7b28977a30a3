/*
 * Lists, adds, edits and deletes the purchase or sale price cards of one stock, chosen by _tur and
 * _stokId. The editors below the grid hold either a new card (_kart is null) or the grid's focused
 * card. btnYeni_Click clears them and proposes the next code; btnDuzenle_Click loads the focused
 * card. btnKaydet_Click inserts or updates the card, and every save or delete reloads the grid.
 * LoadData always ends by resetting the editors to a new card.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Bir stokun alış veya satış fiyat kartları: listeler, ekler, düzenler, siler.
    /// </summary>
    public partial class FormStokFiyatKartlari : XtraForm
    {
        /// <summary>
        /// Together with _stokId, filters the grid and is stamped onto every new card.
        /// </summary>
        private readonly StokFiyatKartiTuru _tur;
        private readonly int _stokId;

        /// <summary>
        /// Kutulardaki kart; null ise Kaydet yeni kart ekler.
        /// </summary>
        private StokFiyatKarti _kart;

        public FormStokFiyatKartlari(StokFiyatKartiTuru tur, int stokId)
        {
            InitializeComponent();
            _tur = tur;
            _stokId = stokId;
            // The title pairs the type label with the stock's string form.
            Text = $"{tur.ToDisplayString()} - {Data.UnitOfWork.GetStoklarRepository().FirstOrDefault(stokId)}";
            LoadData();
        }

        private void LoadData()
        {
            gridControl1.DataSource = new BindingList<StokFiyatKarti>(Data.UnitOfWork.GetStokFiyatKartlariRepository()
                .ToList(x => x.StokId == _stokId && x.Tur == _tur));
            // Resets the editors after each load, so the next Kaydet adds a new card instead of
            // overwriting the last one.
            btnYeni_Click(null, null);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            _kart = null;
            // Kodlar bütün fiyat kartlarında sıradır, son kartın kodundan devam edilir.
            var son = Data.UnitOfWork.GetStokFiyatKartlariRepository().ToList().OrderByDescending(x => x.Id).FirstOrDefault();
            teKod.Text = Sablon.Artir(son?.Kod ?? "0000000000");
            teAciklama.Text = string.Empty;
            seFiyat.EditValue = 0;
            chkKDVDahil.Checked = false;
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // Does nothing when no card row is focused.
            if (!(gridView1.GetFocusedRow() is StokFiyatKarti kart))
                return;

            // Keeps the grid's own object, so Kaydet updates that card.
            _kart = kart;
            teKod.Text = kart.Kod;
            teAciklama.Text = kart.Aciklama;
            seFiyat.EditValue = kart.Fiyat;
            chkKDVDahil.Checked = kart.KDVDahil;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is StokFiyatKarti kart))
                return;

            // Any answer but Yes cancels the delete.
            if (XtraMessageBox.Show($"{kart.Kod} kodlu fiyat kartını silmek istediğinize emin misiniz?", "Dikkat",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Data.UnitOfWork.GetStokFiyatKartlariRepository().Delete(kart);
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teKod.Text))
            {
                XtraMessageBox.Show("Kod boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_kart == null)
            {
                // The new card gets its stock, type and adding user here; its other fields are
                // filled below on the same instance before saving.
                _kart = new StokFiyatKarti { StokId = _stokId, Tur = _tur, EkleyenKullaniciId = Session.Id };
                Data.UnitOfWork.GetStokFiyatKartlariRepository().Insert(_kart);
            }
            else
            {
                _kart.DegistirilmeTarihi = DateTime.Now;
                _kart.DegistirenKullaniciId = Session.Id;
            }

            // Runs for both new and edited cards, so a single SaveChanges writes them.
            _kart.Kod = teKod.Text;
            _kart.Aciklama = teAciklama.Text;
            _kart.Fiyat = Convert.ToDouble(seFiyat.EditValue);
            _kart.KDVDahil = chkKDVDahil.Checked;
            Data.UnitOfWork.SaveChanges();
            // Reloading also clears _kart through btnYeni_Click.
            LoadData();
        }
    }
}
