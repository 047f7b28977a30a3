/*
 * Shows check and note cards in a read-only grid, loaded in the constructor and loaded again on
 * F5.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    public partial class FormCekSenetler : XtraForm
    {
        /// <summary>
        /// Main opens it only as a list (FormOpenMode.List).
        /// </summary>
        public FormCekSenetler(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            LoadData();
            gridView1.InitLayout("cek_senetler");
        }

        private void LoadData()
        {
            gridControl1.DataSource = new BindingList<CekSenetKartiView>(Data.UnitOfWork.GetCekSenetKartlariRepository().ToViewList(null, null, null));
        }

        private void FormCekSenetler_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees F5 even while the grid has
            // focus.
            if (e.KeyCode == Keys.F5) LoadData();
        }
    }
}
