/*
 * Collects cari card rows in an editable grid bound to _kartlar and hands the whole list to
 * HizliOlustur in one call. The first added row takes the repository's new code, and each later
 * row's code is derived from the row before it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Aktarim
{
    /// <summary>
    /// Cari kartları tabloya satır satır girip hepsini birden oluşturur (HizliOlustur).
    /// </summary>
    public partial class FormAktarimCariHesapAcilis : XtraForm
    {
        /// <summary>
        /// The grid edits this list directly, so rows added here or deleted through the grid are
        /// exactly what btnOk_Click sends.
        /// </summary>
        private readonly BindingList<AktarimCariKartView> _kartlar = new BindingList<AktarimCariKartView>();

        public FormAktarimCariHesapAcilis()
        {
            InitializeComponent();
            gridControl1.DataSource = _kartlar;
        }

        /// <summary>
        /// Yeni satır, bir önceki satırın kodundan (ilk satırda yeni cari kodundan) sonraki kodu alır.
        /// </summary>
        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            // A row whose code is null is treated as an empty code when the next one is derived.
            var kod = _kartlar.Count == 0 ? Data.UnitOfWork.GetCariKartlarRepository().GetYeniKod() : Sablon.Artir(_kartlar.Last().Kod ?? string.Empty);
            _kartlar.Add(new AktarimCariKartView { Kod = kod });
            gridView1.FocusedRowHandle = _kartlar.Count - 1;
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            gridView1.DeleteSelectedRows();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty list gets the same warning as a row with a blank code.
            if (_kartlar.Count == 0 || _kartlar.Any(x => string.IsNullOrWhiteSpace(x.Kod)))
            {
                XtraMessageBox.Show("Her satırın kodu olmalı; kod boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // On success the dialog closes with OK. On any exception it stays open with its
                // rows kept, so the user can correct them and try again.
                Data.UnitOfWork.GetCariKartlarRepository().HizliOlustur(_kartlar);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Bir sorun oluştu. Cari kartlar oluşturulamadı.{0}{1}", Environment.NewLine, ex.Message), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
