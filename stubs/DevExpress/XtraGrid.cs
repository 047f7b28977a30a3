// Stands in for DevExpress.XtraGrid: a GridControl hosting a DataGridView that shows its DataSource in the columns of its GridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        internal readonly Izgara Izgara = new Izgara();
        internal readonly Panel Alt = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object _dataSource;
        BaseView _mainView;

        public GridControl()
        {
            Controls.Add(Izgara);
            Controls.Add(Alt);
            // Its own binding context fills the rows as soon as the data source is set, shown or not.
            Izgara.BindingContext = new BindingContext();
            Izgara.MouseDoubleClick += (s, e) => { Gorunum?.CiftTiklandi(e); OnDoubleClick(e); };
            Izgara.KeyDown += (s, e) => Gorunum?.TusaBasildi(e);
            Izgara.CellMouseClick += (s, e) => Gorunum?.HucreTiklandi(e);
            Izgara.ColumnWidthChanged += (s, e) => Gorunum?.AltiYenile();
            Izgara.Scroll += (s, e) => Gorunum?.AltiYenile();
        }

        GridView Gorunum => _mainView as GridView;

        public object DataSource { get => _dataSource; set { _dataSource = value; Gorunum?.Bagla(); } }

        public BaseView MainView
        {
            get => _mainView;
            set { _mainView = value; if (value != null) value.GridControl = this; }
        }

        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit() { }
        public void EndInit() => Gorunum?.Bagla();
    }

    /// <summary>The DataGridView inside a GridControl. Enter is left to the form's KeyPreview and keeps the focused row.</summary>
    internal class Izgara : DataGridView
    {
        public Izgara()
        {
            Dock = DockStyle.Fill;
            AllowUserToAddRows = AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
        }

        protected override bool ProcessDialogKey(Keys keyData) => (keyData & Keys.KeyCode) != Keys.Enter && base.ProcessDialogKey(keyData);

        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode != Keys.Enter && base.ProcessDataGridViewKey(e);
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridView View;
        string _caption, _fieldName;
        bool _visible;
        int _visibleIndex = -1, _width = 75;

        public string Name { get; set; }
        public string Caption { get => _caption; set { _caption = value; Degisti(); } }
        public string FieldName { get => _fieldName; set { _fieldName = value; Degisti(); } }
        public bool Visible { get => _visible; set { _visible = value; Degisti(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; Degisti(); } }
        public int Width { get => _width; set { _width = value; Degisti(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        void Degisti() => View?.Bagla();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => _gridControl;
            set { _gridControl = value; if (value != null && value.MainView != this) value.MainView = this; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// Of these options only AllowSort takes effect in this stub; the DataGridView offers no
        /// filtering or grouping, and users cannot move or hide columns, whatever the other values
        /// are.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreFormatRules { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; } = 30;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsView
    {
        internal Action Degisti;
        bool _showFooter;

        public bool AllowHtmlDrawGroups { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// Of these options only ShowFooter, ShowIndicator and ColumnAutoWidth are read by this
        /// stub, and the last two only when Bagla runs; no group panel, detail buttons or expand
        /// buttons are drawn, whatever the other values are.
        /// </summary>
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get => _showFooter; set { _showFooter = value; Degisti?.Invoke(); } }
    }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        public bool InRow => RowHandle >= 0;
    }

    /// <summary>Row handles are the row indexes of the DataGridView; with check-box selection the selected rows are the checked ones.</summary>
    public class GridView : BaseView
    {
        const string SecimKolonu = "_secim";
        IBindingList _izlenenListe;

        public GridView() { OptionsView.Degisti = AltiYenile; }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        DataGridView Izgara => GridControl?.Izgara;
        bool CheckBoxSecimi => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        public int RowCount => Izgara?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            // With no rows this stub gives -1, where DevExpress gives
            // GridControl.InvalidRowHandle; with rows but no current cell it gives 0.
            get => Izgara?.CurrentCell?.RowIndex ?? (RowCount > 0 ? 0 : -1);
            set
            {
                var ilk = Izgara?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (ilk != null && value >= 0 && value < RowCount) Izgara.CurrentCell = Izgara.Rows[value].Cells[ilk.Index];
            }
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            if (Izgara == null) return new int[0];
            var satirlar = Izgara.Rows.Cast<DataGridViewRow>();
            if (CheckBoxSecimi) return satirlar.Where(r => r.Cells[SecimKolonu].Value is true).Select(r => r.Index).ToArray();
            if (OptionsSelection.MultiSelect) return satirlar.Where(r => r.Selected).Select(r => r.Index).ToArray();
            return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Izgara.Rows[rowHandle].DataBoundItem : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName) => Deger(GetRow(rowHandle), fieldName);

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        public GridHitInfo CalcHitInfo(Point point) => new GridHitInfo { RowHandle = Izgara?.HitTest(point.X, point.Y).RowIndex ?? -1 };

        public void RefreshData()
        {
            var kaynak = GridControl?.DataSource;
            if (kaynak != null && !(ListBindingHelper.GetList(kaynak) is IBindingList))
                (Izgara.BindingContext[kaynak] as CurrencyManager)?.Refresh();
            Izgara?.Invalidate();
            AltiYenile();
        }

        public void DeleteSelectedRows()
        {
            var liste = ListBindingHelper.GetList(GridControl?.DataSource) as IList;
            foreach (var satir in GetSelectedRows().Select(GetRow).ToList())
            {
                if (satir is DataRowView drv) drv.Delete();
                else liste?.Remove(satir);
            }
            RefreshData();
        }

        static object Deger(object satir, string alan) =>
            satir == null || alan == null ? null : TypeDescriptor.GetProperties(satir).Find(alan, true)?.GetValue(satir);

        internal void Bagla()
        {
            var g = Izgara;
            if (g == null) return;
            Columns.ForEach(c => c.View = this);
            g.DataSource = null;
            g.Columns.Clear();
            g.AutoGenerateColumns = Columns.Count == 0;
            g.ReadOnly = !OptionsBehavior.Editable;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (CheckBoxSecimi)
                g.Columns.Add(new DataGridViewCheckBoxColumn
                {
                    Name = SecimKolonu, HeaderText = "", ReadOnly = true, Width = OptionsSelection.CheckBoxSelectorColumnWidth,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None, SortMode = DataGridViewColumnSortMode.NotSortable
                });
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var kolon = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = c.FieldName, HeaderText = c.Caption, Width = c.Width, Tag = c,
                    SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable
                };
                kolon.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                kolon.DefaultCellStyle.Alignment = Hiza(c.AppearanceCell);
                kolon.HeaderCell.Style.Alignment = Hiza(c.AppearanceHeader);
                g.Columns.Add(kolon);
            }
            g.DataSource = GridControl.DataSource;
            // The footer follows the rows that a binding list adds or removes.
            if (_izlenenListe != null) _izlenenListe.ListChanged -= ListeDegisti;
            _izlenenListe = ListBindingHelper.GetList(GridControl.DataSource) as IBindingList;
            if (_izlenenListe != null) _izlenenListe.ListChanged += ListeDegisti;
            AltiYenile();
        }

        void ListeDegisti(object sender, ListChangedEventArgs e) => AltiYenile();

        static DataGridViewContentAlignment Hiza(AppearanceObject a) =>
            a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
            : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
            : DataGridViewContentAlignment.MiddleLeft;

        /// <summary>The footer: each column's summaries (sum or count of all rows) under the column.</summary>
        internal void AltiYenile()
        {
            var g = Izgara;
            if (g == null) return;
            var alt = GridControl.Alt;
            alt.Visible = OptionsView.ShowFooter;
            foreach (var eski in alt.Controls.Cast<Control>().ToList()) eski.Dispose();
            if (!OptionsView.ShowFooter) return;
            var satirlar = (ListBindingHelper.GetList(GridControl.DataSource) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            int x = (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - g.HorizontalScrollingOffset;
            foreach (DataGridViewColumn kolon in g.Columns)
            {
                if (kolon.Tag is GridColumn c)
                    foreach (var s in c.Summary)
                    {
                        var degerler = satirlar.Select(r => Deger(r, s.FieldName ?? c.FieldName)).Where(d => d != null && d != DBNull.Value);
                        // In this stub every summary type other than Count is computed as a sum of
                        // the non-null values converted to decimal, where DevExpress computes each
                        // SummaryItemType by its own rule.
                        object sonuc = s.SummaryType == SummaryItemType.Count ? (object)degerler.Count() : degerler.Sum(d => Convert.ToDecimal(d));
                        alt.Controls.Add(new Label
                        {
                            Left = x, Width = kolon.Width, Height = alt.Height, TextAlign = ContentAlignment.MiddleRight,
                            Text = string.Format(s.DisplayFormat ?? "{0}", sonuc)
                        });
                    }
                x += kolon.Width;
            }
        }

        internal void HucreTiklandi(DataGridViewCellMouseEventArgs e)
        {
            var g = Izgara;
            if (!CheckBoxSecimi || e.ColumnIndex < 0) return;
            bool secimKolonu = g.Columns[e.ColumnIndex].Name == SecimKolonu;
            var satirlar = g.Rows.Cast<DataGridViewRow>().ToList();
            if (e.RowIndex < 0)
            {
                // The header of the check-box column checks all rows, or clears them when all are checked.
                bool hepsi = satirlar.All(r => r.Cells[SecimKolonu].Value is true);
                if (secimKolonu) satirlar.ForEach(r => r.Cells[SecimKolonu].Value = !hepsi);
                return;
            }
            var hucre = g.Rows[e.RowIndex].Cells[SecimKolonu];
            if (secimKolonu) hucre.Value = !(hucre.Value is true);
            else if (OptionsSelection.ResetSelectionClickOutsideCheckboxSelector)
                satirlar.ForEach(r => r.Cells[SecimKolonu].Value = r.Index == e.RowIndex);
        }

        internal void CiftTiklandi(MouseEventArgs e) => DoubleClick?.Invoke(this, e);

        internal void TusaBasildi(KeyEventArgs e) => KeyDown?.Invoke(this, e);
    }
}
