/*
 * Lists the companies from the master database and checks the typed user name and password against
 * the users there. It then fills Session with the chosen company and user, and opens that
 * company's database, creating or migrating it, before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Master;

namespace SOLRETOR.ERP.UI.WinForm
{
    public partial class Login : XtraForm
    {
        /// <summary>
        /// The licence the main window reads its modules from.
        /// </summary>
        public static SolretorSystem.Lisans.Lisans LISANS = new SolretorSystem.Lisans.Lisans();

        List<Firma> _firmalar;

        public Login()
        {
            InitializeComponent();

            using (var masterUoW = new MasterUnitOfWork())
            {
                // Sorted by Numara so that combo item i and _firmalar[i] are the same company;
                // btnGiris_Click relies on that index match.
                _firmalar = masterUoW.GetFirmalarRepository().ToList().OrderBy(x => x.Numara).ToList();
            }

            foreach (var firma in _firmalar)
                cmbFirma.Properties.Items.Add(firma.Numara + " - " + firma.Aciklama);

            // With no companies nothing is selected, and the login button only shows the company
            // warning.
            if (_firmalar.Count > 0) cmbFirma.SelectedIndex = 0;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (cmbFirma.SelectedIndex < 0)
            {
                XtraMessageBox.Show("Firma seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Kullanici kullanici;

            using (var masterUoW = new MasterUnitOfWork())
            {
                kullanici = masterUoW.GetKullanicilarRepository().FirstOrDefault(x => x.KullaniciAdi == teKullaniciAdi.Text && x.Sifre == teSifre.Text);
            }

            if (kullanici == null)
            {
                XtraMessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Session must be filled before the company unit of work below, which is built from
            // Session.FirmaNumarasi, as Data.UnitOfWork also is.
            Session.FirmaNumarasi = _firmalar[cmbFirma.SelectedIndex].Numara;
            Session.Id = kullanici.Id;
            Session.KullaniciAdi = kullanici.KullaniciAdi;
            Session.Ad = kullanici.Ad;
            Session.Soyad = kullanici.Soyad;

            // The company database is created on the first login to that company, and an older
            // one gets the migrations it lacks.
            using (var dataUoW = new DataUnitOfWork(Session.FirmaNumarasi))
            {
                dataUoW.FirmaOlustur();
            }
            // Migrations are checked only after FirmaOlustur has run for this company.
            if (Migrations.IsUpgradeble(Session.FirmaNumarasi)) Migrations.Update(Session.FirmaNumarasi);

            // Setting DialogResult closes this dialog and reports success to whoever showed it.
            DialogResult = DialogResult.OK;
        }
    }
}
