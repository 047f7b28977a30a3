/*
 * Shows stock slips newest first in a grid, with the type shown as its display label. It applies
 * the saved grid layout and reloads the list on F5.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
	public partial class FormStokIslemleriFisler : XtraForm
	{
		public FormStokIslemleriFisler()
		{
			InitializeComponent();
			LoadData();
			gridView1.InitLayout("stok_islemleri_fisler");
		}

		/// <summary>
		/// Materializes the repository with ToList, then sorts by Tarih in memory and projects each
		/// slip to a read-only anonymous row. A reload replaces the grid's data source rather than
		/// merging into it.
		/// </summary>
		private void LoadData()
		{
			// Tur shows the type's Display label.
			gridControl1.DataSource = Data.UnitOfWork.GetStokFisleriRepository().ToList()
				.OrderByDescending(x => x.Tarih)
				.Select(x => new { x.Id, Tur = x.Tur.ToDisplayString(), x.FisNumarasi, x.Tarih, x.Aciklama })
				.ToList();
		}

		private void FormStokIslemleriFisler_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) LoadData();
		}
	}
}
