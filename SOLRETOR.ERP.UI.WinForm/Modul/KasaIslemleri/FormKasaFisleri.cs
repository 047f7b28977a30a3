/*
 * Shows the receipts of one cash box, whose id the constructor stores for LoadData to filter by.
 * The title gains the box's name before the first load, and F5 fetches the list again for the same
 * box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    public partial class FormKasaFisleri : XtraForm
    {
        private readonly int _kasaId;

        public FormKasaFisleri(int kasaId)
        {
            InitializeComponent();
            // This must be set before LoadData, which passes it to the repository.
            _kasaId = kasaId;
            // Main matches open tabs by Text, so the box's name keeps each box in its own tab.
            Text += " (" + Data.UnitOfWork.GetKasalarRepository().FirstOrDefault(kasaId) + ")";
            LoadData();
            gridView1.InitLayout("kasa_fisleri");
        }

        private void LoadData()
        {
            gridControl1.DataSource = new BindingList<KasaFisiView>(Data.UnitOfWork.GetKasaFisleriRepository().GetViewToList(_kasaId));
        }

        private void FormKasaFisleri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) LoadData();
        }
    }
}
