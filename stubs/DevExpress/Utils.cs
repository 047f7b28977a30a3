// Stands in for DevExpress.Utils, DevExpress.Data, DevExpress.XtraTab and DevExpress.LookAndFeel: enums and appearance/format settings that the designers set, and the application-wide skin.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, None }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The look that every open XtraForm and each one loaded later follow, with all their controls: a skin, drawn here as a back and a fore colour.</summary>
    public class UserLookAndFeel
    {
        /// <summary>Skin name, then back and fore colour; any other skin (the default one) is the controls' first look.</summary>
        static readonly Dictionary<string, Color[]> Skinler = new Dictionary<string, Color[]>
        {
            { "Visual Studio 2013 Dark", new[] { Color.FromArgb(45, 45, 48), Color.WhiteSmoke } },
            { "Blue", new[] { Color.LightSteelBlue, Color.Navy } },
        };

        /// <summary>Each property a skin set, with the value it had before.</summary>
        static readonly ConditionalWeakTable<object, Dictionary<string, object>> Ilk = new ConditionalWeakTable<object, Dictionary<string, object>>();

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; private set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            foreach (var form in Application.OpenForms.OfType<XtraForm>().ToList()) Uygula(form);
        }

        /// <summary>Colours the control and everything in it; the default skin puts the first values back.</summary>
        internal void Uygula(Control c)
        {
            Skinler.TryGetValue(SkinName, out var r);
            Ata(c, "BackColor", r?[0]);
            Ata(c, "ForeColor", r?[1]);
            if (c is LinkLabel l) Ata(l, "LinkColor", r?[1]);
            // The default renderer paints a strip's own gradient, not its BackColor.
            if (c is ToolStrip t) Ata(t, "RenderMode", r == null ? (object)null : ToolStripRenderMode.System);
            if (c is DataGridView g)
            {
                Ata(g, "BackgroundColor", r?[0]);
                Ata(g, "EnableHeadersVisualStyles", r == null ? (object)null : false);
                foreach (var stil in new[] { g.DefaultCellStyle, g.ColumnHeadersDefaultCellStyle, g.RowHeadersDefaultCellStyle })
                {
                    Ata(stil, "BackColor", r?[0]);
                    Ata(stil, "ForeColor", r?[1]);
                }
            }
            foreach (Control ic in c.Controls) Uygula(ic);
        }

        /// <summary>Sets a property to the skin's value, remembering the value before; given null (the default skin), puts that one back.</summary>
        static void Ata(object o, string ozellik, object deger)
        {
            var p = o.GetType().GetProperty(ozellik);
            var ilk = Ilk.GetOrCreateValue(o);
            if (deger != null && !ilk.ContainsKey(ozellik))
                // A colour equal to its (already coloured) parent's is inherited: it comes back as Empty, following the parent again.
                ilk[ozellik] = o is Control c && c.Parent != null && Equals(p.GetValue(o), c.Parent.GetType().GetProperty(ozellik)?.GetValue(c.Parent)) ? Color.Empty : p.GetValue(o);
            if (deger != null || ilk.TryGetValue(ozellik, out deger)) p.SetValue(o, deger);
        }
    }
}
