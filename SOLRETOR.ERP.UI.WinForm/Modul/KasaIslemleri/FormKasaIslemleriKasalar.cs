/*
 * Lets the user pick a cash box from a grid that is loaded once, at construction. A double-click
 * or Enter passes the row to Sec, which stores it and sets DialogResult to OK only for a non-null
 * row; that closes a form shown as a dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.View.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri
{
    /// <summary>
    /// Kasa seçimi: çift tıklanan ya da Enter'a basılan kasa SelectedRow olur ve form kapanır.
    /// </summary>
    public partial class FormKasaIslemleriKasalar : XtraForm
    {
        public FormKasaIslemleriKasalar()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Seçilen kasa; seçim yapılmadan kapatılırsa null.
        /// </summary>
        public KasaView SelectedRow { get; private set; }

        private void LoadData()
        {
            gridControl1.DataSource = Data.UnitOfWork.GetKasalarRepository().GetViewToList();
        }

        private void Sec(KasaView kasa)
        {
            SelectedRow = kasa;
            // A null row, such as Enter with no focused KasaView, leaves DialogResult unchanged,
            // so the form stays open and SelectedRow is null.
            if (SelectedRow != null)
                DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Sec(gridView1.GridViewDoubleClickRow<KasaView>(e));
        }

        private void FormKasaIslemleriKasalar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Sec(gridView1.GetFocusedRow() as KasaView);
        }
    }
}
