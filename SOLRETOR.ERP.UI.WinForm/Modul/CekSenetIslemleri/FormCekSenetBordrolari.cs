/*
 * Shows all check and promissory-note slips in a grid and lets the user add, edit, view or delete
 * them. Rows come from the slips repository as view objects, wrapped in a BindingList and bound to
 * the grid; LoadData rebuilds that binding after each change that succeeds. Add buttons go through
 * BordroEkle with a slip type and a starting status, edit and view open the same detail form with
 * the focused row's Id, and delete asks the repository first whether the slip may be removed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using System;
using System.ComponentModel;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    public partial class FormCekSenetBordrolari : XtraForm
    {
        public FormCekSenetBordrolari()
        {
            // InitializeComponent must run before Init, because Init uses gridView1 and
            // gridControl1, which are only created there.
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            LoadData();
            // The layout is applied after the data is first bound, under the key given here.
            gridView1.InitLayout("cek_senet_bordrolari");
        }
        private void LoadData()
        {
            var list = Data.UnitOfWork.GetCekSenetBordrolariRepository().ToViewList();
            // Every reload swaps in a new BindingList built from a fresh repository list, so the
            // grid shows a new snapshot and not the earlier rows.
            gridControl1.DataSource = new BindingList<CekSenetBordrosuView>(list);
        }

        #region Form ve Liste Butonları
        /// <summary>
        /// Each add button fixes the pair passed on. Both bank-collection exits start as
        /// TahsileVerildi, while the two customer bank-collection slips use TahsilEdildi.
        /// </summary>
        private void btnCekGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.CekGirisi, CekSenetDurumu.Portfoyde);
        }
        private void btnSenetGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.SenetGirisi, CekSenetDurumu.Portfoyde);
        }
        private void btnCekCikisiCariHesaba_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.CekCikisCariHesaba, CekSenetDurumu.AliciyaGonderildi);
        }
        private void btnSenetCikisiCariHesaba_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.SenetCikisCariHesaba, CekSenetDurumu.AliciyaGonderildi);
        }
        private void btnCekCikisiBankaTahsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.CekCikisBankaTahsil, CekSenetDurumu.TahsileVerildi);
        }
        private void btnSenetCikisiBankaTahsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.SenetCikisBankaTahsil, CekSenetDurumu.TahsileVerildi);
        }
        private void btnMusteriCekiBankadaTahsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil, CekSenetDurumu.TahsilEdildi);
        }
        private void btnMusteriSenediBankadaTahsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            BordroEkle(CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil, CekSenetDurumu.TahsilEdildi);
        }
        /// <summary>
        /// Opens the detail form in insert mode with no Id. The grid reloads only when the dialog
        /// returns OK, and the form is disposed by hand because a form shown with ShowDialog is not
        /// disposed when it closes.
        /// </summary>
        private void BordroEkle(CekSenetBordrosuTuru bordroTuru, CekSenetDurumu durum)
        {
            FormCekSenetBordrosu frm = new FormCekSenetBordrosu(FormOpenMode.Insert, bordroTuru, durum, null);
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
            frm.Dispose();
        }
        private void btnDuzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            CekSenetBordrosuView selectedCekSenetBordrosu = (CekSenetBordrosuView)gridView1.GetFocusedRow();
            // With no focused row, for example on an empty grid, the click does nothing.
            if (selectedCekSenetBordrosu == null) return;
            // In update mode the type and status are passed as their default values; only the Id
            // names the slip to edit.
            FormCekSenetBordrosu frm = new FormCekSenetBordrosu(FormOpenMode.Update, default(CekSenetBordrosuTuru), default(CekSenetDurumu), selectedCekSenetBordrosu.Id);
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
            frm.Dispose();

        }
        private void btnSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete works on the first selected row, not the focused one; if several rows are
            // selected, only rows[0] is used.
            var rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            var handle = rows[0];
            var bordro = (CekSenetBordrosuView)gridView1.GetRow(handle);


            // When the repository reports that the slip has lines already processed, a warning is
            // shown and the method stops before the confirmation prompt.
            if (!Data.UnitOfWork.GetCekSenetBordrolariRepository().BordroSilinebilirMi(bordro.Id))
            {
                XtraMessageBox.Show("İşlem gören satır olduğu için bu bordro silinemez.", "Dikkat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            var dialogResult = XtraMessageBox.Show(String.Format("{0} numaralı bordroyu silmek istediğinize emin misiniz?", bordro.BordroNo), "Dikkat", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Data.UnitOfWork.GetCekSenetBordrolariRepository().DeleteWithTransaction(bordro.Id);
                    // The grid reloads only if the delete did not throw; on an exception the rows
                    // stay as they were and the full exception text is shown.
                    LoadData();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(String.Format("Bir sorun oluştu. Bordro silinemedi.{0}{1}", Environment.NewLine, ex), "Dikkat", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }

            }

        }
        private void btnIncele_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedCekSenetBordrosu = (CekSenetBordrosuView)gridView1.GetFocusedRow();
            if (selectedCekSenetBordrosu == null) return;
            // View mode is read-only, so the grid is not reloaded after the dialog closes.
            FormCekSenetBordrosu frm = new FormCekSenetBordrosu(FormOpenMode.View, default(CekSenetBordrosuTuru), default(CekSenetDurumu), selectedCekSenetBordrosu.Id);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion
    }
}
