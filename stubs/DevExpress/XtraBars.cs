// Stands in for DevExpress.XtraBars (bars, ribbon, docking): bar items shown as ToolStrip buttons and menus that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { All, Bottom }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemVisibility { Always, Never }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2 }

    /// <summary>
    /// Only the clicked item is carried here, whereas DevExpress's ItemClickEventArgs also gives
    /// the Link that was clicked.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item; every place it is shown (toolbar, drop-down, popup) holds one ToolStripItem for it.</summary>
    public class BarItem
    {
        readonly List<ToolStripItem> _ogeler = new List<ToolStripItem>();
        string _caption;
        bool _enabled = true;
        BarItemVisibility _visibility;

        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public string Caption { get => _caption; set { _caption = value; Guncelle(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Guncelle(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Guncelle(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        void Guncelle()
        {
            foreach (var o in _ogeler)
            {
                o.Text = _caption;
                o.Enabled = _enabled;
                o.Visible = _visibility != BarItemVisibility.Never;
            }
        }

        protected T Bagla<T>(T oge) where T : ToolStripItem
        {
            // The glyph is copied only when the ToolStripItem is created, and Guncelle does not
            // refresh it, so a Glyph set later is not shown. In DevExpress, changing Glyph updates
            // the item's links.
            oge.Image = Glyph;
            _ogeler.Add(oge);
            Guncelle();
            return oge;
        }

        internal virtual ToolStripItem Olustur(bool menude)
        {
            var oge = Bagla(menude ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton());
            oge.Click += (s, e) => PerformClick();
            return oge;
        }

        internal static void Doldur(ToolStripItemCollection hedef, IEnumerable<LinkPersistInfo> linkler, bool menude)
        {
            foreach (var link in linkler)
            {
                if (link.BeginGroup && hedef.Count > 0) hedef.Add(new ToolStripSeparator());
                hedef.Add(link.Item.Olustur(menude));
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarItem
    {
        public Size Size { get; set; }

        internal override ToolStripItem Olustur(bool menude)
        {
            var oge = base.Olustur(menude);
            // This stub shows Glyph, not LargeGlyph, which is never read here, while DevExpress's
            // large button draws LargeGlyph when it is set.
            if (!menude) oge.TextImageRelation = TextImageRelation.ImageAboveText;
            return oge;
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem Olustur(bool menude)
        {
            var oge = Bagla(menude ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton());
            Doldur(oge.DropDownItems, LinksPersistInfo, true);
            return oge;
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is stored but never applied here, unlike DevExpress, where it aligns the
        /// static item's caption.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem Olustur(bool menude) => Bagla(new ToolStripLabel { Padding = new Padding(0, 0, 12, 0) });
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// This stub keeps only item and beginGroup. The userDefines, caption, visibility, width
        /// and paint style arguments are dropped, whereas DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed,
            int width, object keyTip, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarDockControl : Panel { }

    public class BarManagerOptionsLayout { public bool AllowAddNewItems { get; set; } }

    /// <summary>On EndInit each bar becomes a ToolStrip in the form's top or bottom BarDockControl.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public object DockManager { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public DefaultBoolean RightToLeft { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                var seridi = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text, Dock = DockStyle.Top };
                BarItem.Doldur(seridi.Items, bar.LinksPersistInfo, false);
                var yer = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var ev = DockControls.FirstOrDefault(d => d.Dock == yer);
                if (ev == null)
                {
                    seridi.Dock = yer;
                    Form?.Controls.Add(seridi);
                    continue;
                }
                ev.Controls.Add(seridi);
                ev.Height = ev.Controls.Cast<Control>().Sum(c => c.PreferredSize.Height);
            }
        }
    }

    /// <summary>A context menu of the linked items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip _menu;

        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public bool ShowCaption { get; set; }

        public void ShowPopup(Point point)
        {
            // The menu is built on the first ShowPopup only, so links added to LinksPersistInfo
            // afterwards never appear. DevExpress's PopupMenu shows its current links each time.
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                BarItem.Doldur(_menu.Items, LinksPersistInfo, true);
            }
            _menu.Show(point);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility { Auto, Visible }

    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    /// <summary>A top strip with the quick-access and page-header items as buttons.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly ToolStrip _seridi = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(_seridi);
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarItem> QuickToolbarItemLinks { get; } = new List<BarItem>();
        public List<BarItem> PageHeaderItemLinks { get; } = new List<BarItem>();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var item in QuickToolbarItemLinks.Concat(PageHeaderItemLinks)) _seridi.Items.Add(item.Olustur(false));
            Height = _seridi.PreferredSize.Height;
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; }
        public bool ShowAutoHideButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DockMode DockMode { get; set; }
        public Control Form { get; set; }
        public object MenuManager { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    /// <summary>A panel docked to one side of the form.</summary>
    public class DockPanel : Panel
    {
        /// <summary>
        /// The cast works because DockingStyle Top through Fill share DockStyle's numbers 1 to 5.
        /// Float becomes DockStyle.None, which leaves the panel in place inside its parent, whereas
        /// DevExpress moves a Float panel into its own floating window.
        /// </summary>
        public new DockingStyle Dock { get => (DockingStyle)base.Dock; set => base.Dock = (DockStyle)value; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum DockMode { Standard, VS2005 }
}
