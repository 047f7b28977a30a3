/*
 * Read-only grid of bank slips from the company unit of work, reloaded on F5. KeyPreview, set in
 * the designer, lets the form see F5 before the grid does.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.BankaIslemleri
{
    public partial class FormBankaFisleri : XtraForm
    {
        public FormBankaFisleri()
        {
            InitializeComponent();
            LoadData();
            gridView1.InitLayout("banka_fisleri");
        }

        private void LoadData()
        {
            // Each load replaces the grid's data source with a new list built from the repository.
            gridControl1.DataSource = new BindingList<BankaFisiView>(Data.UnitOfWork.GetBankaFisleriRepository().GetViewToList());
        }

        private void FormBankaFisleri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) LoadData();
        }
    }
}
