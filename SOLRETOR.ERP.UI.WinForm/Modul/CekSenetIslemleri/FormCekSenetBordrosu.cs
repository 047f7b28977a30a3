/*
 * Shows one cheque and note slip in insert, update or view mode, and saves it together with the
 * cards listed in its grid. The constructor calls Init, which loads or creates _bordro for the
 * mode and binds btnOk to Kaydet or Duzenle. BilgileriDoldur then copies the slip into the editors
 * and binds the grid to a BindingList of its cards. The popup menu handlers add cards to that list
 * or remove them. Existing cards picked in this session are tracked in _secilenCekSenetKartlari,
 * and stored cards that are removed go into _silinenSatirlar. On OK, VerileriKontrolEt and
 * BilgileriNesneyeDoldur run, followed by one repository transaction. The slip type decides which
 * menu items show, whether the account is a current account or a bank account, and whether new
 * cards are created or existing ones picked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SOLRETOR.ERP.UI.WinForm.Modul.CekSenetIslemleri
{
    public partial class FormCekSenetBordrosu : XtraForm
    {
        /// <summary>
        /// The slip being shown. It is created or loaded by the Init* methods and receives the
        /// editor values in BilgileriNesneyeDoldur.
        /// </summary>
        private CekSenetBordrosu _bordro;
        /// <summary>
        /// The pickers and the delete button keep at most one of these two accounts set.
        /// </summary>
        private CariKart _cariKart;
        private BankaHesabi _bankaHesabi;
        private FormOpenMode _formOpenMode;
        /// <summary>
        /// The type that the add and endorse handlers switch on. In Update mode it is replaced by
        /// the stored slip's type.
        /// </summary>
        private CekSenetBordrosuTuru _bordroTuru;
        /// <summary>
        /// Written into IslemTuru of a new slip only.
        /// </summary>
        private CekSenetDurumu _cekSenetDurumu;
        private int? _id;
        /// <summary>
        /// Ids of existing cards picked into the slip in this session. They are passed to the
        /// repository and cannot be edited here.
        /// </summary>
        private List<int> _secilenCekSenetKartlari;
        /// <summary>
        /// Ids of stored cards removed from the slip while editing. Only Duzenle sends them.
        /// </summary>
        private List<int> _silinenSatirlar;
        /// <summary>
        /// Portfolio number of the card added last through CekSenetEkle. It is null until the first
        /// card is added.
        /// </summary>
        private string _sonEklenenPortfoyNumarasi;

        /// <summary>
        /// Stores the arguments and calls Init. id must be set for Update and View, since those
        /// modes read _id.Value to load the slip.
        /// </summary>
        public FormCekSenetBordrosu(FormOpenMode formOpenMode, CekSenetBordrosuTuru bordroTuru, CekSenetDurumu cekSenetDurumu, int? id = null)
        {
            InitializeComponent();
            _formOpenMode = formOpenMode;
            _bordroTuru = bordroTuru;
            _cekSenetDurumu = cekSenetDurumu;
            _id = id;
            _secilenCekSenetKartlari = new List<int>();
            _silinenSatirlar = new List<int>();
            Init();
        }


        private void Init()
        {
            // Each mode sets _bordro, and BilgileriDoldur needs it, so this switch runs first.
            // View binds nothing to btnOk; BilgileriDoldur hides the button instead.
            switch (_formOpenMode)
            {
                case FormOpenMode.Insert: InitFormInsertMode(); break;
                case FormOpenMode.Update: InitFormUpdateMode(); break;
                case FormOpenMode.View: InitFormViewMode(); break;
                default:
                    break;
            }
            BilgileriDoldur();

            // One handler serves both editor buttons and branches on the button kind.
            beCariKartBankaHesabi.ButtonClick += beCariKartBankaHesabi_ButtonClick;

            gridView1.InitLayout("cek_senet_bordrosu_liste");

            // The Duzenle and Ciro items start hidden in the designer. For example, CekGirisi
            // shows Duzenle only, CekCikisCariHesaba shows both, and every other type shows
            // neither.
            if (_bordro.Tur == CekSenetBordrosuTuru.CekGirisi || _bordro.Tur == CekSenetBordrosuTuru.SenetGirisi)
            {
                btnCekSenetDuzenle.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (_bordro.Tur == CekSenetBordrosuTuru.CekCikisCariHesaba || _bordro.Tur == CekSenetBordrosuTuru.SenetCikisCariHesaba)
            {
                btnCekSenetCiro.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnCekSenetDuzenle.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (_bordro.Tur == CekSenetBordrosuTuru.CekCikisBankaTahsil || _bordro.Tur == CekSenetBordrosuTuru.SenetCikisBankaTahsil)
            {
                // Bank-collection slips take a bank account in the same editor, so only the
                // caption changes. The ellipsis button then opens BankaHesabiSec.
                lblCariKartBankaHesabi.Text = "Banka:";
            }
            else if (
                _bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil
                ||
                _bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil
                )
            {
                // These slips need no account, and VerileriKontrolEt accepts them without one.
                lblCariKartBankaHesabi.Visible = false;
                beCariKartBankaHesabi.Visible = false;
            }
        }


        private void BilgileriDoldur()
        {
            Text = string.Format("{0} - {1}", _formOpenMode.ToDisplayString(), _bordro.Tur.ToDisplayString());

            // View is the only read-only mode. Update may lock more fields further down.
            bool readOnly = _formOpenMode == FormOpenMode.View;

            teBordroNo.Text = _bordro.BordroNumarasi;
            teBordroNo.ReadOnly = readOnly;

            deBordroTarihi.EditValue = _bordro.BordroTarihi;
            deBordroTarihi.ReadOnly = readOnly;

            teBelgeNo.Text = _bordro.BelgeNumarasi;
            teBelgeNo.ReadOnly = readOnly;

            teAciklama.Text = _bordro.Aciklama;
            teAciklama.ReadOnly = readOnly;

            _cariKart = _bordro.CariKart;
            _bankaHesabi = _bordro.BankaHesabi;
            // Shows the current account if there is one, otherwise the bank account, otherwise an
            // empty text.
            beCariKartBankaHesabi.Text = _cariKart?.ToString() ?? _bankaHesabi?.ToString() ?? string.Empty;

            // The grid holds the slip's cards rather than its movements. Every add and delete goes
            // through this list, and Kaydet and Duzenle read it back.
            var dataSource = new BindingList<CekSenetKarti>(_bordro.Hareketler.Select(x => x.CekSenetKarti).ToList());
            gridControl1.DataSource = dataSource;

            // A stored slip shows its own workplace, a new one the first. If there are none,
            // nothing is selected and VerileriKontrolEt rejects the save.
            cbIsyeri.Properties.Items.AddRange(Data.UnitOfWork.GetIsyerleriRepository().ToList());
            if (cbIsyeri.Properties.Items.Count > 0)
            {
                cbIsyeri.SelectedItem = _bordro.Isyeri ?? cbIsyeri.Properties.Items[0];
            }
            cbIsyeri.ReadOnly = readOnly;

            // Buttons[0] is the ellipsis picker and Buttons[1] is the delete button from the
            // designer.
            beCariKartBankaHesabi.Properties.Buttons[0].Enabled = !readOnly;
            beCariKartBankaHesabi.Properties.Buttons[1].Enabled = !readOnly;

            btnOk.Visible = !readOnly;
            btnOpenPopupMenu.Visible = !readOnly;

            // Once the repository says the stored slip can no longer be deleted, workplace and
            // account are locked. The numbers, date, note and card list stay editable.
            if (_formOpenMode == FormOpenMode.Update)
            {
                bool disable = !Data.UnitOfWork.GetCekSenetBordrolariRepository().BordroSilinebilirMi(_id.Value);

                cbIsyeri.ReadOnly = disable;
                beCariKartBankaHesabi.Properties.Buttons[0].Enabled = !disable;
                beCariKartBankaHesabi.Properties.Buttons[1].Enabled = !disable;
            }
        }


        private void InitFormInsertMode()
        {
            _bordro = new CekSenetBordrosu();

            _bordro.Tur = _bordroTuru;
            _bordro.IslemTuru = _cekSenetDurumu;

            // The number is only proposed. BilgileriNesneyeDoldur later takes whatever text the
            // user leaves in the editor.
            _bordro.BordroNumarasi = Data.UnitOfWork.GetCekSenetBordrolariRepository().GetYeniNumara(); /*get new number*/
            _bordro.BordroTarihi = DateTime.Now;

            btnOk.Click += (s, e) => { Kaydet(); };
        }


        private void InitFormUpdateMode()
        {
            // The stored type replaces the argument, so the menu handlers that switch on
            // _bordroTuru follow the saved slip.
            _bordro = Data.UnitOfWork.GetCekSenetBordrolariRepository().First(x => x.Id == _id.Value);
            _bordroTuru = _bordro.Tur;

            btnOk.Click += (s, e) => { Duzenle(); };
        }


        private void InitFormViewMode()
        {
            // View keeps _bordroTuru from the argument. The menu that reads it is hidden in this
            // mode.
            _bordro = Data.UnitOfWork.GetCekSenetBordrolariRepository().First(x => x.Id == _id.Value);
        }


        private void beCariKartBankaHesabi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Ellipsis opens the picker that matches the slip type. Delete clears both accounts,
            // so the slip saves with none.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    if (_bordro.Tur == CekSenetBordrosuTuru.CekCikisBankaTahsil || _bordro.Tur == CekSenetBordrosuTuru.SenetCikisBankaTahsil)
                    {
                        BankaHesabiSec();
                    }
                    else
                    {
                        CariKartSec();
                    }
                    break;

                case ButtonPredefines.Delete:
                    _cariKart = null;
                    _bankaHesabi = null;
                    beCariKartBankaHesabi.EditValue = string.Empty;
                    break;
            }
        }


        /// <summary>
        /// Picking a current account drops any bank account. The dialog is disposed whether or not
        /// a row was chosen.
        /// </summary>
        private void CariKartSec()
        {
            var frm = new FormCariKartlar(FormOpenMode.Select);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                _cariKart = frm.SelectedRow;
                _bankaHesabi = null;
                beCariKartBankaHesabi.EditValue = _cariKart.ToString();
            }
            frm.Dispose();
        }


        private void BankaHesabiSec()
        {
            // A single-choice list of all bank accounts. FirstOrDefault yields null when the
            // dialog is cancelled, and the current choice then stays.
            var secilen = ListedenSec("Banka Hesabı Seç", Data.UnitOfWork.GetBankaHesaplariRepository().ToList(), false, "Kod", "Kod", "Aciklama", "Açıklama").FirstOrDefault() as BankaHesabi;
            if (secilen == null) return;
            _bankaHesabi = secilen;
            _cariKart = null;
            beCariKartBankaHesabi.EditValue = _bankaHesabi.ToString();
        }


        /// <summary>
        /// Portfolio cards of the given type and status that are not on the grid yet; the checked ones join the grid and secilenler.
        /// </summary>
        private void CekSenetKartiSec(CekSenetKartiTuru tur, CekSenetDurumu durum, List<int> secilenler)
        {
            // The grid's list is both the exclusion source and the target, so no card can be
            // listed twice.
            var dataSource = gridControl1.DataSource as BindingList<CekSenetKarti>;
            var repo = Data.UnitOfWork.GetCekSenetKartlariRepository();
            // Only positive Ids are excluded. Rows without one are new cards created through
            // CekSenetEkle.
            var liste = repo.ToViewList(new[] { tur }, new[] { durum }, dataSource.Select(x => x.Id).Where(x => x > 0).ToList());
            // The view rows are used only for their Ids. repo.ToList then loads the full card
            // entities that the grid holds.
            var idler = ListedenSec("Çek/Senet Seç", liste, true, "PortfoyNumarasi", "Portföy No", "VadeTarihi", "Vade", "BorcluAlacakli", "Borçlu", "Tutar", "Tutar")
                .Cast<CekSenetKartiView>().Select(x => x.Id).ToArray();
            foreach (var kart in repo.ToList(idler))
            {
                dataSource.Add(kart);
                secilenler.Add(kart.Id);
            }
        }


        /// <summary>
        /// A plain pick list of liste's rows (alanlar: field, caption pairs); check boxes when coklu. Returns the rows chosen on OK.
        /// </summary>
        private List<object> ListedenSec(string baslik, object liste, bool coklu, params string[] alanlar)
        {
            // The using block disposes the dialog after the chosen rows have been read from its
            // view.
            using (var frm = new XtraForm { Text = baslik, Width = 640, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                var view = new GridView();
                view.OptionsBehavior.Editable = false;
                view.OptionsSelection.MultiSelect = coklu;
                view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                // alanlar holds field and caption pairs, so it needs an even count. For example,
                // Kod, Kod, Aciklama, Açıklama gives two columns with VisibleIndex 0 and 2, which
                // keeps their order.
                for (int i = 0; i < alanlar.Length; i += 2)
                    view.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = alanlar[i], Caption = alanlar[i + 1], Visible = true, VisibleIndex = i });
                // With a single choice, a double-click accepts the focused row. In multi mode only
                // the Seç button confirms.
                if (!coklu) view.DoubleClick += (s, e) => frm.DialogResult = DialogResult.OK;
                frm.Controls.Add(new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = liste });
                // A button with a DialogResult closes the modal form with that result.
                frm.Controls.Add(new SimpleButton { Text = "Seç", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
                // A cancelled dialog returns an empty list, never null. In single mode the
                // selected row is the focused one.
                return frm.ShowDialog() == DialogResult.OK ? view.GetSelectedRows().Select(view.GetRow).ToList() : new List<object>();
            }
        }


        private void BilgileriNesneyeDoldur()
        {
            // Called only after VerileriKontrolEt has passed, and it overwrites the slip fields in
            // place.
            _bordro.BordroNumarasi = teBordroNo.Text;
            // The cast needs a value. The designer disallows null input, and BilgileriDoldur
            // starts the editor with the slip's date.
            _bordro.BordroTarihi = (DateTime)deBordroTarihi.EditValue;
            _bordro.BelgeNumarasi = teBelgeNo.Text;
            _bordro.Aciklama = teAciklama.Text;
            _bordro.Isyeri = cbIsyeri.EditValue as Isyeri;

            // Both the navigation and the key are set, so a cleared account writes null to each.
            _bordro.CariKart = _cariKart;
            _bordro.CariKartId = _cariKart?.Id;
            _bordro.BankaHesabi = _bankaHesabi;
            _bordro.BankaHesabiId = _bankaHesabi?.Id;
        }


        private bool VerileriKontrolEt()
        {
            // An account is required unless the slip is one of the two to-bank collection types.
            // Those return true here without reaching the workplace check below.
            if (_cariKart == null && _bankaHesabi == null)
            {
                if (_bordro.Tur == CekSenetBordrosuTuru.CekCikisBankaTahsil || _bordro.Tur == CekSenetBordrosuTuru.SenetCikisBankaTahsil)
                {
                    XtraMessageBox.Show("Banka Hesabı seçmelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (
                    _bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil
                    ||
                    _bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil
                    )
                {
                    return true;
                }
                else
                {
                    XtraMessageBox.Show("Cari Hesap seçmelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }
            else if (cbIsyeri.EditValue as Isyeri == null)
            {
                XtraMessageBox.Show("İşyeri seçmelisiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }


        private void Kaydet()
        {
            if (!VerileriKontrolEt()) return;
            BilgileriNesneyeDoldur();

            var source = gridControl1.DataSource as BindingList<CekSenetKarti>;
            try
            {
                // The picked list is passed as a copy. On success, DialogResult OK closes the
                // form. On failure the full exception is shown and the form stays open, with
                // _bordro already holding the copied values.
                Data.UnitOfWork.GetCekSenetBordrolariRepository().InsertWithTransaction(_bordro, source.ToList(), _secilenCekSenetKartlari.ToList());
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    string.Format("Bir sorun oluştu. Bordro eklenemedi.{0}{1}", Environment.NewLine, ex), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        private void Duzenle()
        {
            if (!VerileriKontrolEt()) return;
            BilgileriNesneyeDoldur();

            var source = gridControl1.DataSource as BindingList<CekSenetKarti>;
            try
            {
                // Works like Kaydet, but also passes the Ids of stored cards removed from the
                // slip. Both lists go in as they are, not copied.
                Data.UnitOfWork.GetCekSenetBordrolariRepository().UpdateWithTransaction(
                    _bordro,
                    source.ToList(),
                    _silinenSatirlar,
                    _secilenCekSenetKartlari
                    );
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    string.Format("Bir sorun oluştu. Bordro eklenemedi.{0}{1}", Environment.NewLine, ex), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        private void btnOpenPopupMenu_Click(object sender, EventArgs e)
        {
            // Location is in client coordinates, and adding Height puts the menu just under the
            // button. For example, (745, 112) with height 25 gives (745, 137), which is then
            // converted to screen coordinates.
            var point = btnOpenPopupMenu.Location;
            point.Y += btnOpenPopupMenu.Height;
            pmCekSenet.ShowPopup(this.PointToScreen(point));
        }


        private void CekSenetEkle()
        {
            // Throws for any slip type that CekSenetKartTuruneCevir does not map.
            var cekSenetKartTuru = CekSenetKartTuruneCevir(_bordro.Tur);
            var frm = new FormCekSenet(FormOpenMode.Select, cekSenetKartTuru, null);
            // Passes the last number entered here to the card form. It is null for the first card.
            frm.PortfoyNumarasi = _sonEklenenPortfoyNumarasi;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                var dataSource = gridControl1.DataSource as BindingList<CekSenetKarti>;
                // New cards go into the grid only, not into _secilenCekSenetKartlari, which holds
                // existing cards.
                dataSource.Add(frm.Selected);
                _sonEklenenPortfoyNumarasi = frm.Selected.PortfoyNumarasi;
            }
            frm.Dispose();
        }


        private CekSenetKartiTuru CekSenetKartTuruneCevir(CekSenetBordrosuTuru bordroTuru)
        {
            // Maps the two entry types and the two to-account types to the card type they create.
            // Any other type throws.
            switch (bordroTuru)
            {
                case CekSenetBordrosuTuru.CekGirisi:                   return CekSenetKartiTuru.MusteriCeki;
                case CekSenetBordrosuTuru.SenetGirisi:                   return CekSenetKartiTuru.MusteriSenedi;
                case CekSenetBordrosuTuru.CekCikisCariHesaba:           return CekSenetKartiTuru.KendiCekimiz;
                case CekSenetBordrosuTuru.SenetCikisCariHesaba:            return CekSenetKartiTuru.BorcSenedimiz;
                default: throw new InvalidOperationException(string.Format("{0} türü için çek/senet eklenemez.", bordroTuru.ToDisplayString()));
            }
        }


        private void btnCekSenetEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bank-collection types pick customer cards in Portfoyde, and the two to-bank types
            // pick those in TahsileVerildi. Every other type creates a new card.
            switch (_bordroTuru)
            {
                case CekSenetBordrosuTuru.CekCikisBankaTahsil:
                    CekSenetKartiSec(CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.Portfoyde, _secilenCekSenetKartlari);
                    break;

                case CekSenetBordrosuTuru.SenetCikisBankaTahsil:
                    CekSenetKartiSec(CekSenetKartiTuru.MusteriSenedi, CekSenetDurumu.Portfoyde, _secilenCekSenetKartlari);
                    break;

                case CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil:
                    CekSenetKartiSec(CekSenetKartiTuru.MusteriCeki, CekSenetDurumu.TahsileVerildi, _secilenCekSenetKartlari);
                    break;

                case CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil:
                    CekSenetKartiSec(CekSenetKartiTuru.MusteriSenedi, CekSenetDurumu.TahsileVerildi, _secilenCekSenetKartlari);
                    break;

                default:
                    CekSenetEkle();
                    break;
            }
        }


        private void btnCekSenetCiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Endorsement picks existing customer cheques or notes in Portfoyde. 0 marks a type
            // without endorsement; Init shows this item only for the two to-account types.
            var cekSenetKartTuru = _bordroTuru == CekSenetBordrosuTuru.CekCikisCariHesaba ?
                CekSenetKartiTuru.MusteriCeki : _bordroTuru == CekSenetBordrosuTuru.SenetCikisCariHesaba ?
                CekSenetKartiTuru.MusteriSenedi : 0;
            if (cekSenetKartTuru == 0) throw new InvalidOperationException(string.Format("{0} türü için ciro işlemi tanımlı değil.", _bordroTuru.ToDisplayString()));

            CekSenetKartiSec(cekSenetKartTuru, CekSenetDurumu.Portfoyde, _secilenCekSenetKartlari);
        }


        private void btnCekSenetDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the first selected row is edited, and nothing happens when no row is selected.
            var rows = gridView1.GetSelectedRows();
            if (rows.Length == 0) return;
            var handle = rows[0];
            var selectedRow = gridView1.GetRow(handle) as CekSenetKarti;
            // Cards picked into this slip cannot be edited here. Other cards are editable only
            // while in the Portfoyde, BorcSenedimiz or ProtestoEdildi state.
            if (_secilenCekSenetKartlari.Contains(selectedRow.Id))
            {
                XtraMessageBox.Show("Ciro edilen kartı düzenleyemezsiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (
                selectedRow.Durum != CekSenetDurumu.Portfoyde
                && selectedRow.Durum != CekSenetDurumu.BorcSenedimiz
                && selectedRow.Durum != CekSenetDurumu.ProtestoEdildi)
            {
                XtraMessageBox.Show("İşlem gören kartları düzenleyemezsiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The grid row itself is passed to the card form. RefreshData after OK redraws the
                // grid so any changes on that object show.
                var frm = new FormCekSenet(FormOpenMode.Update, selectedRow.Tur, selectedRow);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    gridView1.RefreshData();
                }
                frm.Dispose();
            }
        }


        private void btnCekSenetSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the focused row and does nothing without one.
            var focused = gridView1.GetFocusedRow() as CekSenetKarti;
            if (focused == null) return;

            // For a stored slip, the repository decides whether the card may leave it. Slips
            // without a positive Id skip the check.
            if (_bordro.Id > 0 && !Data.UnitOfWork.GetCekSenetBordrolariRepository().CekSenetKartiDuzenlenebilirVeyaSilinebilirMi(_bordro.Id, focused.Id))
            {
                XtraMessageBox.Show("Daha sonra işlem gören kartı bu bordrodan silemezsiniz.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(
                string.Format("{0} numaralı kartı silmek istediğinize emin misiniz?{1}Tutar: {2}", focused.PortfoyNumarasi, Environment.NewLine, focused.Tutar),
                "Dikkat",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No) return;

            // New cards only leave the grid. A stored card picked in this session is just
            // unpicked, and any other stored card is recorded in _silinenSatirlar for Duzenle.
            if (focused.Id > 0)
            {
                if (!_secilenCekSenetKartlari.Contains(focused.Id))
                {
                    _silinenSatirlar.Add(focused.Id);
                }
                else
                {
                    _secilenCekSenetKartlari.Remove(focused.Id);
                }
            }
            // Removes the row from the bound BindingList. With single selection this is the
            // focused row checked above.
            gridView1.DeleteSelectedRows();
        }
    }
}
