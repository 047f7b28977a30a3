/*
 * Lists stock movements in a read-only grid, optionally narrowed to one stock id. The id is stored
 * before Init runs LoadData, which binds the repository list to the grid; F5 reloads it and a
 * double-click hands the focused row to KayitBilgisi.Goster.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri
{
	public partial class FormStokIslemleriHareketler : XtraForm
	{
		private int? _stokId;

		public FormStokIslemleriHareketler(int? stokId = null)
		{
			InitializeComponent();

			// Must be set before Init, since LoadData passes it to GetViewList.
			_stokId = stokId;
			Init();
		}

		private void Init()
		{
			LoadData();

			if (_stokId.HasValue)
			{
				// The footer holds the designer's Miktar sum, shown only for a single stock.
				gridView1.OptionsView.ShowFooter = true;
			}

			gridView1.InitLayout("stok_islemleri_hareketler");
		}

		private void LoadData()
		{
			List<StokHareketiView> data = Data.UnitOfWork.GetStokHareketleriRepository().GetViewList(_stokId);
			gridControl1.DataSource = new BindingList<StokHareketiView>(data);
		}

		#region Event Handlers

		private void FormStokIslemleriHareketler_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F5: LoadData(); break;
				default: break;
			}
		}

		private void gridControl1_DoubleClick(object sender, EventArgs e)
		{
			KayitBilgisi.Goster(gridView1.GetFocusedRow());
		}

		#endregion
	}
}
