/*
 * Collects opening stock rows in a grid bound to _satirlar and creates them all in one
 * HizliOlustur call, passing the chkKDVDahil state along. A negative result is treated as failure.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Aktarim
{
    /// <summary>
    /// Açılış stoklarını satır satır alır ve hepsini birlikte oluşturur.
    /// </summary>
    public partial class FormAktarimStokAcilisi : XtraForm
    {
        private readonly BindingList<StokAktarimView> _satirlar = new BindingList<StokAktarimView>();

        public FormAktarimStokAcilisi()
        {
            InitializeComponent();
            gridControl1.DataSource = _satirlar;
        }

        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            _satirlar.Add(new StokAktarimView());
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            // Only the focused row is removed; with no focused row nothing happens.
            if (gridView1.GetFocusedRow() is StokAktarimView satir)
                _satirlar.Remove(satir);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no rows the button does nothing and the dialog stays open.
            if (_satirlar.Count == 0)
                return;

            // Every row needs both a code and a unit before anything is sent.
            if (_satirlar.Any(x => string.IsNullOrWhiteSpace(x.Kod) || string.IsNullOrWhiteSpace(x.Birim)))
            {
                XtraMessageBox.Show("Kod ve birim boş olamaz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Data.UnitOfWork.GetStoklarRepository().HizliOlustur(_satirlar, chkKDVDahil.Checked) < 0)
            {
                // Geri alınan kayıtlar context'te eklenmiş kalır; yeni unit of work onları bırakır.
                Data.Refresh();
                XtraMessageBox.Show("Stoklar oluşturulamadı. Kodları ve birim kodlarını kontrol edin.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when HizliOlustur returned zero or more.
            DialogResult = DialogResult.OK;
        }
    }
}
