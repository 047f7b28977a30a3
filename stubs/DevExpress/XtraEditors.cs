// Stands in for DevExpress.XtraEditors: XtraForm, XtraMessageBox and the editors, each wrapping the matching Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>A window opened later takes the current skin too.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UserLookAndFeel.Default.Uygula(this);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>When set (by a test), answers in place of the message box.</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Yanit;

        /// <summary>
        /// DevExpress draws its own skinned message box; this stub shows the plain Windows Forms
        /// MessageBox instead, or returns whatever Yanit gives when Yanit is set.
        /// </summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return Yanit != null ? Yanit(text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button
    {
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// DevExpress shows ToolTip when the pointer hovers over the button; this stub only stores
        /// it, and ImageLocation has no effect either.
        /// </summary>
        public string ToolTip { get; set; }
    }

    /// <summary>An editor: a panel holding one Windows Forms control.</summary>
    public class BaseEdit : Panel
    {
        protected readonly Control Ic;
        bool _readOnly;

        protected BaseEdit(Control ic)
        {
            Ic = ic;
            ic.Dock = DockStyle.Fill;
            Controls.Add(ic);
        }

        public RepositoryItem Properties { get; protected set; } = new RepositoryItem();

        public override string Text { get => Ic?.Text ?? ""; set { if (Ic != null) Ic.Text = value; } }

        public virtual object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }

        public bool ReadOnly { get => _readOnly; set { _readOnly = value; SaltOkunur(value); } }

        /// <summary>
        /// Here read-only disables the inner control, so it can neither take focus nor have its
        /// text selected; a DevExpress read-only editor stays enabled and only blocks editing.
        /// </summary>
        protected virtual void SaltOkunur(bool deger) => Ic.Enabled = !deger;

        public new bool Focus() => Ic.Focus();
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : base(new TextBox()) { }

        protected TextBox Kutu => (TextBox)Ic;

        protected override void SaltOkunur(bool deger) => Kutu.ReadOnly = deger || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // MaxLength and PasswordChar are copied to the text box once, when the control is
            // created; unlike DevExpress, changes made to Properties after that are not applied.
            if (Properties.MaxLength > 0) Kutu.MaxLength = Properties.MaxLength;
            Kutu.PasswordChar = Properties.PasswordChar;
            SaltOkunur(ReadOnly);
        }
    }

    public class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var b in Properties.Buttons)
            {
                // A label, not a Button: under Mono a Button shorter than its font draws no text.
                var dugme = new Label
                {
                    Dock = DockStyle.Right, Width = 24, BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleCenter, Enabled = b.Enabled, Visible = b.Visible,
                    Text = b.Kind == ButtonPredefines.Ellipsis ? "..." : b.Kind == ButtonPredefines.Delete ? "X" : b.Caption
                };
                dugme.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
                b.Dugme = dugme;
                Controls.Add(dugme);
            }
        }
    }

    public class DateEdit : BaseEdit
    {
        bool _bos = true;

        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy" })
        {
            Secici.ValueChanged += (s, e) => _bos = false;
        }

        DateTimePicker Secici => (DateTimePicker)Ic;

        public override object EditValue
        {
            get => _bos ? null : (object)Secici.Value;
            set
            {
                if (value == null) { _bos = true; return; }
                var tarih = Convert.ToDateTime(value);
                Secici.Value = tarih < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : tarih;
                _bos = false;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Secici.CustomFormat = Properties.DisplayFormat.FormatString ?? Properties.Mask.EditMask ?? Secici.CustomFormat;
        }
    }

    public class SpinEdit : BaseEdit
    {
        // Shown as the designers' "n2": two decimals with thousands separators.
        public SpinEdit() : base(new NumericUpDown
        {
            Minimum = -999999999999m, Maximum = 999999999999m, DecimalPlaces = 2, ThousandsSeparator = true
        }) { }

        NumericUpDown Sayi => (NumericUpDown)Ic;

        public override object EditValue
        {
            get => Sayi.Value;
            set => Sayi.Value = Math.Max(Sayi.Minimum, Math.Min(Sayi.Maximum, value == null ? 0m : Convert.ToDecimal(value)));
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit() : base(new ComboBox())
        {
            Properties = new RepositoryItemComboBox(Kutu.Items);
        }

        ComboBox Kutu => (ComboBox)Ic;

        public new RepositoryItemComboBox Properties { get => (RepositoryItemComboBox)base.Properties; private set => base.Properties = value; }

        public object SelectedItem { get => Kutu.SelectedItem; set => Kutu.SelectedItem = value; }
        public int SelectedIndex { get => Kutu.SelectedIndex; set => Kutu.SelectedIndex = value; }

        public override object EditValue { get => Kutu.SelectedItem; set => Kutu.SelectedItem = value; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor)
            {
                var secili = Kutu.SelectedIndex;
                Kutu.DropDownStyle = ComboBoxStyle.DropDownList;
                Kutu.SelectedIndex = secili;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor that the designers set.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        RepositoryItem _calendarTimeProperties;

        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public RepositoryItem CalendarTimeProperties => _calendarTimeProperties ?? (_calendarTimeProperties = new RepositoryItem());

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBox.ObjectCollection items) { Items = new ComboBoxItemCollection(items); }

        public ComboBoxItemCollection Items { get; }
    }

    public class ComboBoxItemCollection
    {
        readonly ComboBox.ObjectCollection _items;

        public ComboBoxItemCollection(ComboBox.ObjectCollection items) { _items = items; }

        public int Count => _items.Count;
        public object this[int index] => _items[index];

        public void Add(object item) => _items.Add(item);

        public void AddRange(IEnumerable items)
        {
            foreach (var item in items) _items.Add(item);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Delete, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        bool _enabled = true;
        internal Control Dugme;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Only kind, caption, enabled and visible are kept here; width, left placement, image,
        /// shortcut and tooltip are dropped, and ButtonEdit draws each button 24 pixels wide on the
        /// right.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Unlike Enabled, setting Visible after ButtonEdit has built its buttons does not reach
        /// the drawn label in this stub, where DevExpress shows or hides the button.
        /// </summary>
        public bool Visible { get; set; } = true;

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; if (Dugme != null) Dugme.Enabled = value; }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
