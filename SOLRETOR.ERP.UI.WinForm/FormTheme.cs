using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// Tema seçimi: seçilen görünüm açık olan ve sonra açılan bütün pencerelere uygulanır.
    /// </summary>
    public partial class FormTheme : XtraForm
    {
        /// <summary>
        /// Theme name, then the skin that draws it.
        /// </summary>
        private static readonly Dictionary<string, string> Temalar = new Dictionary<string, string>
        {
            { "Standart", "DevExpress Style" },
            { "Koyu", "Visual Studio 2013 Dark" },
            { "Mavi", "Blue" },
        };

        public FormTheme()
        {
            InitializeComponent();
            cmbTema.Properties.Items.AddRange(Temalar.Keys);
            cmbTema.SelectedIndex = 0;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SetSkinStyle(Temalar[(string)cmbTema.EditValue]);
            DialogResult = DialogResult.OK;
        }
    }
}
