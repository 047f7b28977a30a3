/*
 * Lists account statement rows in one grid, either for every account card or, through the second
 * constructor, for one card. _cariKartId must be set before LoadData, which reads it to pick card
 * ids, merges each card's rows in date order and binds them. F5 reloads.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri
{
	public partial class FormCariHesapHareketleri : XtraForm
	{
		private int? _cariKartId;

		/// <summary>
		/// All account movements, as a module tab.
		/// </summary>
		public FormCariHesapHareketleri()
		{
			InitializeComponent();
			LoadData();
			gridView1.InitLayout("cari_hesap_hareketleri");
		}

		/// <summary>
		/// The statement of one account, with Borç and Alacak sums in the footer.
		/// </summary>
		public FormCariHesapHareketleri(int cariKartId)
		{
			InitializeComponent();
			_cariKartId = cariKartId;
			Text = "Cari Hesap Ekstresi";
			gridView1.OptionsView.ShowFooter = true;
			LoadData();
			gridView1.InitLayout("cari_hesap_ekstresi");
		}

		private void LoadData()
		{
			var repository = Data.UnitOfWork.GetCariKartlarRepository();
			// With id 7 this is {7}; otherwise it is every card's Id, so having no cards gives an
			// empty grid.
			var kartIdleri = _cariKartId.HasValue ? new[] { _cariKartId.Value } : repository.ToList().Select(x => x.Id).ToArray();
			// SatirId gives a fixed order to rows that share the same Tarih.
			var data = kartIdleri.SelectMany(repository.GetEkstreViewToList).OrderBy(x => x.Tarih).ThenBy(x => x.SatirId).ToList();
			gridControl1.DataSource = new BindingList<CariKartEkstreView>(data);
		}

		private void FormCariHesapHareketleri_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) LoadData();
		}
	}
}
