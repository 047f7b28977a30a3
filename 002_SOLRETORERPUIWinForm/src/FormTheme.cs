using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// Tema seçimi: seçilen renkler açık olan bütün pencerelere uygulanır.
    /// </summary>
    public partial class FormTheme : XtraForm
    {
        /// <summary>
        /// Theme name, then back and fore colour.
        /// </summary>
        private static readonly Dictionary<string, Color[]> Temalar = new Dictionary<string, Color[]>
        {
            { "Standart", new[] { SystemColors.Control, SystemColors.ControlText } },
            { "Koyu", new[] { Color.FromArgb(45, 45, 48), Color.WhiteSmoke } },
            { "Mavi", new[] { Color.LightSteelBlue, Color.Navy } },
        };

        public FormTheme()
        {
            InitializeComponent();
            cmbTema.Properties.Items.AddRange(Temalar.Keys);
            cmbTema.SelectedIndex = 0;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            var renkler = Temalar[(string)cmbTema.EditValue];
            foreach (var form in Application.OpenForms.Cast<Form>())
            {
                form.BackColor = renkler[0];
                form.ForeColor = renkler[1];
            }
            DialogResult = DialogResult.OK;
        }
    }
}
