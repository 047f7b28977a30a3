using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor
{
    /// <summary>
    /// Bir raporun verisini gösterir: veri kümesinin her tablosu kendi sekmesinde, sütunları tablonun
    /// sütunlarıdır. Yazdırma yoktur.
    /// </summary>
    public partial class FormRaporListe : XtraForm
    {
        public FormRaporListe(Common.Utils.Modul modul, DataSet dataSet)
        {
            InitializeComponent();
            Text = modul.ToDisplayString();

            foreach (DataTable tablo in dataSet.Tables)
            {
                // Sütunu olmayan görünüm tablonun sütunlarını kendisi oluşturur.
                var grid = new GridControl { Dock = DockStyle.Fill, Name = "grid" + tablo.TableName };
                var view = new GridView { OptionsBehavior = { Editable = false } };
                grid.MainView = view;
                grid.DataSource = tablo;

                var sayfa = new TabPage(tablo.TableName);
                sayfa.Controls.Add(grid);
                tabControl1.TabPages.Add(sayfa);
            }
        }
    }
}
