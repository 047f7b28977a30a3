/*
 * Lists all current-account slips in a read-only grid. The constructor binds the repository's view
 * list and then restores the saved layout. With KeyPreview on, F5 anywhere on the form reloads it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri
{
	public partial class FormCariHesapFisleri : XtraForm
	{
		public FormCariHesapFisleri()
		{
			InitializeComponent();
			LoadData();
			gridView1.InitLayout("cari_hesap_fisleri");
		}

		private void LoadData()
		{
			gridControl1.DataSource = new BindingList<CariHesapFisiView>(Data.UnitOfWork.GetCariHesapFisleriRepository().GetViewToList());
		}

		private void FormCariHesapFisleri_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) LoadData();
		}
	}
}
