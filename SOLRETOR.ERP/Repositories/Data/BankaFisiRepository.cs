/*
 * Reads, builds, saves, updates and deletes bank vouchers (BankaFisi) together with their bank
 * movement rows (BankaHareketi) and, for some voucher types, mirrored current-account rows
 * (CariHesapHareketi). Movement rows point to their voucher through Modul = BankaFisi and
 * ReferansId = voucher Id, and current-account rows point to a movement through Modul =
 * BankaHareketi and ReferansId = movement Id. Credit-card draw and refund rows become collected
 * when a collection voucher built by GetKrediKartiCekimTahsilFisi is saved through
 * AddWithTransaction, which links the two sides through CaprazHareket. DeleteWithTransaction
 * clears that link again, so the original rows show up once more in the uncollected list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Generic persistence comes from Repository&lt;BankaFisi&gt;. This class adds the multi-table
    /// writes, each run inside one database transaction on the shared Context.
    /// </summary>
    public class BankaFisiRepository : Repository<BankaFisi>, IBankaFisiRepository
    {
        public BankaFisiRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Builds the voucher list, newest date first. Debit and credit totals are summed from the
        /// voucher's movement rows, including inactive ones, and are not read from the voucher's
        /// stored totals.
        /// </summary>
        public List<BankaFisiView> GetViewToList()
        {
            // Only movements written by bank vouchers are joined, so a ReferansId that belongs to
            // another module cannot match a voucher Id.
            var bankaHareketleri = Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.BankaFisi);
            var bankaFisleri = Set.Include(x => x.Isyeri);

            // The Count guard gives 0 for a voucher with no rows instead of summing an empty
            // group. The first ToList runs the query, so ToDisplayString and ToString then run in
            // memory.
            return bankaFisleri
                .GroupJoin(bankaHareketleri, // Inner sequence
                f => f.Id, // Join key for outer sequence elements
                h => h.ReferansId, // Join key for inner sequence elements
                (f, h) => new
                {
                    Id = f.Id,
                    Tur = f.Tur,
                    Tarih = f.Tarih,
                    FisNumarasi = f.FisNumarasi,
                    Isyeri = f.Isyeri,
                    Aciklama = f.Aciklama,
                    ToplamBorc = h.Count() > 0 ? h.Sum(satir => satir.Borc) : 0,
                    ToplamAlacak = h.Count() > 0 ? h.Sum(satir => satir.Alacak) : 0
                }).OrderByDescending(x => x.Tarih).ToList().Select(x => new BankaFisiView
                {
                    Id = x.Id,
                    Tur = x.Tur.ToDisplayString(),
                    Tarih = x.Tarih,
                    FisNumarasi = x.FisNumarasi,
                    Isyeri = x.Isyeri.ToString(),
                    Aciklama = x.Aciklama,
                    Borc = x.ToplamBorc,
                    Alacak = x.ToplamAlacak,
                }).ToList();
        }

        /// <summary>
        /// Lists active credit-card rows of the given type that no collection has linked yet
        /// (CaprazHareketId is null). Tutar folds both sides into one amount: Borc 0 and Alacak 150
        /// give 150.
        /// </summary>
        public List<KrediKartiCekimView> GetKrediKartiCekimViewToList(BankaFisTuru fisTuru)
        {
            var query = Context.Set<BankaHareketi>()
                            .Include(x => x.CariKart)
                            .Include(x => x.BankaHesabi.Banka)
                            .Where(x => x.Aktif && x.Modul == BankaHareketiModul.BankaFisi && x.Tur == (byte)fisTuru && x.CaprazHareketId == null);

            // The anonymous projection runs in SQL. Bank and account are then turned into text in
            // memory after the first ToList.
            return query.Select(satir => new
                        {
                            Id = satir.Id,
                            Banka = satir.BankaHesabi.Banka,
                            BankaHesabi = satir.BankaHesabi,
                            FisTarihi = satir.Tarih,
                            FisNumarasi = satir.FisNumarasi,
                            CariHesapKodu = satir.CariKart.Kod,
                            CariHesapUnvani = satir.CariKart.Aciklama,
                            Tutar = satir.Borc + satir.Alacak,
                            Aciklama = satir.Aciklama
                        }).ToList()
                        .Select(x => new KrediKartiCekimView
                        {
                            Id = x.Id,
                            Banka = x.Banka.ToString(),
                            BankaHesabi = x.BankaHesabi.ToString(),
                            FisTarihi = x.FisTarihi,
                            FisNumarasi = x.FisNumarasi,
                            CariHesapKodu = x.CariHesapKodu,
                            CariHesapUnvani = x.CariHesapUnvani,
                            Tutar = x.Tutar,
                            Aciklama = x.Aciklama
                        }).ToList();
        }

        /// <summary>
        /// Prepares an unsaved collection voucher for the selected draw or refund rows. A draw
        /// becomes KrediKartiCekimTahsili and a refund becomes KrediKartiIadesiTahsili, and any
        /// other type throws ArgumentException. The caller saves the result with
        /// AddWithTransaction.
        /// </summary>
        public Tuple<BankaFisi, List<BankaHareketi>> GetKrediKartiCekimTahsilFisi(BankaFisTuru fisTuru, IEnumerable<int> referanslar)
        {
            if (fisTuru == BankaFisTuru.KrediKartiCekimi)
            {
                fisTuru = BankaFisTuru.KrediKartiCekimTahsili;
            }
            else if (fisTuru == BankaFisTuru.KrediKartiIadesi)
            {
                fisTuru = BankaFisTuru.KrediKartiIadesiTahsili;
            }
            else
            {
                throw new ArgumentException("fisTuru");
            }

            // The voucher's workplace is simply the first Isyeri row returned. First throws if the
            // table is empty.
            var merkezIsyeri = Context.Set<Isyeri>().First();
            // The number is only peeked from the numbering template here. AddWithTransaction
            // advances the template later, and only when it still shows this same number.
            BankaFisi fis = new BankaFisi
            {
                Tur = fisTuru,
                FisNumarasi = new NumaraSablonuRepository((DataDbContext)Context).GetNumara(Modul.BankaIslemleri),
                Tarih = DateTime.Now,
                Isyeri = merkezIsyeri,
                Aciklama = string.Empty,
                ToplamAlacak = 0,
                ToplamBorc = 0
            };

            // Loads every referenced movement with its bank account and that account's collection
            // account, which the second new row needs.
            var kaynakHareketler = Context.Set<BankaHareketi>()
                    .Include(x => x.CariKart)
                    .Include(x => x.BankaHesabi.Banka)
                    .Include(x => x.BankaHesabi.TahsilHesabi)
                    .Where(x => referanslar.Any(referans => referans == x.Id)).ToList();

            List<BankaHareketi> yeniSatirlar = new List<BankaHareketi>();
            // Each source row yields two rows. The first reverses the source on the same account
            // and points back to it through CaprazHareketId. The second repeats the source amounts
            // on the account's TahsilHesabi. Every source account must have a TahsilHesabiId, or
            // .Value throws.
            kaynakHareketler.ForEach(x =>
            {
                yeniSatirlar.Add(new BankaHareketi
                {
                    BankaHesabi = x.BankaHesabi,
                    BankaHesabiId = x.BankaHesabiId,
                    Borc = x.Alacak,
                    Alacak = x.Borc,
                    Aciklama = x.Aciklama,
                    CaprazHareketId = x.Id,
                    Aktif = x.Aktif
                });

                // Last() is the reversing row that was just added, so each collection-account row
                // is linked to its own pair through the navigation property.
                yeniSatirlar.Add(new BankaHareketi
                {
                    BankaHesabi = x.BankaHesabi.TahsilHesabi,
                    BankaHesabiId = x.BankaHesabi.TahsilHesabiId.Value,
                    Borc = x.Borc,
                    Alacak = x.Alacak,
                    Aciklama = x.Aciklama,
                    Aktif = x.Aktif,
                    CaprazHareket = yeniSatirlar.Last()
                });
            });

            // Every pair carries the source amounts once on each side. A source with Borc 100 and
            // Alacak 0 yields 0/100 and 100/0, so the totals are 100 and 100.
            fis.ToplamBorc = yeniSatirlar.Sum(x => x.Borc);
            fis.ToplamAlacak = yeniSatirlar.Sum(x => x.Alacak);

            return Tuple.Create(fis, yeniSatirlar);
        }

        /// <summary>
        /// Saves a new voucher with its rows, and with current-account rows where the type needs
        /// them, all in one transaction. Returns the rows affected by the first two saves, or 0
        /// after a rollback on any exception.
        /// </summary>
        public int AddWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler)
        {
            // Null entries are dropped. The filter is lazy, so every later use of hareketler
            // applies it again.
            hareketler = hareketler.Where(x => x != null);

            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    fis.ToplamBorc = hareketler.Sum(x => x.Borc);
                    fis.ToplamAlacak = hareketler.Sum(x => x.Alacak);

                    // The voucher is saved first so that its generated Id can be copied into each
                    // row's ReferansId.
                    Set.Add(fis);

                    int recordsAffected = 0;
                    recordsAffected = Context.SaveChanges();

                    var bankaHareketleriSet = Context.Set<BankaHareketi>();
                    // Each row takes its module, type, number, date and workplace from the voucher
                    // header, so the caller's values for these are overwritten.
                    foreach (var hareket in hareketler)
                    {
                        hareket.Modul = BankaHareketiModul.BankaFisi;
                        hareket.Tur = (byte)fis.Tur;
                        hareket.ReferansId = fis.Id;
                        hareket.FisNumarasi = fis.FisNumarasi;
                        hareket.Tarih = fis.Tarih;
                        hareket.Isyeri = fis.Isyeri;

                        // Collection rows carry no current-account card and get no
                        // CariHesapHareketi.
                        if (fis.Tur == BankaFisTuru.KrediKartiCekimTahsili || fis.Tur == BankaFisTuru.KrediKartiIadesiTahsili)
                        {
                            hareket.CariKartId = null;
                            hareket.CariKart = null;

                            // A reversing row from GetKrediKartiCekimTahsilFisi has only
                            // CaprazHareketId set. Its source row is loaded and pointed back at
                            // it, which makes the link go both ways and removes the source from
                            // GetKrediKartiCekimViewToList. Collection-account rows already hold
                            // CaprazHareket and skip this step.
                            if (hareket.CaprazHareket == null)
                            {
                                BankaHareketi caprazHareket = Context.Set<BankaHareketi>()
                                    .First(x => x.Id == hareket.CaprazHareketId);
                                caprazHareket.CaprazHareket = hareket;
                            }
                        }

                        bankaHareketleriSet.Add(hareket);
                    }

                    // This save gives each movement its Id, which the current-account rows below
                    // store as ReferansId.
                    recordsAffected += Context.SaveChanges();

                    // Only payment, receipt, card draw and card refund vouchers post to the
                    // current account.
                    if (fis.Tur == BankaFisTuru.Odeme ||
                        fis.Tur == BankaFisTuru.Tahsil ||
                        fis.Tur == BankaFisTuru.KrediKartiCekimi ||
                        fis.Tur == BankaFisTuru.KrediKartiIadesi)
                    {
                        // Each current-account row mirrors a movement with the sides swapped, so a
                        // bank Borc of 100 becomes a current-account Alacak of 100.
                        var cariHareketler = hareketler.Select(x => new CariHesapHareketi
                        {
                            Modul = CariHesapHareketiModul.BankaHareketi,
                            Tur = (byte)fis.Tur,
                            ReferansId = x.Id,
                            FisNumarasi = fis.FisNumarasi,
                            Tarih = fis.Tarih,
                            CariKart = x.CariKart,
                            Borc = x.Alacak,
                            Alacak = x.Borc,
                            Aciklama = fis.Aciklama,
                            Isyeri = fis.Isyeri,
                            Kasa = x.Kasa
                        });

                        Context.Set<CariHesapHareketi>().AddRange(cariHareketler);
                    }

                    // The template is advanced only when its current number still equals this
                    // voucher's number, so a number typed in by hand leaves the sequence alone.
                    NumaraSablonuRepository repos = new NumaraSablonuRepository((DataDbContext)Context);
                    if (repos.GetNumara(Modul.BankaIslemleri) == fis.FisNumarasi)
                    {
                        repos.Artir(Modul.BankaIslemleri);
                    }

                    // This save writes the current-account rows and the template change. Its count
                    // is not added to the returned total.
                    Context.SaveChanges();
                    tran.Commit();
                    return recordsAffected;
                }
                catch
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Applies an edited row set to an existing voucher. On failure it rolls back and rethrows
        /// instead of returning a count.
        /// </summary>
        public void UpdateWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler, int[] silinenSatirIdleri)
        {
            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    // Rows whose Ids are in silinenSatirIdleri are left out of the totals but stay
                    // in hareketler, because they are removed only at the end.
                    var guncelHareketler = hareketler.Where(x => !silinenSatirIdleri.Any(s => s == x.Id));

                    fis.ToplamBorc = guncelHareketler.Sum(x => x.Borc);
                    fis.ToplamAlacak = guncelHareketler.Sum(x => x.Alacak);

                    // Only rows with Id 0 are treated as new and get the voucher header fields.
                    // Existing rows are not stamped again here.
                    var yeniSatirlar = hareketler.Where(x => x.Id == 0).ToList();

                    foreach (var bankaHareketi in yeniSatirlar)
                    {
                        bankaHareketi.Modul = BankaHareketiModul.BankaFisi;
                        bankaHareketi.Tur = (byte)fis.Tur;
                        bankaHareketi.ReferansId = fis.Id;
                        bankaHareketi.FisNumarasi = fis.FisNumarasi;
                        bankaHareketi.Tarih = fis.Tarih;
                        bankaHareketi.Isyeri = fis.Isyeri;
                    }

                    Context.Set<BankaHareketi>().AddRange(yeniSatirlar);
                    // New rows must be saved before the loop below so their Ids can serve as
                    // ReferansId on current-account rows.
                    Context.SaveChanges();

                    // Each row, deleted ones included, has its current-account row brought into
                    // line with the voucher type. A matching current-account row is removed when
                    // the type does not post to the current account or the bank row is being
                    // deleted. Otherwise it is created or updated.
                    foreach (var bankaHareketi in hareketler)
                    {
                        var cariHareket = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.BankaHareketi && x.ReferansId == bankaHareketi.Id);

                        if (!(fis.Tur == BankaFisTuru.Odeme ||
                                fis.Tur == BankaFisTuru.Tahsil ||
                                fis.Tur == BankaFisTuru.KrediKartiCekimi ||
                                fis.Tur == BankaFisTuru.KrediKartiIadesi) || silinenSatirIdleri.Any(s => s == bankaHareketi.Id))
                        {
                            if (cariHareket != null)
                            {
                                Context.Set<CariHesapHareketi>().Remove(cariHareket);
                            }
                        }
                        else
                        {
                            // ekle records whether the row is new, so that only new
                            // current-account rows are added to the set after their fields are
                            // filled in.
                            var ekle = cariHareket == null;
                            if (ekle)
                            {
                                cariHareket = new CariHesapHareketi();
                            }

                            cariHareket.Modul = CariHesapHareketiModul.BankaHareketi;
                            cariHareket.Tur = (byte)fis.Tur;
                            cariHareket.ReferansId = bankaHareketi.Id;
                            cariHareket.FisNumarasi = fis.FisNumarasi;
                            cariHareket.Tarih = fis.Tarih;
                            cariHareket.CariKart = bankaHareketi.CariKart;
                            cariHareket.Borc = bankaHareketi.Alacak;
                            cariHareket.Alacak = bankaHareketi.Borc;
                            cariHareket.Aciklama = bankaHareketi.Aciklama;
                            cariHareket.Isyeri = fis.Isyeri;
                            cariHareket.Kasa = bankaHareketi.Kasa;

                            if (ekle)
                            {
                                Context.Set<CariHesapHareketi>().Add(cariHareket);
                            }
                        }
                    }

                    // Deleted bank rows are removed last, after their current-account rows have
                    // been dealt with in the loop above.
                    Context.Set<BankaHareketi>().RemoveRange(hareketler.Where(x => silinenSatirIdleri.Any(s => s == x.Id)));
                    Context.SaveChanges();
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes a voucher, the current-account rows of its movements and the movements
        /// themselves. Returns the affected count, or 0 after a rollback on any exception,
        /// including a missing voucher.
        /// </summary>
        public int DeleteWithTransaction(int fisId)
        {
            using (var tran = Context.Database.BeginTransaction())
            {
                try
                {
                    // These repositories share this Context, so their deletes are staged into the
                    // same SaveChanges and transaction.
                    IBankaFisiRepository bankaFisiRepository = new BankaFisiRepository((DataDbContext)Context);
                    IRepository<BankaHareketi> bankaHareketiRepository = new Repository<BankaHareketi>(Context);
                    IRepository<CariHesapHareketi> cariHareketiRepository = new Repository<CariHesapHareketi>(Context);

                    var bankaFisi = bankaFisiRepository.First(x => x.Id == fisId);
                    bankaFisiRepository.Delete(bankaFisi);

                    // Movement Ids are read first so that the current-account rows pointing to
                    // them can be found.
                    var satirIdleri = Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.ReferansId == fisId).Select(x => x.Id).ToList();
                    var cariHareketleri = cariHareketiRepository.ToList(x => x.Modul == CariHesapHareketiModul.BankaHareketi && satirIdleri.Contains(x.ReferansId));

                    foreach (var cariHareket in cariHareketleri)
                    {
                        cariHareketiRepository.Delete(cariHareket);
                    }

                    // CaprazHareket.CaprazHareket is loaded so that the link from the far side
                    // back to this voucher can be cleared.
                    var bankaHareketleri = Context.Set<BankaHareketi>()
                        .Include(x => x.CaprazHareket.CaprazHareket)
                        .Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.ReferansId == fisId).ToList();

                    // For a collection voucher, each row's linked row has its link cleared. For a
                    // reversing row that linked row is the original draw or refund, which then
                    // counts as uncollected again in GetKrediKartiCekimViewToList and
                    // TahsilatFisiVarMi.
                    if (bankaFisi.Tur == BankaFisTuru.KrediKartiCekimTahsili || bankaFisi.Tur == BankaFisTuru.KrediKartiIadesiTahsili)
                    {
                        foreach (var bankaHareketi in bankaHareketleri)
                        {
                            bankaHareketi.CaprazHareket.CaprazHareket = null;
                        }
                    }

                    foreach (BankaHareketi bankaHareketi in bankaHareketleri)
                    {
                        bankaHareketiRepository.Delete(bankaHareketi);
                    }

                    // One SaveChanges writes every delete and link change staged above.
                    int affecedRecordCount = Context.SaveChanges();
                    tran.Commit();
                    return affecedRecordCount;
                }
                catch
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Reports whether a card draw or refund voucher has been collected, meaning at least one
        /// of its rows carries a CaprazHareket link. All other voucher types return false. First
        /// throws if the Id does not exist.
        /// </summary>
        public bool TahsilatFisiVarMi(int fisId)
        {
            var bankaFisi = Set.First(x => x.Id == fisId);

            if (bankaFisi.Tur == BankaFisTuru.KrediKartiCekimi ||
                bankaFisi.Tur == BankaFisTuru.KrediKartiIadesi)
            {
                var bankaHareketleri = Context.Set<BankaHareketi>()
                    .Include(x => x.CaprazHareket)
                    .Where(x => x.Modul == BankaHareketiModul.BankaFisi && x.ReferansId == fisId)
                    .ToList();

                return bankaHareketleri.Any(x => x.CaprazHareket != null);
            }

            return false;
        }

        /// <summary>
        /// Builds a one-table DataSet named Tablo with a row for every card draw or refund movement
        /// of the given type on the given bank's accounts. Any other type throws
        /// NotImplementedException.
        /// </summary>
        public DataSet GetKrediKartiDataSet(int bankaId, BankaFisTuru tur)
        {
            DataSet dataSet = new DataSet();
            DataTable table = new DataTable("Tablo");

            table.Columns.Add("Id", typeof(Int32));
            table.Columns.Add("Banka", typeof(String));
            table.Columns.Add("BankaHesabi", typeof(String));
            table.Columns.Add("CariKart", typeof(String));
            table.Columns.Add("Modul", typeof(String));
            table.Columns.Add("Tur", typeof(String));
            table.Columns.Add("FisNumarasi", typeof(String));
            table.Columns.Add("Tarih", typeof(DateTime));
            table.Columns.Add("Borc", typeof(Double));
            table.Columns.Add("Alacak", typeof(Double));
            table.Columns.Add("Bakiye", typeof(Double));
            table.Columns.Add("Aciklama", typeof(String));
            table.Columns.Add("Isyeri", typeof(String));
            table.Columns.Add("Kasa", typeof(String));

            dataSet.Tables.Add(table);

            switch (tur)
            {
                case BankaFisTuru.KrediKartiCekimi:
                case BankaFisTuru.KrediKartiIadesi:
                    {
                        var query = Context.Set<BankaHareketi>()
                                    .Include(x => x.BankaHesabi.Banka)
                                    .Include(x => x.CariKart)
                                    .Include(x => x.Isyeri)
                                    .Include(x => x.Kasa)
                                    .Include(x => x.CaprazHareket)
                                    .Where(x => x.Modul == BankaHareketiModul.BankaFisi &&
                                        x.Tur == (byte)tur &&
                                        x.BankaHesabi.BankaId == bankaId);

                        // Bakiye is computed for each row, not as a running balance: Borc 0 and
                        // Alacak 250 give -250.
                        query.Select(x => new
                        {
                            Id = x.Id,
                            Banka = x.BankaHesabi.Banka,
                            BankaHesabi = x.BankaHesabi,
                            CariKart = x.CariKart,
                            Modul = x.Modul,
                            Tur = x.Tur,
                            FisNumarasi = x.FisNumarasi,
                            Tarih = x.Tarih,
                            Borc = x.Borc,
                            Alacak = x.Alacak,
                            Bakiye = x.Borc - x.Alacak,
                            Aciklama = x.Aciklama,
                            Isyeri = x.Isyeri,
                            Kasa = x.Kasa
                        }).ToList()
                            .ForEach(x =>
                                {
                                    DataRow row = table.NewRow();
                                    row["Id"] = x.Id;
                                    row["Banka"] = x.Banka.ToString();
                                    row["BankaHesabi"] = x.BankaHesabi.ToString();
                                    // CariKart and Kasa can be absent, and become empty strings.
                                    // Bank, account and workplace are dereferenced directly.
                                    row["CariKart"] = x.CariKart == null ? String.Empty : x.CariKart.ToString();
                                    row["Modul"] = x.Modul.ToDisplayString();
                                    // The query keeps only BankaFisi rows, so GetTur always takes
                                    // its BankaFisTuru branch here.
                                    row["Tur"] = GetTur(x.Modul, x.Tur);
                                    row["FisNumarasi"] = x.FisNumarasi;
                                    row["Tarih"] = x.Tarih;
                                    row["Borc"] = x.Borc;
                                    row["Alacak"] = x.Alacak;
                                    row["Bakiye"] = x.Bakiye;
                                    row["Aciklama"] = x.Aciklama;
                                    row["Isyeri"] = x.Isyeri.ToString();
                                    row["Kasa"] = x.Kasa == null ? String.Empty : x.Kasa.ToString();
                                    table.Rows.Add(row);
                                });

                        break;
                    }
                default: throw new NotImplementedException();
            }

            return dataSet;
        }

        /// <summary>
        /// Turns a stored type byte into display text, reading it as a bank voucher type or a cash
        /// voucher type depending on the module. Any other module throws NotImplementedException.
        /// </summary>
        private string GetTur(BankaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case BankaHareketiModul.BankaFisi: return ((BankaFisTuru)tur).ToDisplayString();
                case BankaHareketiModul.KasaFisi: return ((KasaFisiTuru)tur).ToDisplayString();
                default: throw new NotImplementedException();
            }
        }
    }
}
