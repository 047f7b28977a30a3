/*
 * Loads the bank movement view list from the repository into a grid through a BindingList, applies
 * the saved grid layout, and reloads from scratch when F5 arrives.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.BankaIslemleri
{
    public partial class FormBankaHareketleri : XtraForm
    {
        public FormBankaHareketleri()
        {
            InitializeComponent();
            LoadData();
            gridView1.InitLayout("banka_hareketleri");
        }

        private void LoadData()
        {
            // GetViewList gets two nulls, and the new list replaces the DataSource, so each reload
            // rebinds rather than merging.
            gridControl1.DataSource = new BindingList<BankaHareketiView>(Data.UnitOfWork.GetBankaHareketleriRepository().GetViewList(null, null));
        }

        private void FormBankaHareketleri_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored.
            if (e.KeyCode == Keys.F5) LoadData();
        }
    }
}
