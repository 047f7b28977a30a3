/*
 * Shows invoices in a read-only grid. LoadData fetches a new list and rebinds it at construction
 * and on each F5, which the form receives first because KeyPreview is set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Faturalar
{
	public partial class FormFaturalar : XtraForm
	{
		public FormFaturalar()
		{
			InitializeComponent();
			LoadData();
			gridView1.InitLayout("faturalar");
		}

		private void LoadData()
		{
			gridControl1.DataSource = new BindingList<FaturaView>(Data.UnitOfWork.GetFaturalarRepository().GetViewToList());
		}

		private void FormFaturalar_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) LoadData();
		}
	}
}
