/*
 * Builds the main window and routes every menu click to a form. The constructor fills the status
 * bar labels and reads the user's default page from the master database, then decodes the
 * license's module flags to show or hide menu groups and open that page, then seeds basic records
 * into an empty company database. Most menu items go through OpenModule, which shows a form as a
 * tab in the tabbed MDI manager and reuses an open tab whose caption matches. The refresh button
 * reloads shared data and then calls each open tab's LoadData through reflection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using SOLRETOR.ERP.Business.UnitOfWork;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Modul.BankaIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using SOLRETOR.ERP.UI.WinForm.Properties;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.Faturalar;
using SOLRETOR.ERP.UI.WinForm.Modul.KasaIslemleri;

namespace SOLRETOR.ERP.UI.WinForm
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Module to open at startup. Init fills it from the logged-in user's record and
        /// ModulLisansAyarla reads it, so Init must run first.
        /// </summary>
        ModulMenu _defaultSayfa;

        public Main()
        {
            // The status bar labels Init writes and the nav groups ModulLisansAyarla hides are
            // created here, so this call comes first.
            InitializeComponent();
            Init();
            ModulLisansAyarla();
            AddDefaultEntities();
        }

        #region Methods

        void ModulLisansAyarla()
        {
            var lisans = Login.LISANS;
            // One character per ModulMenu value, taken in Enum.GetValues order (ascending
            // underlying value); only '1' enables a module. For example, if the first three values
            // are A, B and C and the string starts "011", only B and C are added. A string shorter
            // than the enum's value count throws IndexOutOfRangeException.
            var modullerStr = lisans.ProgramBilgileri(SolretorSystem.Lisans.PrgBilgi.Modul);
            var moduller = new System.Collections.Generic.List<ModulMenu>();
            int index = 0;

            foreach (ModulMenu item in Enum.GetValues(typeof(ModulMenu)))
            {
                if (modullerStr[index++] == '1')
                    moduller.Add(item);
            }

            // These assignments override the designer's Visible settings. groupAnaKayitlar is
            // never touched here and stays visible whatever the license says.
            navBarGroupEsnaf.Visible = moduller.Any(x => x == ModulMenu.Esnaf);
            navBarGroupFaturalar.Visible = moduller.Any(x => x == ModulMenu.Faturalar);
            groupCariHesapIslemleri.Visible = moduller.Any(x => x == ModulMenu.CariHesapFisleri);
            groupStokIslemleri.Visible = moduller.Any(x => x == ModulMenu.StokIslemleri);
            groupKasaIslemleri.Visible = moduller.Any(x => x == ModulMenu.KasaIslemleri);
            groupBankaIslemleri.Visible = moduller.Any(x => x == ModulMenu.BankaIslemleri);
            groupCekveSenetIslemleri.Visible = moduller.Any(x => x == ModulMenu.CekveSenetBordrolari);

            // The default page opens only if its module is licensed.
            if (moduller.Any(x => x == _defaultSayfa))
            {
                switch (_defaultSayfa)
                {
                    case ModulMenu.Esnaf:
                        // Esnaf opens the cari card form in View mode, while the Esnaf menu button
                        // opens it in List mode.
                        OpenModule(new FormCariKartlar(FormOpenMode.View));
                        break;
                    case ModulMenu.Faturalar:
                        OpenModule<FormFaturalar>();
                        break;
                    case ModulMenu.CariHesapFisleri:
                        OpenModule<FormCariHesapFisleri>();
                        break;
                    case ModulMenu.StokIslemleri:
                        OpenModule<FormStokIslemleriFisler>();
                        break;
                    case ModulMenu.KasaIslemleri:
                        break;
                    case ModulMenu.BankaIslemleri:
                        OpenModule<FormBankaFisleri>();
                        break;
                    case ModulMenu.CekveSenetBordrolari:
                        OpenModule<FormCekSenetBordrolari>();
                        break;
                    default:
                        break;
                }
            }
        }

        void Init()
        {
            using (MasterUnitOfWork masterUoW = new MasterUnitOfWork())
            {
                // First throws if no company has the session's number, so the session must be
                // filled before this form is built.
                Firma selectedFirma = masterUoW.GetFirmalarRepository().First(x => x.Numara == Session.FirmaNumarasi);
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                lblFirmaDonem.Caption = Session.FirmaNumarasi + " - " + selectedFirma.Aciklama;
                // Formatted with the current culture: day, month name, month number in
                // parentheses, year, then day name.
                lblTarih.Caption = DateTime.Now.ToString("dd MMMM (MM) yyyy dddd");
                lblVersion.Caption = string.Format("SOLRETOR ERP v{0}.{1}.{2}.{3}", new object[]
                {
                    version.Major,
                    version.Minor,
                    version.Build.ToString().PadLeft(2,'0'),
                    version.Revision.ToString().PadLeft(2,'0')
                });
                lblKullaniciAdi.Caption = string.Format("{0} ({1} {2})", Session.KullaniciAdi, Session.Ad, Session.Soyad);

                var kullanici = masterUoW.GetKullanicilarRepository().FirstOrDefault(Session.Id);
                _defaultSayfa = kullanici.Sayfa;
            }
        }

        /// <summary>
        /// Seeds one unit, workplace, warehouse and cash box when the company database has no
        /// workplace yet. This check makes it run once per empty database.
        /// </summary>
        void AddDefaultEntities()
        {
            if(Data.UnitOfWork.GetIsyerleriRepository().FirstOrDefault() == null)
            {
                var birim = new Birim() { Kod = "01", Aciklama = "ADET" };
                var isyeri = new Isyeri() { Kod = "01", Aciklama = "MERKEZ" };
                // The workplace is never inserted on its own. It reaches the repository only
                // through the warehouse's Isyeri property.
                var depo = new Depo() { Isyeri = isyeri, Kod = "01", Aciklama = "MERKEZ" };
                var kasa = new Kasa() { Kod = "01", Aciklama = "MERKEZ" };
                
                Data.UnitOfWork.GetBirimlerRepository().Insert(birim);
                Data.UnitOfWork.GetDepolarRepository().Insert(depo);
                Data.UnitOfWork.GetKasalarRepository().Insert(kasa);
                // All seed records are written in this one SaveChanges call.
                Data.UnitOfWork.SaveChanges();
            }
        }
        #endregion

        #region EVENTS

        #region Esnaf Modülü

        /// <summary>
        /// Opens the same form as the Cari Kartlar button. If that tab is already open, OpenModule
        /// selects it instead of adding a second one.
        /// </summary>
        private void btnEsnafCariFisi_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormCariKartlar(FormOpenMode.List));
        }
        #endregion

        #region Faturalar Modülü

        private void btnFaturalar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule<FormFaturalar>();
        }
        #endregion

        #region Cari Hesap İşlemleri Modülü

        private void btnCariHesapIslemleriFisler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule<FormCariHesapFisleri>();
        }

        private void btnCariHesapIslemleriHareketler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormCariHesapHareketleri());
        }
        #endregion

        #region Stok İşlemleri Modülü

        private void btnStokIslemleriFisler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule<FormStokIslemleriFisler>();
        }

        private void btnStokIslemleriHareketler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormStokIslemleriHareketler());
        }
        #endregion

        #region Kasa İşlemleri Modülü

        private void btnKasaIslemleriFisler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A modal picker chooses the cash box. Cancelling leaves SelectedRow null and opens
            // nothing.
            FormKasaIslemleriKasalar form = new FormKasaIslemleriKasalar();
            form.ShowDialog();

            if (form.SelectedRow != null)
                OpenModule(new FormKasaFisleri(form.SelectedRow.Id));
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after SelectedRow has been read.
            form.Dispose();
        }

        private void btnKasaIslemleriHareketler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FormKasaIslemleriKasalar form = new FormKasaIslemleriKasalar();
            form.ShowDialog();

            if (form.SelectedRow != null)
                OpenModule(new FormKasaHareketleri(form.SelectedRow.Id));
            form.Dispose();
        }

        #endregion

        #region Banka İşlemleri Modülü

        private void btnBankaIslemleriFisler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule<FormBankaFisleri>();
        }

        private void btnBankaIslemleriHareketler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormBankaHareketleri());
        }
        #endregion

        #region Çek Senet İşlemleri Modülü

        private void btnCekSenetBordrolari_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule<FormCekSenetBordrolari>();
        }

        private void btnCekSenetKartlari_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormCekSenetler(FormOpenMode.List));
        }
        #endregion

        #region Ana Kayıtlar Modülü

        private void btnAnaKayitlarCariKartlar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormCariKartlar(FormOpenMode.List));
        }

        private void btnAnaKayitlarStokKartlari_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenModule(new FormStoklar(FormOpenMode.List));
        }

        /// <summary>
        /// Birimler, Bankalar, İşyerleri and Kasalar open as modal dialogs, not tabs, so they are
        /// not matched by caption or reached by refresh.
        /// </summary>
        private void btnAnaKayitlarBirimler_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            (new FormBirimler(FormOpenMode.Update)).ShowDialog();
        }

        private void btnAnaKayitlarBankalar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FormBankalar frm = new FormBankalar(FormOpenMode.Update);
            frm.ShowDialog();
        }

        private void btnAnaKayitlarIsyerleri_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FormIsyerleri frm = new FormIsyerleri(FormOpenMode.Update);
            frm.ShowDialog();
        }

        private void btnAnaKayitlarKasalar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FormKasalar frm = new FormKasalar(FormOpenMode.Insert);
            frm.ShowDialog();
        }

        private void btnAnaKayitlarNumaraSablonlari_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            FormNumaraSablonlari frm = new FormNumaraSablonlari();
            // Shown non-modal with no MdiParent, so it floats outside the tab manager and the
            // refresh loop does not reach it.
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Builds the form with its parameterless constructor before checking for an open tab. If a
        /// tab with the same caption exists, this new instance is disposed unshown.
        /// </summary>
        void OpenModule<T>() where T: XtraForm, new() 
        {
            T mdiChild = new T();
            OpenModule(mdiChild);
        }

        void OpenModule(XtraForm form)
        {
            // Open tabs are matched by caption text. If a page with the same Text is already open,
            // it is only selected and the new form is disposed unshown. Two different forms with
            // the same Text therefore share one tab.
            var sayfa = xtraTabbedMdiManager.Pages.FirstOrDefault(x => x.Text == form.Text);
            
            if (sayfa != null)
            {
                xtraTabbedMdiManager.SelectedPage = sayfa;
                form.Dispose();
            }
            else
            {
                // Setting MdiParent lets xtraTabbedMdiManager, whose MdiParent is this form, add a
                // tab page for the child.
                form.MdiParent = this;
                form.Show();
            }
        }

        #region Toolbar

        private void btnVeritabaniYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Select is lazy: the pages are enumerated only in the foreach below, after
            // Data.Refresh.
            var forms = xtraTabbedMdiManager.Pages.Select(x => x.MdiChild);

            // Shared data is refreshed first so each tab's LoadData reads the new state.
            Data.Refresh();

            foreach (var frm in forms)
            {
                // Every tabbed form must declare a parameterless, non-public instance method named
                // LoadData. Otherwise GetMethod returns null and Invoke throws
                // NullReferenceException, which stops the loop for the remaining tabs.
                frm.GetType().GetMethod("LoadData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            }
        }

        private void btnTema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Theme selection opens as a modal dialog.
            FormTheme form = new FormTheme();
            form.ShowDialog();
        }
        #endregion

        #endregion

    }
}
