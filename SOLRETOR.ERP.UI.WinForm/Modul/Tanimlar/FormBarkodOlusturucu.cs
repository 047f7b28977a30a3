using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Seçilen türde ve başlangıç numarasından sırayla, verilen stoklara barkod üretir.
    /// </summary>
    public partial class FormBarkodOlusturucu : XtraForm
    {
        private readonly List<int> _stokIds;

        public FormBarkodOlusturucu(IEnumerable<int> stokIds)
        {
            InitializeComponent();
            _stokIds = stokIds.ToList();
            Text = $"Barkod Üret ({_stokIds.Count} stok)";
            cmbTur.Properties.Items.AddRange(new object[] { BarkodTuru.EAN13, BarkodTuru.EAN8 });
            cmbTur.EditValue = BarkodTuru.EAN13;

            // Öneri: son barkodun kontrol rakamı atılmış numarasının bir fazlası.
            var son = Data.UnitOfWork.GetBarkodlarRepository().SonBarkod();
            decimal.TryParse(son.Length > 1 ? son.Substring(0, son.Length - 1) : "0", out var sayi);
            seBaslangic.EditValue = sayi + 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SpinEdit küsurat tutar; barkod yalnız rakamlardan oluşur.
            var baslangic = decimal.Truncate(Convert.ToDecimal(seBaslangic.EditValue));
            if (Data.UnitOfWork.GetBarkodlarRepository().BarkodUret(baslangic, (BarkodTuru)cmbTur.EditValue, _stokIds) > 0)
                DialogResult = DialogResult.OK;
        }
    }
}
