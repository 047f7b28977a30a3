using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using ModulTuru = SOLRETOR.ERP.Common.Utils.Modul;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Fiş numarası alan modüllerin sıradaki numaraları; seçilen modülün numarası değiştirilir.
    /// </summary>
    public partial class FormNumaraSablonlari : XtraForm
    {
        public FormNumaraSablonlari()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            // The slip modules are the values below the definition groups (GrupKodu).
            var repository = Data.UnitOfWork.GetNumaraSablonlariRepository();
            gridControl1.DataSource = Enum.GetValues(typeof(ModulTuru)).Cast<ModulTuru>().Where(m => m < ModulTuru.GrupKodu)
                .Select(m => new { Modul = m, Ad = m.ToDisplayString(), Numara = repository.GetNumara(m) }).ToList();
        }

        /// <summary>
        /// Takes the focused module's number into the edit, for Kaydet.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            txtNumara.Text = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Numara");
        }

        /// <summary>
        /// Writes the number to the focused module's template; the first save creates it.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNumara.Text))
            {
                XtraMessageBox.Show("Numara boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var modul = (ModulTuru)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Modul");
            var repository = Data.UnitOfWork.GetNumaraSablonlariRepository();
            var sablon = repository.FirstOrDefault(x => x.Modul == modul);
            if (sablon == null)
                repository.Insert(sablon = new NumaraSablonu { Modul = modul });
            sablon.Numara = txtNumara.Text.Trim();
            Data.UnitOfWork.SaveChanges();
            LoadData();
        }
    }
}
