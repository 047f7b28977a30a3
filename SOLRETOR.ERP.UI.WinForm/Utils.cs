using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace SOLRETOR.ERP.UI.WinForm
{
    public static class Utils
    {
        /// <summary>
        /// Restores the grid's column order, visibility and widths saved under the given name, and
        /// saves them again when the grid closes.
        /// </summary>
        public static void InitLayout(this GridView view, string ad)
        {
            var dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Layout", ad + ".txt");

            if (File.Exists(dosya))
            {
                foreach (var satir in File.ReadAllLines(dosya).Select(x => x.Split(';')))
                {
                    var kolon = view.Columns.FirstOrDefault(x => x.FieldName == satir[0]);
                    if (kolon == null) continue;
                    kolon.VisibleIndex = int.Parse(satir[1]);
                    kolon.Visible = kolon.VisibleIndex >= 0;
                    kolon.Width = int.Parse(satir[2]);
                }
            }

            view.GridControl.Disposed += (s, e) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dosya));
                File.WriteAllLines(dosya, view.Columns.Select(x => x.FieldName + ";" + (x.Visible ? x.VisibleIndex : -1) + ";" + x.Width));
            };
        }

        /// <summary>
        /// The row under the double-click, or null when the click was not on a row.
        /// </summary>
        public static T GridViewDoubleClickRow<T>(this GridView view, EventArgs e) where T : class
        {
            var hitInfo = view.CalcHitInfo(((MouseEventArgs)e).Location);
            return hitInfo.InRow ? view.GetRow(hitInfo.RowHandle) as T : null;
        }
    }
}
