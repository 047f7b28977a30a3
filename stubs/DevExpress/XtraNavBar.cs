// Stands in for DevExpress.XtraNavBar and DevExpress.XtraTabbedMdi: a panel of link groups, and MDI children shown as tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image SmallImage { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Enabled is only stored here: a disabled item is still drawn as a live link and still
        /// raises LinkClicked, where DevExpress greys the item out and ignores clicks on it.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool CanDrag { get; set; }
        public string Hint { get; set; }
        public int SmallImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public Size SmallImageSize { get; set; }
        public Size LargeImageSize { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        internal void Tiklandi(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarSeparatorItem : NavBarItem { }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroup
    {
        internal NavBarControl NavBar;
        bool _visible = true;

        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored here: Ciz lists the links of every visible group, and clicking a
        /// header does not collapse the group, where DevExpress hides the links of a collapsed
        /// group.
        /// </summary>
        public bool Expanded { get; set; }
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
        public bool Visible { get => _visible; set { _visible = value; NavBar?.Ciz(); } }
    }

    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    /// <summary>Each visible group is a header followed by its visible links.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public void BeginInit() { }

        public void EndInit()
        {
            Groups.ForEach(g => g.NavBar = this);
            Ciz();
        }

        internal void Ciz()
        {
            var satirlar = new List<Control>();
            foreach (var grup in Groups.Where(g => g.Visible))
            {
                satirlar.Add(new Label
                {
                    Text = grup.Caption, Height = 28, TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlLight
                });
                foreach (var link in grup.ItemLinks.Where(l => l.Item.Visible))
                {
                    if (link.Item is NavBarSeparatorItem)
                    {
                        satirlar.Add(new Label { Height = 2, BorderStyle = BorderStyle.Fixed3D });
                        continue;
                    }
                    var baslik = link.Item.Caption ?? "";
                    // Indented by spaces outside the link: Mono clips a LinkLabel's padding.
                    var etiket = new LinkLabel { Text = "    " + baslik, LinkArea = new LinkArea(4, baslik.Length), Height = 24, TextAlign = ContentAlignment.MiddleLeft };
                    etiket.LinkClicked += (s, e) => link.Item.Tiklandi(link);
                    satirlar.Add(etiket);
                }
            }
            SuspendLayout();
            Controls.Clear();
            // Docked to the top, the last one added is the topmost.
            for (int i = satirlar.Count - 1; i >= 0; i--)
            {
                satirlar[i].Dock = DockStyle.Top;
                Controls.Add(satirlar[i]);
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        public XtraMdiTabPage(Form mdiChild) { MdiChild = mdiChild; }
        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
    }

    /// <summary>Shows each MDI child of MdiParent borderless, filling the MDI area, with a strip of tabs to switch and close them.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly ToolStrip _sekmeler = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false };
        readonly HashSet<Form> _izlenen = new HashSet<Form>();
        Form _mdiParent, _secili;
        bool _seciliyor;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container.Add(this); }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get => _mdiParent;
            set
            {
                _mdiParent = value;
                value.Controls.Add(_sekmeler);
                value.MdiChildActivate += (s, e) => Sec(value.ActiveMdiChild ?? _secili);
            }
        }

        IEnumerable<Form> Cocuklar => _mdiParent.MdiChildren.Where(f => _izlenen.Contains(f));

        /// <summary>
        /// Each read wraps the children in new page objects, so pages from two reads are never the
        /// same object; DevExpress keeps one page per child.
        /// </summary>
        public IEnumerable<XtraMdiTabPage> Pages => Cocuklar.Select(f => new XtraMdiTabPage(f));

        public XtraMdiTabPage SelectedPage
        {
            get => _secili == null ? null : new XtraMdiTabPage(_secili);
            set => Sec(value?.MdiChild);
        }

        void Sec(Form form)
        {
            // Activating a child raises MdiChildActivate again.
            if (_seciliyor) return;
            _seciliyor = true;
            _secili = form;
            if (form != null && _izlenen.Add(form))
            {
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                form.FormClosed += (s, e) =>
                {
                    _izlenen.Remove(form);
                    Sec(_secili == form ? Cocuklar.LastOrDefault(f => f != form) : _secili);
                };
            }
            form?.BringToFront();
            form?.Activate();
            _sekmeler.Items.Clear();
            foreach (var cocuk in Cocuklar)
            {
                var sekme = new ToolStripButton(cocuk.Text) { Checked = cocuk == _secili };
                sekme.Click += (s, e) => Sec(cocuk);
                _sekmeler.Items.Add(sekme);
            }
            if (_sekmeler.Items.Count > 0)
            {
                // This single X button closes the selected child and takes the place of the
                // per-page close buttons; ClosePageButtonShowMode has no effect in this stub.
                var kapat = new ToolStripButton("X") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Kapat" };
                kapat.Click += (s, e) => _secili?.Close();
                _sekmeler.Items.Add(kapat);
            }
            _sekmeler.Visible = _sekmeler.Items.Count > 0;
            _seciliyor = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
