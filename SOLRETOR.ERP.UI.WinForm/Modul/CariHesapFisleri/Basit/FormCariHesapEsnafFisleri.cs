/*
 * Shows one current-account card's slips and balance, and posts single-line debit or credit slips
 * for it. The constructor keeps the card, defaults the date to today, restores the grid layout and
 * loads the data. Both buttons call FisEkle, which checks the amount and workplace, saves a slip
 * with one movement row, then sets Changed, clears the inputs and reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit
{
    /// <summary>
    /// Bir cari kartın fişleri ve bakiyesi; tek satırlık borç ya da alacak fişi ekler.
    /// </summary>
    public partial class FormCariHesapEsnafFisleri : XtraForm
    {
        private readonly CariKart _cariKart;

        /// <summary>
        /// Bir fiş kaydedilince true olur; kartlar listesi o zaman bakiyeleri yeniden okur.
        /// </summary>
        public bool Changed { get; private set; }

        public FormCariHesapEsnafFisleri(CariKart cariKart)
        {
            InitializeComponent();
            _cariKart = cariKart;
            Text = "Esnaf Fişleri - " + cariKart;
            deTarih.EditValue = DateTime.Today;
            gridView1.InitLayout("cari_hesap_esnaf_fisleri");
            LoadData();
        }

        private void LoadData()
        {
            // Bakiye kartın bütün hareketlerinden, liste yalnız cari hesap fişlerinden.
            var hareketler = Data.UnitOfWork.GetCariKartlarRepository().GetEkstreViewToList(_cariKart.Id);
            // Example: rows Borc 100/Alacak 0 and Borc 0/Alacak 40 give "Bakiye: 60.00". More
            // credit than debit gives a negative figure, and no rows give 0.
            lblBakiye.Text = string.Format("Bakiye: {0:n2}", hareketler.Sum(x => x.Borc - x.Alacak));
            // Modul is compared to the enum member's name as text, and rows are shown oldest
            // first.
            gridControl1.DataSource = hareketler.Where(x => x.Modul == CariHesapHareketiModul.CariHesapFisi.ToString()).OrderBy(x => x.Tarih).ToList();
        }

        private void btnBorc_Click(object sender, EventArgs e)
        {
            FisEkle(CariHesapFisTuru.MahsupBorc);
        }

        private void btnAlacak_Click(object sender, EventArgs e)
        {
            FisEkle(CariHesapFisTuru.MahsupAlacak);
        }

        private void FisEkle(CariHesapFisTuru tur)
        {
            // An empty editor converts to 0, so it is warned about like a negative amount, and
            // nothing is saved.
            var tutar = Convert.ToDouble(seTutar.EditValue);
            if (tutar <= 0)
            {
                XtraMessageBox.Show("Tutar sıfırdan büyük olmalıdır.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every slip is tied to the first workplace record. Without one, nothing is saved.
            var isyeri = Data.UnitOfWork.GetIsyerleriRepository().FirstOrDefault();
            if (isyeri == null)
            {
                XtraMessageBox.Show("İşyeri tanımlı değil.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // If the date editor is empty or holds no DateTime, today's date is used.
            var fis = new CariHesapFisi
            {
                Tur = tur,
                FisNumarasi = Data.UnitOfWork.GetNumaraSablonlariRepository().GetNumara(Common.Utils.Modul.CariHesapFisleri),
                Tarih = deTarih.EditValue as DateTime? ?? DateTime.Today,
                Aciklama = teAciklama.Text,
                Isyeri = isyeri,
                EkleyenKullaniciId = Session.Id
            };
            // Only one side carries the amount: 250 posted with the Alacak button gives Borc 0,
            // Alacak 250.
            var satir = new CariHesapHareketi
            {
                CariKartId = _cariKart.Id,
                Borc = tur == CariHesapFisTuru.MahsupBorc ? tutar : 0,
                Alacak = tur == CariHesapFisTuru.MahsupAlacak ? tutar : 0,
                Aciklama = teAciklama.Text,
                EkleyenKullaniciId = Session.Id
            };

            // A result of 0 counts as failure. The inputs and Changed are left as they were, so
            // the user can retry.
            if (Data.UnitOfWork.GetCariHesapFisleriRepository().AddWithTransaction(fis, new[] { satir }) == 0)
            {
                XtraMessageBox.Show("Bir sorun oluştu. Fiş eklenemedi!");
                return;
            }

            // Amount and description are cleared, but the date is kept for the next entry.
            Changed = true;
            seTutar.EditValue = 0;
            teAciklama.Text = string.Empty;
            LoadData();
        }
    }
}
