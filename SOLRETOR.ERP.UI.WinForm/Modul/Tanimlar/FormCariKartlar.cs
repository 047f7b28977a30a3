/*
 * Lists CariKart records in a grid and lets the user add, edit, view or delete one, open
 * statements and balance reports, and, when opened in Select mode, pick a card for the caller. The
 * constructor sets up the grid for the open mode, then LoadData fills gridControl1 from the
 * repository's view list. Each action that may change data reloads that list afterwards. Row-based
 * actions read the Id of the selected grid row and pass it to a child dialog or to the repository
 * reached through Data.UnitOfWork. In Select mode a double-click or Enter stores the chosen entity
 * in SelectedRow and closes the form with DialogResult.OK, which is what the caller reads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.UI.WinForm.Modul.Aktarim;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri;
using SOLRETOR.ERP.UI.WinForm.Modul.CariHesapFisleri.Basit;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    public class FormCariKartlar : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and never changed. It decides whether the picking handlers
        /// are attached and whether a successful delete assigns DialogResult.
        /// </summary>
        private FormOpenMode _formOpenMode;
        /// <summary>
        /// Filled only by the Select-mode double-click and Enter handlers, with the entity loaded
        /// from the repository rather than the grid's view row. It stays null if the form closes
        /// any other way.
        /// </summary>
        public CariKart SelectedRow { get; private set; }

        /// <summary>
        /// InitializeComponent must run first because Init and LoadData use gridView1 and
        /// gridControl1, which it creates. Init runs before LoadData so InitLayout and the
        /// double-click handler are in place before rows are bound.
        /// </summary>
        public FormCariKartlar(FormOpenMode formOpenMode)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            Init();
            LoadData();
        }

        private void Init()
        {
            // Only Select mode adds behaviour here. Insert, Update, View or any other mode gets no
            // extra handlers.
            switch (_formOpenMode)
            {
                case FormOpenMode.Select:
                    InitFormSelectMode();
                    break;
            }

            // Runs in every mode, under the key "cari_kartlar".
            gridView1.InitLayout("cari_kartlar");
        }

        private void InitFormSelectMode()
        {
            gridView1.DoubleClick += (sender, e) =>
            {
                // A null result ends the handler without selecting anything or closing.
                var view = gridView1.GridViewDoubleClickRow<CariKartView>(e);
                if (view == null) return;

                // The full entity is fetched again by Id. If none is found, the form stays open
                // and SelectedRow stays null.
                SelectedRow = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(view.Id);

                if (SelectedRow != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
        }

        private void LoadData()
        {
            // Passing true fetches the default list; btnKullanimDisiKartlar_ItemClick passes false
            // instead. The list is bound as returned and replaces whatever source the grid had.
            var list = Data.UnitOfWork.GetCariKartlarRepository().GetViewToList(true);
            gridControl1.DataSource = list;
        }

        private void btnCariKartEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid is reloaded only when the editor returns OK, so a cancelled insert causes
            // no query.
            var frm = new FormCariKart(FormOpenMode.Insert, null);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnCariKartDuzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            // Exactly one selected row is required. With none or several, the click does nothing
            // and shows no message.
            if (selectedRows.Length == 1)
            {
                // Reads the hidden Id column by field name. The cast expects the bound view to
                // expose Id as int.
                var id = (int)gridView1.GetRowCellValue(selectedRows[0], "Id");

                var frm = new FormCariKart(FormOpenMode.Update, id);
                var result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void btnCariKartSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 1)
            {
                var id = (int)gridView1.GetRowCellValue(selectedRows[0], "Id");
                // Kod is read only to name the card in the confirmation text.
                var kod = (string)gridView1.GetRowCellValue(selectedRows[0], "Kod");

                var result = XtraMessageBox.Show(string.Format("{0} kodlu Cari Kart'ı silmek istediğinize emin misiniz?", kod), "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // A card for which HareketGormusMu returns true is refused before anything is
                    // loaded or deleted.
                    var hareketGormusMu = Data.UnitOfWork.GetCariKartlarRepository().HareketGormusMu(id);
                    if (hareketGormusMu)
                    {
                        XtraMessageBox.Show("Bu cari kart hareket gördüğü için silinemez.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var entity = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(id);
                    Data.UnitOfWork.GetCariKartlarRepository().Delete(entity);

                    // Only exactly one affected row counts as success. Any other count shows the
                    // error message and skips the reload, although SaveChanges has already run.
                    var affectedRows = Data.UnitOfWork.SaveChanges();
                    if (affectedRows == 1)
                    {
                        // When this form was opened with ShowDialog, assigning DialogResult also
                        // closes it. A picker stays open, since no card was picked.
                        if (_formOpenMode != FormOpenMode.Select)
                            DialogResult = DialogResult.OK;
                        LoadData();
                    }
                    else
                    {
                        XtraMessageBox.Show("Bir sorun oluştu. Cari Kart silinemedi!");
                    }
                }
            }
        }

        private void btnCariKartIncele_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 1)
            {
                var id = (int)gridView1.GetRowCellValue(selectedRows[0], "Id");

                // The result of the View dialog is ignored, so the grid is never reloaded after
                // it.
                var frm = new FormCariKart(FormOpenMode.View, id);
                frm.ShowDialog();
            }
        }

        private void btnCariKartEkstreGoruntule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 1)
            {
                // The GetRow cast expects the grid's DataSource to hold CariKartView items, which
                // both LoadData and btnKullanimDisiKartlar_ItemClick provide.
                var view = (CariKartView)gridView1.GetRow(selectedRows[0]);
                var frm = new FormCariHesapHareketleri(view.Id);
                frm.ShowDialog();
            }
        }

        private void btnCariKartEkstreRaporGoruntule_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 1)
            {
                var view = (CariKartView)gridView1.GetRow(selectedRows[0]);

                // The statement data set is built for this one card and passed, with the
                // CariHesapEkstresi module key, to the shared report form.
                var dataSet = Data.UnitOfWork.GetCariKartlarRepository().GetEkstreDataSet(view.Id);

                var frm = new FormRaporListe(Common.Utils.Modul.CariHesapEkstresi, dataSet);
                frm.ShowDialog();
            }
        }

        private void GridSelect_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so this form-level KeyUp sees Enter and F5
            // even while the grid has focus.
            if (_formOpenMode == FormOpenMode.Select)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gridView1.SelectedRowsCount != 0)
                    {
                        // With several rows selected, the first index returned by GetSelectedRows
                        // is used.
                        var view = (CariKartView)gridView1.GetRow(gridView1.GetSelectedRows()[0]);

                        SelectedRow = Data.UnitOfWork.GetCariKartlarRepository().First(x => x.Id == view.Id);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }

            // F5 reloads in every mode. It also returns the grid to the default list after
            // btnKullanimDisiKartlar_ItemClick.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    LoadData();
                    break;
            }
        }

        private void btnCariKartEsnafFisiEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();

            // Unlike the other row actions, any non-empty selection is accepted and the first
            // selected row is used.
            if (selectedRows.Length == 0) return;

            var view = (CariKartView)gridView1.GetRow(selectedRows[0]);
            var cariKart = Data.UnitOfWork.GetCariKartlarRepository().FirstOrDefault(view.Id);

            var form = new FormCariHesapEsnafFisleri(cariKart);
            form.ShowDialog();

            // The reload depends on the child form's Changed flag rather than on its DialogResult.
            if (form.Changed)
            {
                LoadData();
            }
        }

        private void btnBorcluCariler_ItemClick(object sender, ItemClickEventArgs e)
        {
            // None of the three report buttons needs a selection. Each asks the repository for a
            // whole data set and shows it under its own module key.
            var dataSet = Data.UnitOfWork.GetCariKartlarRepository().BorcluCariler();
            var frm = new FormRaporListe(Common.Utils.Modul.BorcluCariler, dataSet);
            frm.ShowDialog();
        }

        private void btnAlacakliCariler_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dataSet = Data.UnitOfWork.GetCariKartlarRepository().AlacakliCariler();
            var frm = new FormRaporListe(Common.Utils.Modul.AlacakliCariler, dataSet);
            frm.ShowDialog();
        }

        private void btnBorcAlacakDurumu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dataSet = Data.UnitOfWork.GetCariKartlarRepository().BorcAlacakDurumu();
            var frm = new FormRaporListe(Common.Utils.Modul.CariKartBorcAlacakDurumu, dataSet);
            frm.ShowDialog();
        }

        private void btnHizliOlustur_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new FormAktarimCariHesapAcilis();
            frm.ShowDialog();

            // DialogResult is read after ShowDialog returns, and only OK triggers a reload.
            if (frm.DialogResult == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnKullanimDisiKartlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike LoadData, this wraps the list in a BindingList. The list stays shown until
            // the next LoadData call, for example after F5 or a successful add.
            var list = Data.UnitOfWork.GetCariKartlarRepository().GetViewToList(false);
            gridControl1.DataSource = new BindingList<CariKartView>(list);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing components also disposes barManager1, which was created inside that container,
        /// before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the Ekstre submenu, the read-only grid and its columns, and wires
        /// every ItemClick handler plus the form's KeyUp. clmId stays hidden but keeps FieldName
        /// Id, which the row actions read through GetRowCellValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariKartlar));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnCariKartEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartDuzenle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartIncele = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCariKartEsnafFisiEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCariKartEkstreGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariKartEkstreRaporGoruntule = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcluCariler = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlacakliCariler = new DevExpress.XtraBars.BarButtonItem();
            this.btnBorcAlacakDurumu = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizliOlustur = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKullanimDisiKartlar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliAdSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIlgiliTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCariKartEkle,
            this.btnCariKartDuzenle,
            this.btnCariKartSil,
            this.btnCariKartIncele,
            this.btnCariKartEsnafFisiEkle,
            this.barSubItem1,
            this.btnCariKartEkstreRaporGoruntule,
            this.btnBorcluCariler,
            this.btnAlacakliCariler,
            this.btnBorcAlacakDurumu,
            this.btnHizliOlustur,
            this.btnKullanimDisiKartlar,
            this.btnCariKartEkstreGoruntule});
            this.barManager1.MaxItemId = 23;
            this.barManager1.OptionsLayout.AllowAddNewItems = false;
            this.barManager1.ShowFullMenusAfterDelay = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartEkle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartDuzenle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartSil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartIncele, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCariKartEsnafFisiEkle, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnHizliOlustur, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnKullanimDisiKartlar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnCariKartEkle
            // 
            this.btnCariKartEkle.Caption = "Ekle";
            this.btnCariKartEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkle.Glyph")));
            this.btnCariKartEkle.Id = 5;
            this.btnCariKartEkle.Name = "btnCariKartEkle";
            this.btnCariKartEkle.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEkle_ItemClick);
            // 
            // btnCariKartDuzenle
            // 
            this.btnCariKartDuzenle.Caption = "Düzenle";
            this.btnCariKartDuzenle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartDuzenle.Glyph")));
            this.btnCariKartDuzenle.Id = 6;
            this.btnCariKartDuzenle.Name = "btnCariKartDuzenle";
            this.btnCariKartDuzenle.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartDuzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartDuzenle_ItemClick);
            // 
            // btnCariKartSil
            // 
            this.btnCariKartSil.Caption = "Sil";
            this.btnCariKartSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartSil.Glyph")));
            this.btnCariKartSil.Id = 7;
            this.btnCariKartSil.Name = "btnCariKartSil";
            this.btnCariKartSil.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartSil_ItemClick);
            // 
            // btnCariKartIncele
            // 
            this.btnCariKartIncele.Caption = "İncele";
            this.btnCariKartIncele.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartIncele.Glyph")));
            this.btnCariKartIncele.Id = 8;
            this.btnCariKartIncele.Name = "btnCariKartIncele";
            this.btnCariKartIncele.Size = new System.Drawing.Size(60, 0);
            this.btnCariKartIncele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartIncele_ItemClick);
            // 
            // btnCariKartEsnafFisiEkle
            // 
            this.btnCariKartEsnafFisiEkle.Caption = "Esnaf Fişi Ekle";
            this.btnCariKartEsnafFisiEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEsnafFisiEkle.Glyph")));
            this.btnCariKartEsnafFisiEkle.Id = 10;
            this.btnCariKartEsnafFisiEkle.Name = "btnCariKartEsnafFisiEkle";
            this.btnCariKartEsnafFisiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEsnafFisiEkle_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ekstre";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 15;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCariKartEkstreGoruntule),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCariKartEkstreRaporGoruntule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcluCariler),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlacakliCariler),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBorcAlacakDurumu)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnCariKartEkstreGoruntule
            // 
            this.btnCariKartEkstreGoruntule.Caption = "Ekstre";
            this.btnCariKartEkstreGoruntule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreGoruntule.Glyph")));
            this.btnCariKartEkstreGoruntule.Id = 22;
            this.btnCariKartEkstreGoruntule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreGoruntule.LargeGlyph")));
            this.btnCariKartEkstreGoruntule.Name = "btnCariKartEkstreGoruntule";
            this.btnCariKartEkstreGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEkstreGoruntule_ItemClick);
            // 
            // btnCariKartEkstreRaporGoruntule
            // 
            this.btnCariKartEkstreRaporGoruntule.Caption = "Ekstre (Rapor)";
            this.btnCariKartEkstreRaporGoruntule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreRaporGoruntule.Glyph")));
            this.btnCariKartEkstreRaporGoruntule.Id = 16;
            this.btnCariKartEkstreRaporGoruntule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCariKartEkstreRaporGoruntule.LargeGlyph")));
            this.btnCariKartEkstreRaporGoruntule.Name = "btnCariKartEkstreRaporGoruntule";
            this.btnCariKartEkstreRaporGoruntule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariKartEkstreRaporGoruntule_ItemClick);
            // 
            // btnBorcluCariler
            // 
            this.btnBorcluCariler.Caption = "Borçlu Cariler";
            this.btnBorcluCariler.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBorcluCariler.Glyph")));
            this.btnBorcluCariler.Id = 17;
            this.btnBorcluCariler.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBorcluCariler.LargeGlyph")));
            this.btnBorcluCariler.Name = "btnBorcluCariler";
            this.btnBorcluCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorcluCariler_ItemClick);
            // 
            // btnAlacakliCariler
            // 
            this.btnAlacakliCariler.Caption = "Alacaklı Cariler";
            this.btnAlacakliCariler.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAlacakliCariler.Glyph")));
            this.btnAlacakliCariler.Id = 18;
            this.btnAlacakliCariler.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAlacakliCariler.LargeGlyph")));
            this.btnAlacakliCariler.Name = "btnAlacakliCariler";
            this.btnAlacakliCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlacakliCariler_ItemClick);
            // 
            // btnBorcAlacakDurumu
            // 
            this.btnBorcAlacakDurumu.Caption = "Borç/Alacak Durumu";
            this.btnBorcAlacakDurumu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBorcAlacakDurumu.Glyph")));
            this.btnBorcAlacakDurumu.Id = 19;
            this.btnBorcAlacakDurumu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBorcAlacakDurumu.LargeGlyph")));
            this.btnBorcAlacakDurumu.Name = "btnBorcAlacakDurumu";
            this.btnBorcAlacakDurumu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorcAlacakDurumu_ItemClick);
            // 
            // btnHizliOlustur
            // 
            this.btnHizliOlustur.Caption = "Hızlı Oluştur";
            this.btnHizliOlustur.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHizliOlustur.Glyph")));
            this.btnHizliOlustur.Id = 20;
            this.btnHizliOlustur.Name = "btnHizliOlustur";
            this.btnHizliOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHizliOlustur_ItemClick);
            // 
            // btnKullanimDisiKartlar
            // 
            this.btnKullanimDisiKartlar.Caption = "Kullanım Dışı Kartlar";
            this.btnKullanimDisiKartlar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKullanimDisiKartlar.Glyph")));
            this.btnKullanimDisiKartlar.Id = 21;
            this.btnKullanimDisiKartlar.Name = "btnKullanimDisiKartlar";
            this.btnKullanimDisiKartlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKullanimDisiKartlar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1182, 78);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 603);
            this.barDockControlBottom.Size = new System.Drawing.Size(1182, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 78);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1182, 78);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 78);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1182, 525);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmId,
            this.clmKod,
            this.clmAciklama,
            this.clmBakiye,
            this.clmIlgiliAdSoyad,
            this.clmIlgiliEmail,
            this.clmIlgiliTelefon});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // clmId
            // 
            this.clmId.AppearanceHeader.Options.UseTextOptions = true;
            this.clmId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmId.Caption = "Id";
            this.clmId.FieldName = "Id";
            this.clmId.Name = "clmId";
            this.clmId.Width = 100;
            // 
            // clmKod
            // 
            this.clmKod.AppearanceHeader.Options.UseTextOptions = true;
            this.clmKod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            this.clmKod.Width = 100;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AppearanceHeader.Options.UseTextOptions = true;
            this.clmAciklama.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmAciklama.Caption = "Ünvan";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            this.clmAciklama.Width = 100;
            // 
            // clmBakiye
            // 
            this.clmBakiye.AppearanceCell.Options.UseTextOptions = true;
            this.clmBakiye.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBakiye.AppearanceHeader.Options.UseTextOptions = true;
            this.clmBakiye.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmBakiye.Caption = "Bakiye";
            this.clmBakiye.DisplayFormat.FormatString = "n2";
            this.clmBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBakiye.FieldName = "Bakiye";
            this.clmBakiye.Name = "clmBakiye";
            this.clmBakiye.Visible = true;
            this.clmBakiye.VisibleIndex = 2;
            this.clmBakiye.Width = 100;
            // 
            // clmIlgiliAdSoyad
            // 
            this.clmIlgiliAdSoyad.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliAdSoyad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliAdSoyad.Caption = "İlgili";
            this.clmIlgiliAdSoyad.FieldName = "IlgiliAdSoyad";
            this.clmIlgiliAdSoyad.Name = "clmIlgiliAdSoyad";
            this.clmIlgiliAdSoyad.Visible = true;
            this.clmIlgiliAdSoyad.VisibleIndex = 3;
            this.clmIlgiliAdSoyad.Width = 100;
            // 
            // clmIlgiliEmail
            // 
            this.clmIlgiliEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliEmail.Caption = "Email";
            this.clmIlgiliEmail.FieldName = "IlgiliEmail";
            this.clmIlgiliEmail.Name = "clmIlgiliEmail";
            this.clmIlgiliEmail.Visible = true;
            this.clmIlgiliEmail.VisibleIndex = 4;
            this.clmIlgiliEmail.Width = 100;
            // 
            // clmIlgiliTelefon
            // 
            this.clmIlgiliTelefon.AppearanceHeader.Options.UseTextOptions = true;
            this.clmIlgiliTelefon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmIlgiliTelefon.Caption = "Telefon";
            this.clmIlgiliTelefon.FieldName = "IlgiliTelefon";
            this.clmIlgiliTelefon.Name = "clmIlgiliTelefon";
            this.clmIlgiliTelefon.Visible = true;
            this.clmIlgiliTelefon.VisibleIndex = 5;
            this.clmIlgiliTelefon.Width = 100;
            // 
            // FormCariKartlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 603);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FormCariKartlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kartlar";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridSelect_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Its DataSource is replaced as a whole by LoadData and btnKullanimDisiKartlar_ItemClick.
        /// The view is set non-editable, so rows are never changed in place.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmId;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliAdSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliEmail;
        private DevExpress.XtraGrid.Columns.GridColumn clmIlgiliTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn clmBakiye;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartDuzenle;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartIncele;
        private DevExpress.XtraBars.BarLargeButtonItem btnCariKartEsnafFisiEkle;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCariKartEkstreRaporGoruntule;
        private DevExpress.XtraBars.BarButtonItem btnBorcluCariler;
        private DevExpress.XtraBars.BarButtonItem btnAlacakliCariler;
        private DevExpress.XtraBars.BarButtonItem btnBorcAlacakDurumu;
        private DevExpress.XtraBars.BarLargeButtonItem btnHizliOlustur;
        private DevExpress.XtraBars.BarLargeButtonItem btnKullanimDisiKartlar;
        private DevExpress.XtraBars.BarButtonItem btnCariKartEkstreGoruntule;
    }
}
