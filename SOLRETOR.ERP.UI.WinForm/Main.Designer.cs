namespace SOLRETOR.ERP.UI.WinForm
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupEsnaf = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnEsnafCariFisi = new DevExpress.XtraNavBar.NavBarItem();
            this.btnEsnafSatisFisi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFaturalar = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnFaturalar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupCariHesapIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnCariHesapIslemleriFisler = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCariHesapIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.groupStokIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnStokIslemleriFisler = new DevExpress.XtraNavBar.NavBarItem();
            this.btnStokIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.groupKasaIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnKasaIslemleriFisler = new DevExpress.XtraNavBar.NavBarItem();
            this.btnKasaIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.groupBankaIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnBankaIslemleriFisler = new DevExpress.XtraNavBar.NavBarItem();
            this.btnBankaIslemleriHareketler = new DevExpress.XtraNavBar.NavBarItem();
            this.groupCekveSenetIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.groupAnaKayitlar = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnAnaKayitlarCariKartlar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAnaKayitlarStokKartlari = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAnaKayitlarBirimler = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.btnAnaKayitlarBankalar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem2 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.btnAnaKayitlarIsyerleri = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem3 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.btnAnaKayitlarKasalar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem4 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.btnAnaKayitlarNumaraSablonlari = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblVersion = new DevExpress.XtraBars.BarStaticItem();
            this.lblFirmaDonem = new DevExpress.XtraBars.BarStaticItem();
            this.lblTarih = new DevExpress.XtraBars.BarStaticItem();
            this.lblKullaniciAdi = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockPanelMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTema = new DevExpress.XtraBars.BarButtonItem();
            this.btnVeritabaniYenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenetBordrolari = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCekSenetKartlari = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.dockPanelMenu.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupEsnaf;
            this.navBarControl1.AllowDrop = false;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupEsnaf,
            this.navBarGroupFaturalar,
            this.groupCariHesapIslemleri,
            this.groupStokIslemleri,
            this.groupKasaIslemleri,
            this.groupBankaIslemleri,
            this.groupCekveSenetIslemleri,
            this.groupAnaKayitlar});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnEsnafCariFisi,
            this.btnEsnafSatisFisi,
            this.btnFaturalar,
            this.btnCariHesapIslemleriHareketler,
            this.btnAnaKayitlarCariKartlar,
            this.btnAnaKayitlarStokKartlari,
            this.navBarSeparatorItem1,
            this.btnAnaKayitlarBirimler,
            this.btnAnaKayitlarIsyerleri,
            this.navBarSeparatorItem2,
            this.btnAnaKayitlarKasalar,
            this.navBarSeparatorItem3,
            this.btnAnaKayitlarBankalar,
            this.btnBankaIslemleriHareketler,
            this.navBarSeparatorItem4,
            this.btnAnaKayitlarNumaraSablonlari,
            this.btnStokIslemleriHareketler,
            this.btnKasaIslemleriHareketler,
            this.btnCariHesapIslemleriFisler,
            this.btnStokIslemleriFisler,
            this.btnKasaIslemleriFisler,
            this.btnBankaIslemleriFisler,
            this.btnCekSenetBordrolari,
            this.btnCekSenetKartlari});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 251;
            this.navBarControl1.Size = new System.Drawing.Size(251, 760);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupEsnaf
            // 
            this.navBarGroupEsnaf.Caption = "Esnaf";
            this.navBarGroupEsnaf.Expanded = true;
            this.navBarGroupEsnaf.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEsnafCariFisi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEsnafSatisFisi)});
            this.navBarGroupEsnaf.Name = "navBarGroupEsnaf";
            // 
            // btnEsnafCariFisi
            // 
            this.btnEsnafCariFisi.Caption = "Esnaf Cari Fişi";
            this.btnEsnafCariFisi.Name = "btnEsnafCariFisi";
            this.btnEsnafCariFisi.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEsnafCariFisi.SmallImage")));
            this.btnEsnafCariFisi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnEsnafCariFisi_LinkClicked);
            // 
            // btnEsnafSatisFisi
            // 
            this.btnEsnafSatisFisi.Caption = "Esnaf Satış Fişi";
            this.btnEsnafSatisFisi.Name = "btnEsnafSatisFisi";
            this.btnEsnafSatisFisi.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEsnafSatisFisi.SmallImage")));
            this.btnEsnafSatisFisi.Visible = false;
            // 
            // navBarGroupFaturalar
            // 
            this.navBarGroupFaturalar.Caption = "Faturalar";
            this.navBarGroupFaturalar.Expanded = true;
            this.navBarGroupFaturalar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnFaturalar)});
            this.navBarGroupFaturalar.Name = "navBarGroupFaturalar";
            // 
            // btnFaturalar
            // 
            this.btnFaturalar.Caption = "Faturalar";
            this.btnFaturalar.Name = "btnFaturalar";
            this.btnFaturalar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFaturalar.SmallImage")));
            this.btnFaturalar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnFaturalar_LinkClicked);
            // 
            // groupCariHesapIslemleri
            // 
            this.groupCariHesapIslemleri.Caption = "Cari Hesap İşlemleri";
            this.groupCariHesapIslemleri.Expanded = true;
            this.groupCariHesapIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCariHesapIslemleriFisler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCariHesapIslemleriHareketler)});
            this.groupCariHesapIslemleri.Name = "groupCariHesapIslemleri";
            // 
            // btnCariHesapIslemleriFisler
            // 
            this.btnCariHesapIslemleriFisler.Caption = "Fişler";
            this.btnCariHesapIslemleriFisler.Name = "btnCariHesapIslemleriFisler";
            this.btnCariHesapIslemleriFisler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCariHesapIslemleriFisler.SmallImage")));
            this.btnCariHesapIslemleriFisler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCariHesapIslemleriFisler_LinkClicked);
            // 
            // btnCariHesapIslemleriHareketler
            // 
            this.btnCariHesapIslemleriHareketler.Caption = "Hareketler";
            this.btnCariHesapIslemleriHareketler.Name = "btnCariHesapIslemleriHareketler";
            this.btnCariHesapIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCariHesapIslemleriHareketler.SmallImage")));
            this.btnCariHesapIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCariHesapIslemleriHareketler_LinkClicked);
            // 
            // groupStokIslemleri
            // 
            this.groupStokIslemleri.Caption = "Stok İşlemleri";
            this.groupStokIslemleri.Expanded = true;
            this.groupStokIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnStokIslemleriFisler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnStokIslemleriHareketler)});
            this.groupStokIslemleri.Name = "groupStokIslemleri";
            this.groupStokIslemleri.Visible = false;
            // 
            // btnStokIslemleriFisler
            // 
            this.btnStokIslemleriFisler.Caption = "Fişler";
            this.btnStokIslemleriFisler.Name = "btnStokIslemleriFisler";
            this.btnStokIslemleriFisler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnStokIslemleriFisler.SmallImage")));
            this.btnStokIslemleriFisler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnStokIslemleriFisler_LinkClicked);
            // 
            // btnStokIslemleriHareketler
            // 
            this.btnStokIslemleriHareketler.Caption = "Hareketler";
            this.btnStokIslemleriHareketler.Name = "btnStokIslemleriHareketler";
            this.btnStokIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnStokIslemleriHareketler.SmallImage")));
            this.btnStokIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnStokIslemleriHareketler_LinkClicked);
            // 
            // groupKasaIslemleri
            // 
            this.groupKasaIslemleri.Caption = "Kasa İşlemleri";
            this.groupKasaIslemleri.Expanded = true;
            this.groupKasaIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnKasaIslemleriFisler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnKasaIslemleriHareketler)});
            this.groupKasaIslemleri.Name = "groupKasaIslemleri";
            this.groupKasaIslemleri.Visible = false;
            // 
            // btnKasaIslemleriFisler
            // 
            this.btnKasaIslemleriFisler.Caption = "Fişler";
            this.btnKasaIslemleriFisler.Name = "btnKasaIslemleriFisler";
            this.btnKasaIslemleriFisler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKasaIslemleriFisler.SmallImage")));
            this.btnKasaIslemleriFisler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnKasaIslemleriFisler_LinkClicked);
            // 
            // btnKasaIslemleriHareketler
            // 
            this.btnKasaIslemleriHareketler.Caption = "Hareketler";
            this.btnKasaIslemleriHareketler.Name = "btnKasaIslemleriHareketler";
            this.btnKasaIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKasaIslemleriHareketler.SmallImage")));
            this.btnKasaIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnKasaIslemleriHareketler_LinkClicked);
            // 
            // groupBankaIslemleri
            // 
            this.groupBankaIslemleri.Caption = "Banka İşlemleri";
            this.groupBankaIslemleri.Expanded = true;
            this.groupBankaIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnBankaIslemleriFisler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnBankaIslemleriHareketler)});
            this.groupBankaIslemleri.Name = "groupBankaIslemleri";
            // 
            // btnBankaIslemleriFisler
            // 
            this.btnBankaIslemleriFisler.Caption = "Fişler";
            this.btnBankaIslemleriFisler.Name = "btnBankaIslemleriFisler";
            this.btnBankaIslemleriFisler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBankaIslemleriFisler.SmallImage")));
            this.btnBankaIslemleriFisler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBankaIslemleriFisler_LinkClicked);
            // 
            // btnBankaIslemleriHareketler
            // 
            this.btnBankaIslemleriHareketler.Caption = "Hareketler";
            this.btnBankaIslemleriHareketler.Name = "btnBankaIslemleriHareketler";
            this.btnBankaIslemleriHareketler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBankaIslemleriHareketler.SmallImage")));
            this.btnBankaIslemleriHareketler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBankaIslemleriHareketler_LinkClicked);
            // 
            // groupCekveSenetIslemleri
            // 
            this.groupCekveSenetIslemleri.Caption = "Çek ve Senet İşlemleri";
            this.groupCekveSenetIslemleri.Expanded = true;
            this.groupCekveSenetIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCekSenetBordrolari),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCekSenetKartlari)});
            this.groupCekveSenetIslemleri.Name = "groupCekveSenetIslemleri";
            this.groupCekveSenetIslemleri.Visible = false;
            // 
            // groupAnaKayitlar
            // 
            this.groupAnaKayitlar.Caption = "Ana Kayıtlar";
            this.groupAnaKayitlar.Expanded = true;
            this.groupAnaKayitlar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarCariKartlar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarStokKartlari),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarBirimler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarBankalar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarIsyerleri),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarKasalar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAnaKayitlarNumaraSablonlari)});
            this.groupAnaKayitlar.Name = "groupAnaKayitlar";
            // 
            // btnAnaKayitlarCariKartlar
            // 
            this.btnAnaKayitlarCariKartlar.Caption = "Cari Kartlar";
            this.btnAnaKayitlarCariKartlar.Name = "btnAnaKayitlarCariKartlar";
            this.btnAnaKayitlarCariKartlar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarCariKartlar.SmallImage")));
            this.btnAnaKayitlarCariKartlar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarCariKartlar_LinkClicked);
            // 
            // btnAnaKayitlarStokKartlari
            // 
            this.btnAnaKayitlarStokKartlari.Caption = "Stok Kartları";
            this.btnAnaKayitlarStokKartlari.Name = "btnAnaKayitlarStokKartlari";
            this.btnAnaKayitlarStokKartlari.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarStokKartlari.SmallImage")));
            this.btnAnaKayitlarStokKartlari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarStokKartlari_LinkClicked);
            // 
            // btnAnaKayitlarBirimler
            // 
            this.btnAnaKayitlarBirimler.Caption = "Birimler";
            this.btnAnaKayitlarBirimler.Name = "btnAnaKayitlarBirimler";
            this.btnAnaKayitlarBirimler.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarBirimler.SmallImage")));
            this.btnAnaKayitlarBirimler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarBirimler_LinkClicked);
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.LargeImageIndex = 0;
            this.navBarSeparatorItem1.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            this.navBarSeparatorItem1.SmallImageIndex = 0;
            this.navBarSeparatorItem1.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // btnAnaKayitlarBankalar
            // 
            this.btnAnaKayitlarBankalar.Caption = "Bankalar";
            this.btnAnaKayitlarBankalar.Name = "btnAnaKayitlarBankalar";
            this.btnAnaKayitlarBankalar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarBankalar.SmallImage")));
            this.btnAnaKayitlarBankalar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarBankalar_LinkClicked);
            // 
            // navBarSeparatorItem2
            // 
            this.navBarSeparatorItem2.CanDrag = false;
            this.navBarSeparatorItem2.Enabled = false;
            this.navBarSeparatorItem2.Hint = null;
            this.navBarSeparatorItem2.LargeImageIndex = 0;
            this.navBarSeparatorItem2.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem2.Name = "navBarSeparatorItem2";
            this.navBarSeparatorItem2.SmallImageIndex = 0;
            this.navBarSeparatorItem2.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // btnAnaKayitlarIsyerleri
            // 
            this.btnAnaKayitlarIsyerleri.Caption = "İşyerleri";
            this.btnAnaKayitlarIsyerleri.Name = "btnAnaKayitlarIsyerleri";
            this.btnAnaKayitlarIsyerleri.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarIsyerleri.SmallImage")));
            this.btnAnaKayitlarIsyerleri.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarIsyerleri_LinkClicked);
            // 
            // navBarSeparatorItem3
            // 
            this.navBarSeparatorItem3.CanDrag = false;
            this.navBarSeparatorItem3.Enabled = false;
            this.navBarSeparatorItem3.Hint = null;
            this.navBarSeparatorItem3.LargeImageIndex = 0;
            this.navBarSeparatorItem3.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem3.Name = "navBarSeparatorItem3";
            this.navBarSeparatorItem3.SmallImageIndex = 0;
            this.navBarSeparatorItem3.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // btnAnaKayitlarKasalar
            // 
            this.btnAnaKayitlarKasalar.Caption = "Kasalar";
            this.btnAnaKayitlarKasalar.Name = "btnAnaKayitlarKasalar";
            this.btnAnaKayitlarKasalar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarKasalar.SmallImage")));
            this.btnAnaKayitlarKasalar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarKasalar_LinkClicked);
            // 
            // navBarSeparatorItem4
            // 
            this.navBarSeparatorItem4.CanDrag = false;
            this.navBarSeparatorItem4.Enabled = false;
            this.navBarSeparatorItem4.Hint = null;
            this.navBarSeparatorItem4.LargeImageIndex = 0;
            this.navBarSeparatorItem4.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem4.Name = "navBarSeparatorItem4";
            this.navBarSeparatorItem4.SmallImageIndex = 0;
            this.navBarSeparatorItem4.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // btnAnaKayitlarNumaraSablonlari
            // 
            this.btnAnaKayitlarNumaraSablonlari.Caption = "Numara Şablonları";
            this.btnAnaKayitlarNumaraSablonlari.Name = "btnAnaKayitlarNumaraSablonlari";
            this.btnAnaKayitlarNumaraSablonlari.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAnaKayitlarNumaraSablonlari.SmallImage")));
            this.btnAnaKayitlarNumaraSablonlari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAnaKayitlarNumaraSablonlari_LinkClicked);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.DockingOptions.ShowAutoHideButton = false;
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.DockingOptions.ShowMaximizeButton = false;
            this.dockManager.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.VS2005;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager1;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelMenu});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblVersion,
            this.lblFirmaDonem,
            this.lblTarih,
            this.lblKullaniciAdi});
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblVersion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblFirmaDonem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblKullaniciAdi, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lblVersion
            // 
            this.lblVersion.Caption = "Versiyon";
            this.lblVersion.Glyph = ((System.Drawing.Image)(resources.GetObject("lblVersion.Glyph")));
            this.lblVersion.Id = 0;
            this.lblVersion.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("lblVersion.LargeGlyph")));
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblFirmaDonem
            // 
            this.lblFirmaDonem.Caption = "Firma";
            this.lblFirmaDonem.Glyph = ((System.Drawing.Image)(resources.GetObject("lblFirmaDonem.Glyph")));
            this.lblFirmaDonem.Id = 1;
            this.lblFirmaDonem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("lblFirmaDonem.LargeGlyph")));
            this.lblFirmaDonem.Name = "lblFirmaDonem";
            this.lblFirmaDonem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblTarih
            // 
            this.lblTarih.Caption = "Tarih";
            this.lblTarih.Glyph = ((System.Drawing.Image)(resources.GetObject("lblTarih.Glyph")));
            this.lblTarih.Id = 2;
            this.lblTarih.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("lblTarih.LargeGlyph")));
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Caption = "Kullanıcı Adı (Ad Soyad)";
            this.lblKullaniciAdi.Glyph = ((System.Drawing.Image)(resources.GetObject("lblKullaniciAdi.Glyph")));
            this.lblKullaniciAdi.Id = 3;
            this.lblKullaniciAdi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("lblKullaniciAdi.LargeGlyph")));
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1055, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 854);
            this.barDockControlBottom.Size = new System.Drawing.Size(1055, 35);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 854);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1055, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 854);
            // 
            // dockPanelMenu
            // 
            this.dockPanelMenu.Controls.Add(this.dockPanel1_Container);
            this.dockPanelMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMenu.ID = new System.Guid("bd8c13d7-bcff-4945-9bf9-0492b909cd1f");
            this.dockPanelMenu.Location = new System.Drawing.Point(0, 62);
            this.dockPanelMenu.Name = "dockPanelMenu";
            this.dockPanelMenu.Options.AllowDockAsTabbedDocument = false;
            this.dockPanelMenu.Options.AllowDockBottom = false;
            this.dockPanelMenu.Options.AllowDockFill = false;
            this.dockPanelMenu.Options.AllowDockRight = false;
            this.dockPanelMenu.Options.AllowDockTop = false;
            this.dockPanelMenu.Options.AllowFloating = false;
            this.dockPanelMenu.Options.FloatOnDblClick = false;
            this.dockPanelMenu.Options.ShowCloseButton = false;
            this.dockPanelMenu.OriginalSize = new System.Drawing.Size(263, 200);
            this.dockPanelMenu.Size = new System.Drawing.Size(263, 792);
            this.dockPanelMenu.Text = "Menü";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 27);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(251, 760);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowKeyTips = false;
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationIcon = global::SOLRETOR.ERP.UI.WinForm.Properties.Resources.erp_rota2;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnTema,
            this.btnVeritabaniYenile});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.btnTema);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.btnVeritabaniYenile);
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1055, 62);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // btnTema
            // 
            this.btnTema.Caption = "Tema";
            this.btnTema.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTema.Glyph")));
            this.btnTema.Id = 1;
            this.btnTema.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTema.LargeGlyph")));
            this.btnTema.Name = "btnTema";
            this.btnTema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTema_ItemClick);
            // 
            // btnVeritabaniYenile
            // 
            this.btnVeritabaniYenile.Caption = "Verileri Yenile";
            this.btnVeritabaniYenile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVeritabaniYenile.Glyph")));
            this.btnVeritabaniYenile.Id = 3;
            this.btnVeritabaniYenile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnVeritabaniYenile.LargeGlyph")));
            this.btnVeritabaniYenile.Name = "btnVeritabaniYenile";
            this.btnVeritabaniYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVeritabaniYenile_ItemClick);
            // 
            // btnCekSenetBordrolari
            // 
            this.btnCekSenetBordrolari.Caption = "Çek/Senet Bordroları";
            this.btnCekSenetBordrolari.Name = "btnCekSenetBordrolari";
            this.btnCekSenetBordrolari.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCekSenetBordrolari.SmallImage")));
            this.btnCekSenetBordrolari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCekSenetBordrolari_LinkClicked);
            // 
            // btnCekSenetKartlari
            // 
            this.btnCekSenetKartlari.Caption = "Çekler / Senetler";
            this.btnCekSenetKartlari.Name = "btnCekSenetKartlari";
            this.btnCekSenetKartlari.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCekSenetKartlari.SmallImage")));
            this.btnCekSenetKartlari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCekSenetKartlari_LinkClicked);
            // 
            // Main
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 889);
            this.Controls.Add(this.dockPanelMenu);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Main";
            this.Ribbon = this.ribbonControl1;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ERP ROTA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.dockPanelMenu.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFaturalar;
        private DevExpress.XtraNavBar.NavBarGroup groupCariHesapIslemleri;
        private DevExpress.XtraNavBar.NavBarItem btnCariHesapIslemleriHareketler;
        private DevExpress.XtraNavBar.NavBarGroup groupStokIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup groupKasaIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup groupBankaIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup groupCekveSenetIslemleri;
        private DevExpress.XtraNavBar.NavBarGroup groupAnaKayitlar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarCariKartlar;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarStokKartlari;
        private DevExpress.XtraNavBar.NavBarItem btnFaturalar;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupEsnaf;
        private DevExpress.XtraNavBar.NavBarItem btnEsnafCariFisi;
        private DevExpress.XtraNavBar.NavBarItem btnEsnafSatisFisi;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarBirimler;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem2;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarIsyerleri;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarKasalar;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem3;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarBankalar;
        private DevExpress.XtraNavBar.NavBarItem btnBankaIslemleriHareketler;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem lblVersion;
        private DevExpress.XtraBars.BarStaticItem lblFirmaDonem;
        private DevExpress.XtraBars.BarStaticItem lblTarih;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnTema;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem4;
        private DevExpress.XtraNavBar.NavBarItem btnAnaKayitlarNumaraSablonlari;
        private DevExpress.XtraNavBar.NavBarItem btnStokIslemleriHareketler;
        private DevExpress.XtraNavBar.NavBarItem btnKasaIslemleriHareketler;
        private DevExpress.XtraBars.BarButtonItem btnVeritabaniYenile;
        private DevExpress.XtraBars.BarStaticItem lblKullaniciAdi;
        private DevExpress.XtraNavBar.NavBarItem btnCariHesapIslemleriFisler;
        private DevExpress.XtraNavBar.NavBarItem btnStokIslemleriFisler;
        private DevExpress.XtraNavBar.NavBarItem btnKasaIslemleriFisler;
        private DevExpress.XtraNavBar.NavBarItem btnBankaIslemleriFisler;
        private DevExpress.XtraNavBar.NavBarItem btnCekSenetBordrolari;
        private DevExpress.XtraNavBar.NavBarItem btnCekSenetKartlari;
    }
}
