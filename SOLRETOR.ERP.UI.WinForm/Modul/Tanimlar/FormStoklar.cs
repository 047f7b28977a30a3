using System;
using System.ComponentModel;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.Aktarim;
using SOLRETOR.ERP.UI.WinForm.Modul.Diger.Rapor;
using SOLRETOR.ERP.UI.WinForm.Modul.StokIslemleri;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Stoklar view formu.
    /// </summary>
    public partial class FormStoklar : XtraForm
    {
        /// <summary>
        /// Form çağırıldığı modu.
        /// </summary>
        private readonly FormOpenMode _formOpenMode;

        /// <summary>
        /// Forma iletilen stok Id.
        /// </summary>
        private readonly int? _stokId;

        /// <summary>
        /// Form belirtilen modda çalışmak üzere oluşturur.
        /// </summary>
        /// <param name="formOpenMode">Form çağırıldığı mod.</param>
        /// <param name="stokId">Forma iletilen stok Id.</param>
        public FormStoklar(FormOpenMode formOpenMode, int? stokId = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            _stokId = stokId;
            // gridControl1 exists only after InitializeComponent. Data is bound before Init
            // applies the layout.
            LoadData();
            Init();
        }

        /// <summary>
        /// Seçili satır.
        /// </summary>
        public StokView SelectedRow { get; private set; }

        /// <summary>
        /// Verileri yükler ve ekranda gösterir.
        /// </summary>
        private void LoadData()
        {
            // Every reload rebinds the full active list, which drops any inactive-card or
            // barcode-less view that was showing. Dialogs returning OK, F5 and a successful delete
            // all come back here.
            gridControl1.DataSource = new BindingList<StokView>(Data.UnitOfWork.GetStoklarRepository().GetViewToList(true));

            // Barcode generation sends every row in the grid, so it stays off until the grid holds
            // only barcode-less items.
            btnBarkodUret.Enabled = false;
        }

        #region Açılış mod metotları

        /// <summary>
        /// Formun başlangıç metotlarını çağırır.
        /// </summary>
        private void Init()
        {
            switch (_formOpenMode)
            {
                case FormOpenMode.Select:
                    InitFormSelectMode();
                    break;
            }

            // This runs in every open mode, after any mode-specific setup.
            gridView1.InitLayout("stoklar");
        }

        /// <summary>
        /// Formu seçim (select) modunda başlatır.
        /// </summary>
        private void InitFormSelectMode()
        {
            //grid view'e çift tıklayınca form kapatılacak event'i ekleniyor.
            gridView1.DoubleClick += (s, e) =>
            {
                // A double-click that hits no data row gives null, so the form stays open.
                SelectedRow = Utils.GridViewDoubleClickRow<StokView>(gridView1, e);
                if (SelectedRow != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
        }

        #endregion

        #region Menü ve buton olayları

        /// <summary>
        /// Yeni stok ekleme formunu açar.
        /// </summary>
        private void btnStokEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new FormStok(FormOpenMode.Insert);
            var result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                //verileri yenile
                LoadData();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Stok düzenleme formunu açar.
        /// </summary>
        private void btnStokDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is opened for the first checked row.
            if (gridView1.GetSelectedRows().Length == 0)
                return;

            var stok = gridView1.GetRow(gridView1.GetSelectedRows()[0]) as StokView;

            var frm = new FormStok(FormOpenMode.Update, stok.Id);
            var result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                //verileri yenile
                LoadData();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Seçili stok kaydını siler.
        /// </summary>
        private void btnStokSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;

            //stok id ve kodu
            var id = (int)gridView1.GetRowCellValue(selectedRows[0], "Id");
            // The field names must match the column FieldName values. Only the first checked row
            // is handled, even when several are checked.
            var stokKodu = (string)gridView1.GetRowCellValue(selectedRows[0], "Kod");

            //onaya gönder
            var result = XtraMessageBox.Show($"{stokKodu} kodlu stok kartını silmek istediğinize emin misiniz?",
                "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //silme işlemi
            if (result == DialogResult.Yes)
            {
                //hareket görmüş mü
                var hareketGormusMu = Data.UnitOfWork.GetStoklarRepository().HareketGormusMu(id);
                // The movement check runs only after the user confirms. A card with movements is
                // never passed to Delete.
                if (hareketGormusMu)
                {
                    XtraMessageBox.Show("Bu stok hareket gördüğü için silinemez.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //sil
                Data.UnitOfWork.GetStoklarRepository().Delete(id);

                // SaveChanges returns the number of affected records. Zero means nothing was
                // removed, so the grid is left unchanged. A card that barcodes, price cards or
                // invoice lines use is refused; a new unit of work drops the failed delete.
                var kayitSayisi = 0;
                try
                {
                    kayitSayisi = Data.UnitOfWork.SaveChanges();
                }
                catch (Exception ex) when (ex is DbUpdateException || ex is InvalidOperationException)
                {
                    Data.Refresh();
                }
                if (kayitSayisi == 0)
                {
                    XtraMessageBox.Show("Bir sorun oluştu. Stok silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    LoadData();
                }
            }
        }

        private void btnStokIncele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.GetSelectedRows().Length == 0)
                return;

            var stok = gridView1.GetRow(gridView1.GetSelectedRows()[0]) as StokView;

            var frm = new FormStok(FormOpenMode.View, stok.Id);
            var result = frm.ShowDialog();

            // The card opens in View mode, yet an OK result still triggers a reload.
            if (result == DialogResult.OK)
            {
                //verileri yenile
                LoadData();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Seçili stok için satış fiyat kartlarını gösterir 
        /// </summary>
        private void btnSatisFiyatKartlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StokFiyatKartiGoruntule(StokFiyatKartiTuru.SatisFiyatKarti);
        }

        /// <summary>
        /// Seçili stok için alış fiyat kartlarını gösterir 
        /// </summary>
        private void btnAlisFiyatKartlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StokFiyatKartiGoruntule(StokFiyatKartiTuru.AlisFiyatKarti);
        }

        /// <summary>
        /// Belirtilen tür için stok fiyat kartı gösterir.
        /// </summary>
        /// <param name="tur">Fiyat tür.</param>
        private void StokFiyatKartiGoruntule(StokFiyatKartiTuru tur)
        {
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;

            //seçili satır
            StokView selectedRow = (StokView)gridView1.GetRow(selectedRows[0]);

            //form açılır
            var frm = new FormStokFiyatKartlari(tur, selectedRow.Id);
            var result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                //verileri yenile
                LoadData();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Seçili stok için ekstreyi görüntüler.
        /// </summary>
        private void btnEkstreGoruntule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;

            var stok = (StokView)gridView1.GetRow(selectedRows[0]);

            //ekstre formu
            var frm = new FormStokIslemleriHareketler(stok.Id);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Seçili stok için ekstreyi rapor olarak görüntüler.
        /// </summary>
        private void btnEkstreGoruntuleRapor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
                return;

            var stok = (StokView)gridView1.GetRow(selectedRows[0]);
            var data = Data.UnitOfWork.GetStoklarRepository().GetEkstreDataSet(stok.Id);

            var frm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.StokEkstresi, data);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Kullanım dışı stokları listeler.
        /// </summary>
        private void btnKullanimDisiKartlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //sadece kullanım dışı kartlar çekiliyor
            var data = Data.UnitOfWork.GetStoklarRepository().GetViewToList(false);
            // F5 or any reload switches the grid back to active cards. The list is not the
            // barcode-less one, so barcode generation is off.
            gridControl1.DataSource = new BindingList<StokView>(data);
            btnBarkodUret.Enabled = false;
        }

        /// <summary>
        /// F5 ile verileri yeniler, seçim modunda Enter ile odaklı satırı seçer.
        /// </summary>
        private void FormStoklar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    LoadData();
                    break;
                case Keys.Enter:
                    if (_formOpenMode == FormOpenMode.Select)
                    {
                        SelectedRow = (StokView)gridView1.GetFocusedRow();
                        if (SelectedRow != null)
                        {
                            // Setting DialogResult on a form shown with ShowDialog closes it, so
                            // Enter ends the selection the same way a double-click does.
                            DialogResult = DialogResult.OK;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Barkodu olmayan stokları grid'de gösterir.
        /// </summary>
        private void btnBarkoduOlmayanlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cast holds because this form only ever binds a BindingList<StokView>. The filter
            // applies to whatever list is showing, including the inactive-card list.
            var stoklar = (BindingList<StokView>)gridControl1.DataSource;
            // A barcode made only of whitespace counts as missing.
            var stoklarBarkodsuz = stoklar.Where(x => string.IsNullOrWhiteSpace(x.Barkod)).ToList();

            // When there is nothing to show, the grid and the disabled generate button are left as
            // they were.
            if (stoklarBarkodsuz.Count == 0)
            {
                XtraMessageBox.Show("Barkodu olmayan ürün bulunmuyor.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gridControl1.DataSource = new BindingList<StokView>(stoklarBarkodsuz);
            btnBarkodUret.Enabled = true;
        }

        /// <summary>
        /// Barkodu olmayan stoklar için barkod üret formunu açar.
        /// </summary>
        private void btnBarkodUret_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ids come from every row in the grid, not just the checked ones, so this relies on
            // the barcode-less filter being in place.
            var stoklar = (BindingList<StokView>)gridControl1.DataSource;
            var frm = new FormBarkodOlusturucu(stoklar.Select(x => x.Id));
            frm.ShowDialog();

            // After ShowDialog, frm.DialogResult holds the value ShowDialog returned.
            if (frm.DialogResult == DialogResult.OK)
            {
                LoadData();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Barkod Yazdır
        /// </summary>
        private void btnBarkodYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //seçimlere göre stoklar çekiliyor
            int[] selectedRows = gridView1.GetSelectedRows();
            // The selection comes from the checkbox column, because MultiSelectMode is
            // CheckBoxRowSelect.
            if (selectedRows.Length == 0)
                return;

            //seçili stoklar
            var stoklar = selectedRows
                .Select(x => (StokView)gridView1.GetRow(x));

            //seçili stok sayısı
            int seciliStokSayisi = stoklar.Count();

            //barkodlu stoklar seçiliyor
            var stoklarBarkodlu = stoklar
                .Where(x => !string.IsNullOrWhiteSpace(x.Barkod));

            //barkodlu stok sayısı
            int barkodluStokSayısı = stoklarBarkodlu.Count();

            //barkodlu stok yoksa
            if (barkodluStokSayısı == 0)
            {
                XtraMessageBox.Show("Seçilen stoklara ait barkod tanımlı değil.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //bazı stoklar barkodsuz ise
            if (barkodluStokSayısı != seciliStokSayisi)
            {
                // The query is lazy, so each Count call reads the rows again. For example, 5
                // checked rows with 3 barcodes gives "2 adet barkodsuz stok". Answering No prints
                // nothing.
                var dialogResult = XtraMessageBox.Show(
                    $"{seciliStokSayisi - barkodluStokSayısı} adet barkodsuz stok seçildi." +
                    $"{Environment.NewLine}Barkodu olanları yazdırmak istiyor musunuz?",
                    "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }

            //barkodlu stok id'leri
            var ids = stoklarBarkodlu.Select(x => x.Id);

            //data
            var data = Data.UnitOfWork.GetStoklarRepository().GetStoklarDataSet(ids);

            //rapor
            var frm = new FormRaporListe(SOLRETOR.ERP.Common.Utils.Modul.StokBarkod, data);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Hızlı stok oluştur ekranını açar
        /// </summary>
        private void btnHizliOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //açılış stoku ekleme ekranı açılıyor
            var frm = new FormAktarimStokAcilisi();
            frm.ShowDialog();

            //eğer ekleme yapılmışsa verileri yenile
            if (frm.DialogResult == DialogResult.OK)
            {
                LoadData();
            }
            frm.Dispose();
        }
        
        #endregion
    }
}
