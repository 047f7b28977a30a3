/*
 * Stores invoices and keeps the stock, customer-account and cash movements derived from them
 * consistent, then reads invoices back as a list or as a print-ready DataSet. Insert and
 * UpdateWithTransaction each run inside one database transaction on the shared base Context. Both
 * save the invoice first so that it and its lines have identity Ids, then queue derived movement
 * rows that point back to those Ids, and save again before committing. Any exception rolls back
 * the whole transaction and is rethrown. GetViewToList and GetFaturaDataSet only read, through the
 * same Context.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.Core.Extensions;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Each derived movement points back to its source through Modul plus ReferansId: the invoice
    /// Id for customer and cash movements, the line Id for stock movements. UpdateWithTransaction
    /// finds the rows Insert created by that same pair, so both methods must keep using the same
    /// Modul values.
    /// </summary>
    public class FaturaRepository : Repository<Fatura>, IFaturaRepository
    {
        public FaturaRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Plain insert with no transfer, so the invoice's own cash box drives its cash movement.
        /// The count of saved rows that the full overload returns is dropped here.
        /// </summary>
        public override void Insert(Fatura entity)
        {
            Insert(entity, false, null, null, null, null);
        }

        /// <summary>
        /// Returns the sum of the rows affected by every SaveChanges call in the transaction.
        /// Entity.Depo must be loaded when a customer or cash box is set, because its IsyeriId is
        /// read. When a customer transfer slip or bank slip is passed, its matching movement must
        /// be passed too. If anything throws, none of the invoice, its movements or the transfer
        /// slips remain.
        /// </summary>
        public int Insert(Fatura entity, bool transferMi, CariHesapFisi transferCariHesapFisi, CariHesapHareketi transferCariHesapHareketi, BankaFisi transferBankaFisi, BankaHareketi transferBankaHareketi)
        {
            int sonuc = 0;

            // A transfer invoice is stored without a cash box of its own. Clearing both the Id and
            // the navigation skips the own-cash-box movement below, and leaves the stored KasaId
            // null, which UpdateWithTransaction later reads as the old cash box.
            if (transferMi)
            {
                entity.KasaId = null;
                entity.Kasa = null;
            }

            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    this.Set.Add(entity);
                    // This first save gives the invoice and its lines their identity Ids, which
                    // the movements below need as ReferansId; queuing those movements before it
                    // would leave them pointing at Id 0.
                    sonuc += Context.SaveChanges();

                    // Only a shipped invoice moves stock; an unshipped one gets no stock movements
                    // at insert.
                    if (entity.Durum == FaturaDurumu.SevkEdildi)
                    {
                        // One stock movement per non-null line, copying the header's number, date,
                        // customer and depot and the line's stock, unit, price and amount.
                        var list = entity.Satirlar.Where(x => x != null).Select(x =>
                        {
                            var hareket = new StokHareketi
                            {
                                Modul = StokHareketiModul.FaturaSatiri,
                                Tur = (byte)entity.Tur,
                                ReferansId = x.Id,
                                FisNumarasi = entity.FaturaNumarasi,
                                Tarih = entity.Tarih,
                                CariKart = entity.CariKart,
                                Stok = x.Stok,
                                Birim = x.Birim,
                                BirimFiyati = x.BirimFiyati,
                                Tutar = x.Tutar,
                                Depo = entity.Depo
                            };

                            // Factor converting the line's unit into the stock's main unit: 1 for
                            // the main unit, Carpan2 or Carpan3 for the second or third unit.
                            // Example: 3 of the second unit with Carpan2 = 24 gives a base
                            // quantity of 72. Carpan2.Value or Carpan3.Value throws if that factor
                            // is unset, which rolls the insert back.
                            double carpan = 0;
                            if (x.BirimId == x.Stok.BirimId)
                                carpan = 1;
                            else if (x.BirimId == x.Stok.Birim2Id)
                                carpan = x.Stok.Carpan2.Value;
                            else if (x.BirimId == x.Stok.Birim3Id)
                                carpan = x.Stok.Carpan3.Value;

                            // A purchase fills only the incoming quantities and a sale only the
                            // outgoing ones. Any other invoice type leaves both sides unset.
                            switch (entity.Tur)
                            {
                                case FaturaTuru.AlisFaturasi:
                                    hareket.MiktarGiris = x.Miktar;
                                    hareket.AnaBirimMiktarGiris = x.Miktar * carpan;
                                    break;

                                case FaturaTuru.SatisFaturasi:
                                    hareket.MiktarCikis = x.Miktar;
                                    hareket.AnaBirimMiktarCikis = x.Miktar * carpan;
                                    break;
                            }

                            return hareket;
                        }).ToList();

                        // The movements are only queued here; the final save writes them.
                        this.Context.Set<StokHareketi>().AddRange(list);
                    }

                    // A sale debits the customer and a purchase credits them by NetTutar. Example:
                    // a sale with NetTutar 1000 gives Borc 1000 and Alacak 0.
                    if (entity.CariKart != null)
                    {
                        var cha = new CariHesapHareketi
                        {
                            Modul = CariHesapHareketiModul.Fatura,
                            Tur = (byte)entity.Tur,
                            ReferansId = entity.Id,
                            FisNumarasi = entity.FaturaNumarasi,
                            Tarih = entity.Tarih,
                            Aciklama = entity.Aciklama,
                            Borc = entity.Tur == FaturaTuru.SatisFaturasi ? entity.NetTutar : 0,
                            Alacak = entity.Tur == FaturaTuru.AlisFaturasi ? entity.NetTutar : 0,
                            CariKart = entity.CariKart,
                            IsyeriId = entity.Depo.IsyeriId,
                            Kasa = entity.Kasa
                        };
                        this.Context.Set<CariHesapHareketi>().Add(cha);
                    }
                    else if (entity.CariKartId != null)
                    {
                        // A CariKartId with no loaded CariKart navigation aborts the whole insert,
                        // because the movement needs the entity itself.
                        throw new Exception("Cari Heasp seçili görünüyor fakat cari hesap hareketlerine işlenmedi.");
                    }

                    if (!transferMi)
                    {
                        // The invoice's own cash box gets a movement with the same debit/credit
                        // convention as the customer movement.
                        if (entity.Kasa != null)
                        {
                            var kha = new KasaHareketi
                            {
                                Modul = KasaHareketiModul.Fatura,
                                Tur = (byte)entity.Tur,
                                ReferansId = entity.Id,
                                FisNumarasi = entity.FaturaNumarasi,
                                Tarih = entity.Tarih,
                                Borc = entity.Tur == FaturaTuru.SatisFaturasi ? entity.NetTutar : 0,
                                Alacak = entity.Tur == FaturaTuru.AlisFaturasi ? entity.NetTutar : 0,
                                IsyeriId = entity.Depo.IsyeriId,
                                Kasa = entity.Kasa
                            };
                            this.Context.Set<KasaHareketi>().Add(kha);
                        }
                        else if (entity.KasaId != null)
                        {
                            // As with the customer, a KasaId with no loaded Kasa aborts the
                            // insert.
                            throw new Exception("Kasa seçili görünüyor fakat kasa hareketlerine işlenmedi.");
                        }
                    }
                    else if (transferCariHesapFisi != null)
                    {
                        // For a transfer with a customer slip, the invoice's cash movement mirrors
                        // the transfer movement with sides swapped. A sale takes the transfer's
                        // Alacak as Borc, and a purchase takes its Borc as Alacak. The cash box
                        // comes from the transfer movement's KasaId, whose Value throws if it is
                        // null.
                        var kha = new KasaHareketi
                        {
                            Modul = KasaHareketiModul.Fatura,
                            Tur = (byte)entity.Tur,
                            ReferansId = entity.Id,
                            FisNumarasi = entity.FaturaNumarasi,
                            Tarih = entity.Tarih,
                            Borc = entity.Tur == FaturaTuru.SatisFaturasi ? transferCariHesapHareketi.Alacak : 0,
                            Alacak = entity.Tur == FaturaTuru.AlisFaturasi ? transferCariHesapHareketi.Borc : 0,
                            IsyeriId = entity.Depo.IsyeriId,
                            KasaId = transferCariHesapHareketi.KasaId.Value,
                        };
                        this.Context.Set<KasaHareketi>().Add(kha);
                    }

                    if (transferMi)
                    {
                        if (transferCariHesapFisi != null)
                        {
                            // The slip is saved on its own first so that it has an Id. The
                            // movement is then stamped with the slip's module, type, Id, date and
                            // number, so it refers to the slip rather than to the invoice.
                            Context.Set<CariHesapFisi>().Add(transferCariHesapFisi);
                            sonuc += Context.SaveChanges();

                            transferCariHesapHareketi.Modul = CariHesapHareketiModul.CariHesapFisi;
                            transferCariHesapHareketi.Tur = (byte)transferCariHesapFisi.Tur;
                            transferCariHesapHareketi.ReferansId = transferCariHesapFisi.Id;
                            transferCariHesapHareketi.Tarih = transferCariHesapFisi.Tarih;
                            transferCariHesapHareketi.FisNumarasi = transferCariHesapFisi.FisNumarasi;

                            Context.Set<CariHesapHareketi>().Add(transferCariHesapHareketi);
                        }

                        if (transferBankaFisi != null)
                        {
                            // Same two-step pattern for the bank slip: save the slip to get its
                            // Id, then link the bank movement to it.
                            Context.Set<BankaFisi>().Add(transferBankaFisi);
                            sonuc += Context.SaveChanges();

                            transferBankaHareketi.Modul = BankaHareketiModul.BankaFisi;
                            transferBankaHareketi.Tur = (byte)transferBankaFisi.Tur;
                            transferBankaHareketi.ReferansId = transferBankaFisi.Id;
                            transferBankaHareketi.Tarih = transferBankaFisi.Tarih;
                            transferBankaHareketi.FisNumarasi = transferBankaFisi.FisNumarasi;

                            Context.Set<BankaHareketi>().Add(transferBankaHareketi);
                        }
                    }

                    // The numbering repository is built on this same context, so its work runs
                    // inside the open transaction and is rolled back with it.
                    var nsr = new NumaraSablonuRepository((DataDbContext)this.Context);
                    // The counter advances only when the invoice used the number currently offered
                    // by the template. A number typed in by hand leaves the sequence unchanged.
                    if (nsr.GetNumara(Modul.Faturalar) == entity.FaturaNumarasi)
                        nsr.Artir(Modul.Faturalar);

                    // Writes the queued stock, customer, cash and transfer movements and the
                    // numbering change before the commit.
                    sonuc += Context.SaveChanges();

                    transaction.Commit();

                    return sonuc;
                }
                catch (Exception ex)
                {
                    // Undoes every save made in this call, including the first invoice save and
                    // the slip saves, then rethrows the original exception to the caller.
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Expects fatura to be tracked by Context, because its original KasaId is read from the
        /// change tracker. Satirlar should still hold the lines to be deleted, with their Ids
        /// listed in silinenSatirIdleri. Re-syncs stock, customer and cash movements to the edited
        /// invoice, all in one transaction.
        /// </summary>
        public virtual void UpdateWithTransaction(Fatura fatura, IEnumerable<int> silinenSatirIdleri)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // This sequence is lazy, so each query below runs again over the current
                    // Satirlar collection.
                    var tumSatirlar = fatura.Satirlar.Where(x => x != null);
                    var guncellenecekSatirlar = tumSatirlar.Where(x => x.Id != 0 && !silinenSatirIdleri.Any(s => s == x.Id)).ToList();
                    var eklenecekSatirlar = tumSatirlar.Where(x => x.Id == 0).ToList();
                    // Remaining lines, new ones with Id 0 included. The list holds the same
                    // objects, so the Ids given by the save below show through in the loop that
                    // follows.
                    var tumSatirlarDiger = tumSatirlar.Where(x => !silinenSatirIdleri.Any(s => s == x.Id)).ToList();
                    // Deleted lines are still in the collection here and are removed explicitly
                    // further down.
                    var silinecekSatirlar = tumSatirlar.Where(x => silinenSatirIdleri.Any(s => s == x.Id)).ToList();
                    // The cash box the invoice had before this edit, read before the save below.
                    var eskiKasaId = Context.Entry(fatura).Property(x => x.KasaId).OriginalValue;

                    // This save must come after eskiKasaId is read, because once changes are saved
                    // the entry's original values take the current ones. It also gives newly added
                    // lines their Ids for use as ReferansId.
                    Context.SaveChanges();

                    if (fatura.Durum == FaturaDurumu.SevkEdildi)
                    {
                        // Upserts one stock movement per remaining line, so new lines get a row
                        // and changed lines have theirs overwritten.
                        foreach (var kalanSatir in tumSatirlarDiger)
                        {
                            // Looks up the line's existing movement by the same module and line Id
                            // that Insert used.
                            var sh = Context.Set<StokHareketi>().FirstOrDefault(x => x.Modul == StokHareketiModul.FaturaSatiri && x.ReferansId == kalanSatir.Id);
                            var update = sh != null;
                            if (sh == null)
                                sh = new StokHareketi();
                            sh.Modul = StokHareketiModul.FaturaSatiri;
                            sh.Tur = (byte)fatura.Tur;
                            sh.ReferansId = kalanSatir.Id;
                            sh.FisNumarasi = fatura.FaturaNumarasi;
                            sh.Tarih = fatura.Tarih;
                            sh.CariKart = fatura.CariKart;
                            sh.Stok = kalanSatir.Stok;
                            sh.Birim = kalanSatir.Birim;
                            sh.BirimFiyati = kalanSatir.BirimFiyati;
                            sh.Tutar = kalanSatir.Tutar;
                            sh.Depo = fatura.Depo;

                            // Here the unit is matched by comparing the Birim entity with the
                            // stock's three units, and an unmatched unit throws, rolling the edit
                            // back. Example: 2 of the third unit with Carpan3 = 6 gives an
                            // AnaBirimMiktarGiris of 12.
                            if (fatura.Tur == FaturaTuru.AlisFaturasi)
                            {
                                sh.MiktarGiris = kalanSatir.Miktar;
                                if (sh.Birim == sh.Stok.Birim) { sh.AnaBirimMiktarGiris = sh.MiktarGiris; }
                                else if (sh.Birim == sh.Stok.Birim2) { sh.AnaBirimMiktarGiris = sh.MiktarGiris * sh.Stok.Carpan2.Value; }
                                else if (sh.Birim == sh.Stok.Birim3) { sh.AnaBirimMiktarGiris = sh.MiktarGiris * sh.Stok.Carpan3.Value; }
                                else { throw new NotImplementedException("Tanımlanmaış birim."); }
                            }
                            else if (fatura.Tur == FaturaTuru.SatisFaturasi)
                            {
                                sh.MiktarCikis = kalanSatir.Miktar;
                                if (sh.Birim == sh.Stok.Birim) { sh.AnaBirimMiktarCikis = sh.MiktarCikis; }
                                else if (sh.Birim == sh.Stok.Birim2) { sh.AnaBirimMiktarCikis = sh.MiktarCikis * sh.Stok.Carpan2.Value; }
                                else if (sh.Birim == sh.Stok.Birim3) { sh.AnaBirimMiktarCikis = sh.MiktarCikis * sh.Stok.Carpan3.Value; }
                                else { throw new NotImplementedException("Tanımlanmaış birim."); }
                            }
                            else { throw new NotImplementedException(string.Format("{0} türü tanımlanmadığından stok hareketi işlenemiyor.", fatura.Tur.ToDisplayString())); }

                            // Rows found by the query are tracked, so their changes save without
                            // Add; only new rows need to be attached.
                            if (!update)
                                Context.Set<StokHareketi>().Add(sh);
                        }
                    }

                    // Only marks the lines for deletion; the final save executes it.
                    foreach (var satir in silinecekSatirlar)
                    {
                        Context.Set<FaturaSatiri>().Remove(satir);
                    }

                    if (fatura.Durum == FaturaDurumu.SevkEdilmedi)
                    {
                        // For an unshipped invoice, every stock movement of its lines, remaining
                        // and deleted, is removed, so moving an invoice back to unshipped clears
                        // its whole stock effect.
                        var satirIdleri = tumSatirlarDiger.Concat(silinecekSatirlar).Where(x => x.Id != 0).Select(x => x.Id).ToArray();
                        var silinecekStokHareketleri = Context.Set<StokHareketi>().Where(x => x.Modul == StokHareketiModul.FaturaSatiri && satirIdleri.Any(s => s == x.ReferansId)).ToList();
                        Context.Set<StokHareketi>().RemoveRange(silinecekStokHareketleri); // Fatura Bekliyorsa ve kaydedilmişse stok hareketlerini sil
                    }
                    else if (fatura.Durum == FaturaDurumu.SevkEdildi)
                    {
                        // For a shipped invoice, only the deleted lines' movements are removed;
                        // the remaining lines' movements were upserted above. Any other status
                        // throws, which also undoes the earlier save.
                        var silinecekSatirIdleri = silinecekSatirlar.Select(x => x.Id).ToArray();
                        var silinecekStokHareketleri = Context.Set<StokHareketi>().Where(x => x.Modul == StokHareketiModul.FaturaSatiri && silinecekSatirIdleri.Any(s => s == x.ReferansId)).ToList();
                        Context.Set<StokHareketi>().RemoveRange(silinecekStokHareketleri); // Fatura onaylıysa ve kaydedilmişse seçili stok hareketlerini sil
                    }
                    else { throw new NotImplementedException(string.Format("{0} tanımlanmadığından stok hareketleri işlenemiyor.", fatura.Durum.ToDisplayString())); }

                    // Upsert or remove the invoice's customer movement: removed when the customer
                    // has been cleared, otherwise created or overwritten.
                    var cha = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.Fatura && x.ReferansId == fatura.Id);
                    if (fatura.CariKart == null)
                    {
                        if (cha != null) Context.Set<CariHesapHareketi>().Remove(cha);
                    }
                    else
                    {
                        if (cha == null)
                            cha = new CariHesapHareketi();
                        cha.Modul = CariHesapHareketiModul.Fatura;
                        cha.Tur = (byte)fatura.Tur;
                        cha.ReferansId = fatura.Id;
                        cha.FisNumarasi = fatura.FaturaNumarasi;
                        cha.Tarih = fatura.Tarih;
                        cha.Aciklama = fatura.Aciklama;
                        cha.Isyeri = fatura.Depo.Isyeri;
                        cha.Kasa = fatura.Kasa;
                        // Same sign rule as Insert. Example: a purchase with NetTutar 250 gives
                        // Borc 0 and Alacak 250.
                        if (fatura.Tur == FaturaTuru.AlisFaturasi) { cha.Borc = 0; cha.Alacak = fatura.NetTutar; }
                        else if (fatura.Tur == FaturaTuru.SatisFaturasi) { cha.Borc = fatura.NetTutar; cha.Alacak = 0; }
                        else { throw new NotImplementedException(string.Format("{0} türü tanımlanmamış, cari hesap hareketi düzenlenemiyor.", fatura.Tur.ToDisplayString())); }
                        // An Id of 0 means the row was created just above and is not yet in the
                        // database.
                        if (cha.Id == 0)
                            Context.Set<CariHesapHareketi>().Add(cha);
                    }

                    // Same upsert-or-remove rule for the invoice's cash movement. A transfer invoice,
                    // which had no cash box of its own, keeps the cash movement of its transfer.
                    var kha = Context.Set<KasaHareketi>().FirstOrDefault(x => x.Modul == KasaHareketiModul.Fatura && x.ReferansId == fatura.Id);
                    if (fatura.Kasa == null)
                    {
                        if (kha != null && eskiKasaId != null) Context.Set<KasaHareketi>().Remove(kha);
                    }
                    else
                    {
                        if (kha == null)
                            kha = new KasaHareketi();
                        kha.Modul = KasaHareketiModul.Fatura;
                        kha.Tur = (byte)fatura.Tur;
                        kha.ReferansId = fatura.Id;
                        kha.FisNumarasi = fatura.FaturaNumarasi;
                        kha.Tarih = fatura.Tarih;
                        kha.Aciklama = fatura.Aciklama;
                        kha.Isyeri = fatura.Depo.Isyeri;
                        kha.Kasa = fatura.Kasa;
                        if (fatura.Tur == FaturaTuru.AlisFaturasi) { kha.Borc = 0; kha.Alacak = fatura.NetTutar; }
                        else if (fatura.Tur == FaturaTuru.SatisFaturasi) { kha.Borc = fatura.NetTutar; kha.Alacak = 0; }
                        else { throw new NotImplementedException(string.Format("{0} türü tanımlanmamış, kasa hareketi düzenlenemiyor.", fatura.Tur.ToDisplayString())); }
                        if (kha.Id == 0)
                            Context.Set<KasaHareketi>().Add(kha);
                    }

                    // Writes the line deletions and the upserted and removed movements together,
                    // before the commit.
                    Context.SaveChanges();

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back both saves of this call, then rethrows the original exception.
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds the invoice list, newest date first. The projection runs as SQL; the customer
        /// code and title come from the joined CariKart.
        /// </summary>
        public List<FaturaView> GetViewToList()
        {
            var enumerable = Set.Include(x => x.CariKart)
                .Select(x => new
                {
                    x.Id,
                    x.Tur,
                    x.Tarih,
                    x.FaturaNumarasi,
                    x.BelgeNumarasi,
                    x.CariKartId,
                    CariHesapKodu = x.CariKart.Kod,
                    CariHesapUnvani = x.CariKart.Aciklama,
                    x.ToplamIndirim,
                    x.NetTutar,
                    x.KDVDahil,
                    x.Durum,
                    x.SevkTarihi,
                    x.EklenmeTarihi,
                    x.EkleyenKullaniciId,
                    x.DegistirilmeTarihi,
                    x.DegistirenKullaniciId,
                    x.Aktif
                }).OrderByDescending(x => x.Tarih).ToList();

            // The in-memory step runs after ToList, because LINQ to Entities cannot translate the
            // ToDisplayString extension calls that turn Tur and Durum into text.
            return enumerable.Select(x => new FaturaView
            {
                Id = x.Id,
                Tur = x.Tur.ToDisplayString(),
                Durum = x.Durum.ToDisplayString(),
                Tarih = x.Tarih,
                FaturaNumarasi = x.FaturaNumarasi,
                BelgeNumarasi = x.BelgeNumarasi,
                CariKartId = x.CariKartId,
                CariHesapKodu = x.CariHesapKodu,
                CariHesapUnvani = x.CariHesapUnvani,
                KDVDahil = x.KDVDahil,
                NetTutar = x.NetTutar,
                ToplamIndirim = x.ToplamIndirim,
                SevkTarihi = x.SevkTarihi,

                EklenmeTarihi = x.EklenmeTarihi,
                EkleyenKullaniciId = x.EkleyenKullaniciId,
                DegistirilmeTarihi = x.DegistirilmeTarihi,
                DegistirenKullaniciId = x.DegistirenKullaniciId
            }).ToList();
        }

        /// <summary>
        /// Builds the two tables a printed invoice needs: "Genel" with one header row and "Detay"
        /// with the lines plus carry-forward rows. The invoice must exist, because the result of
        /// FirstOrDefault is used without a null check. sayfaSatirSayisi must be positive; 0 makes
        /// the modulo below throw DivideByZeroException from the second line on.
        /// </summary>
        public DataSet GetFaturaDataSet(int faturaId, int sayfaSatirSayisi = 2)
        {
            // Eager-loads the customer, the depot with its workplace, and each line's stock, which
            // the rows below read.
            var fatura = this.Set
                .Include(x => x.CariKart)
                .Include(x => x.Depo.Isyeri)
                .Include(x => x.Satirlar.Select(satir => satir.Stok))
                .FirstOrDefault(x => x.Id == faturaId);

            DataSet dataSet = new DataSet();

            // Single-row header table combining invoice, customer, depot, cash box, discount and
            // total fields.
            var dtGenel = new DataTable("Genel");
            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Tur", typeof(string));
            dtGenel.Columns.Add("Tarih", typeof(DateTime));
            dtGenel.Columns.Add("FaturaNumarasi", typeof(string));
            dtGenel.Columns.Add("BelgeNumarasi", typeof(string));
            dtGenel.Columns.Add("Durum", typeof(string));
            dtGenel.Columns.Add("Depo", typeof(string));
            dtGenel.Columns.Add("Isyeri", typeof(string));
            dtGenel.Columns.Add("CariKod", typeof(string));
            dtGenel.Columns.Add("CariAd", typeof(string));
            dtGenel.Columns.Add("CariAdres", typeof(string));
            dtGenel.Columns.Add("CariIl", typeof(string));
            dtGenel.Columns.Add("CariIlce", typeof(string));
            dtGenel.Columns.Add("CariIlgiliAdSoyad", typeof(string));
            dtGenel.Columns.Add("CariIlgiliEmail", typeof(string));
            dtGenel.Columns.Add("CariIlgiliTelefon", typeof(string));
            dtGenel.Columns.Add("CariTCveyaVergiKimlikNo", typeof(string));
            dtGenel.Columns.Add("CariTCKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("CariVergiKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("CariVergiDairesi", typeof(string));
            dtGenel.Columns.Add("CariVergiDairesiKodu", typeof(string));
            dtGenel.Columns.Add("Kasa", typeof(string));
            dtGenel.Columns.Add("SatirAdet", typeof(int));
            dtGenel.Columns.Add("SevkDurumu", typeof(string));
            dtGenel.Columns.Add("SevkTarihi", typeof(DateTime));

            dtGenel.Columns.Add("GenelIndirimTutari1", typeof(double));
            dtGenel.Columns.Add("GenelIndirimTutari2", typeof(double));
            dtGenel.Columns.Add("GenelIndirimTutari3", typeof(double));
            dtGenel.Columns.Add("GenelIndirimTutari4", typeof(double));
            dtGenel.Columns.Add("GenelIndirimTutari5", typeof(double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi1", typeof(double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi2", typeof(double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi3", typeof(double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi4", typeof(double));
            dtGenel.Columns.Add("GenelIndirimYuzdesi5", typeof(double));
            dtGenel.Columns.Add("KDVDahil", typeof(bool));
            dtGenel.Columns.Add("ToplamTutar", typeof(double));
            dtGenel.Columns.Add("ToplamKDV", typeof(double));
            dtGenel.Columns.Add("ToplamIndirim", typeof(double));
            dtGenel.Columns.Add("NetTutar", typeof(double));
            dtGenel.Columns.Add("NetTutarYazi", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));
            dtGenel.Columns.Add("KDVGrupYuzdeler", typeof(string));
            dtGenel.Columns.Add("KDVGrupTutarlar", typeof(string));

            var rowGenel = dtGenel.NewRow();
            rowGenel["CariKod"] = fatura.CariKart?.Kod;
            rowGenel["CariAd"] = fatura.CariKart?.Aciklama;
            rowGenel["CariAdres"] = fatura.CariKart?.Adres;
            rowGenel["CariIl"] = fatura.CariKart?.Il;
            rowGenel["CariIlce"] = fatura.CariKart?.Ilce;
            rowGenel["CariIlgiliAdSoyad"] = fatura.CariKart?.IlgiliAdSoyad;
            rowGenel["CariIlgiliEmail"] = fatura.CariKart?.IlgiliEmail;
            rowGenel["CariIlgiliTelefon"] = fatura.CariKart?.IlgiliTelefon;
            // Combines the two identity numbers into one print field. A missing part counts as an
            // empty string, so a customer with only a tax number prints just that number, and one
            // with neither prints empty.
            rowGenel["CariTCveyaVergiKimlikNo"] = (fatura.CariKart?.TCKimlikNumarasi ?? string.Empty) + (fatura.CariKart?.VergiKimlikNumarasi ?? string.Empty);
            rowGenel["CariTCKimlikNumarasi"] = fatura.CariKart?.TCKimlikNumarasi;
            rowGenel["CariVergiKimlikNumarasi"] = fatura.CariKart?.VergiKimlikNumarasi;
            rowGenel["CariVergiDairesi"] = fatura.CariKart?.VergiDairesi;
            rowGenel["CariVergiDairesiKodu"] = fatura.CariKart?.VergiDairesiKodu;
            rowGenel["Id"] = fatura.Id;
            rowGenel["Tur"] = fatura.Tur.ToDisplayString();
            rowGenel["Tarih"] = fatura.Tarih;
            rowGenel["FaturaNumarasi"] = fatura.FaturaNumarasi;
            rowGenel["BelgeNumarasi"] = fatura.BelgeNumarasi;
            rowGenel["Durum"] = fatura.Durum.ToDisplayString();
            rowGenel["Depo"] = fatura.Depo?.ToString();
            rowGenel["Isyeri"] = fatura.Depo?.Isyeri.ToString();
            rowGenel["GenelIndirimTutari1"] = fatura.GenelIndirimTutari1;
            rowGenel["GenelIndirimTutari2"] = fatura.GenelIndirimTutari2;
            rowGenel["GenelIndirimTutari3"] = fatura.GenelIndirimTutari3;
            rowGenel["GenelIndirimTutari4"] = fatura.GenelIndirimTutari4;
            rowGenel["GenelIndirimTutari5"] = fatura.GenelIndirimTutari5;
            rowGenel["GenelIndirimYuzdesi1"] = fatura.GenelIndirimYuzdesi1;
            rowGenel["GenelIndirimYuzdesi2"] = fatura.GenelIndirimYuzdesi2;
            rowGenel["GenelIndirimYuzdesi3"] = fatura.GenelIndirimYuzdesi3;
            rowGenel["GenelIndirimYuzdesi4"] = fatura.GenelIndirimYuzdesi4;
            rowGenel["GenelIndirimYuzdesi5"] = fatura.GenelIndirimYuzdesi5;
            rowGenel["Kasa"] = fatura.Kasa?.ToString();
            rowGenel["KDVDahil"] = fatura.KDVDahil;
            rowGenel["NetTutar"] = fatura.NetTutar;
            rowGenel["NetTutarYazi"] = SOLRETORHelper.ToText(fatura.NetTutar, false);
            rowGenel["SatirAdet"] = fatura.Satirlar.Count;
            // When there is no ship date the cell is left unassigned, so it stays DBNull.
            if (fatura.SevkTarihi.HasValue) rowGenel["SevkTarihi"] = fatura.SevkTarihi;
            rowGenel["ToplamIndirim"] = fatura.ToplamIndirim;
            rowGenel["ToplamKDV"] = fatura.ToplamKDV;
            rowGenel["ToplamTutar"] = fatura.ToplamTutar;

            rowGenel["Aciklama"] = fatura.Aciklama;

            // One line per VAT rate among the non-null lines. "#.##" drops trailing zeros and
            // PadLeft(3) right-aligns, so a rate of 18 prints as "%  18" and a rate of 8 as "%
            // 8".
            rowGenel["KDVGrupYuzdeler"] = string.Join(Environment.NewLine, fatura.Satirlar.Where(x => x != null).GroupBy(x => x.KDVYuzdesi).Select(x => string.Format("% {0}", x.Key.ToString("#.##").PadLeft(3))));
            // Sum of KDVMatrahi per rate, in the same group order as the rates, so line i here
            // belongs to line i of KDVGrupYuzdeler. "#.00" keeps two decimals, so 1234.5 prints as
            // "1234.50".
            rowGenel["KDVGrupTutarlar"] = string.Join(Environment.NewLine, fatura.Satirlar.Where(x => x != null).GroupBy(x => x.KDVYuzdesi).Select(x => string.Format("{0}", x.Sum(y => y.KDVMatrahi).ToString("#.00"))));

            dtGenel.Rows.Add(rowGenel);

            // Line table; carry-forward rows reuse StokKod for their label and KDVMatrahi for
            // their total, leaving the other columns empty.
            var dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Tur", typeof(string));
            dtDetay.Columns.Add("StokKod", typeof(string));
            dtDetay.Columns.Add("StokAciklama", typeof(string));
            dtDetay.Columns.Add("Birim", typeof(string));
            dtDetay.Columns.Add("IndirimYuzdesi1", typeof(double));
            dtDetay.Columns.Add("IndirimYuzdesi2", typeof(double));
            dtDetay.Columns.Add("IndirimYuzdesi3", typeof(double));
            dtDetay.Columns.Add("IndirimYuzdesi4", typeof(double));
            dtDetay.Columns.Add("IndirimYuzdesi5", typeof(double));
            dtDetay.Columns.Add("IndirimTutari1", typeof(double));
            dtDetay.Columns.Add("IndirimTutari2", typeof(double));
            dtDetay.Columns.Add("IndirimTutari3", typeof(double));
            dtDetay.Columns.Add("IndirimTutari4", typeof(double));
            dtDetay.Columns.Add("IndirimTutari5", typeof(double));
            dtDetay.Columns.Add("Miktar", typeof(double));
            dtDetay.Columns.Add("BirimFiyati", typeof(double));
            dtDetay.Columns.Add("Tutar", typeof(double));
            dtDetay.Columns.Add("KDVMatrahi", typeof(double));
            dtDetay.Columns.Add("KDVYuzdesi", typeof(double));
            dtDetay.Columns.Add("KDVTutari", typeof(double));
            dtDetay.Columns.Add("NetTutar", typeof(double));
            dtDetay.Columns.Add("Aciklama", typeof(string));

            // satirIndex counts every row written to Detay, carry rows included. natliYekun is the
            // running total of KDVMatrahi over the lines written so far.
            int satirIndex = 0;
            double natliYekun = 0;

            foreach (var satir in fatura.Satirlar)
            {
                // A carry row starts each new page of sayfaSatirSayisi rows. With the default of
                // 2, the rows come out as L0, L1, then carry(L0+L1), L2, then carry(L0..L2), L3.
                if (satirIndex != 0 && satirIndex % sayfaSatirSayisi == 0)
                {
                    var row0 = dtDetay.NewRow();
                    row0["StokKod"] = "Nakli Yekün";
                    row0["KDVMatrahi"] = natliYekun;
                    dtDetay.Rows.Add(row0);
                    // The carry row is counted, so it takes one of the page's slots.
                    satirIndex++;
                }

                var row = dtDetay.NewRow();
                row["Id"] = satir.Id;
                row["Tur"] = satir.Tur.ToDisplayString();
                row["StokKod"] = satir.Stok.Kod;
                row["StokAciklama"] = satir.Stok.Aciklama;
                row["Birim"] = satir.Birim.Aciklama;
                row["IndirimYuzdesi1"] = satir.IndirimYuzdesi1;
                row["IndirimYuzdesi2"] = satir.IndirimYuzdesi2;
                row["IndirimYuzdesi3"] = satir.IndirimYuzdesi3;
                row["IndirimYuzdesi4"] = satir.IndirimYuzdesi4;
                row["IndirimYuzdesi5"] = satir.IndirimYuzdesi5;
                row["IndirimTutari1"] = satir.IndirimTutari1;
                row["IndirimTutari2"] = satir.IndirimTutari2;
                row["IndirimTutari3"] = satir.IndirimTutari3;
                row["IndirimTutari4"] = satir.IndirimTutari4;
                row["IndirimTutari5"] = satir.IndirimTutari5;
                row["Miktar"] = satir.Miktar;
                row["BirimFiyati"] = satir.BirimFiyati;
                row["Tutar"] = satir.Tutar;
                row["KDVMatrahi"] = satir.KDVMatrahi;
                row["KDVYuzdesi"] = satir.KDVYuzdesi;
                row["KDVTutari"] = satir.KDVTutari;
                row["NetTutar"] = satir.NetTutar;
                row["Aciklama"] = satir.Aciklama;
                dtDetay.Rows.Add(row);

                // Added after the line's row, so each carry row totals only the lines printed
                // before it.
                natliYekun += satir.KDVMatrahi;

                satirIndex++;
            }

            dataSet.Tables.Add(dtGenel);
            dataSet.Tables.Add(dtDetay);

            return dataSet;
        }
    }
}
