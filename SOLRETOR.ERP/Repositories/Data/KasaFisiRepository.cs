/*
 * Stores and lists cash vouchers (KasaFisi) together with the cash and bank movement rows that
 * point back to them through ReferansId. GetViewToList joins each voucher to its movements for one
 * cash account and sums their debit and credit into a balance. The two AddWithTransaction
 * overloads save the voucher first, copy its Id into the movements, and then advance the numbering
 * template. DeleteWithTransaction removes the voucher and every movement tagged with its module
 * and Id. Each write runs in one database transaction and returns 0 after a rollback on any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class KasaFisiRepository : Repository<KasaFisi>, IKasaFisiRepository
    {
        public KasaFisiRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// Vouchers are not filtered by cash account: only t1 is limited to kasaId, and the group
        /// join keeps vouchers that have no matching movement, so those show a zero balance.
        /// </summary>
        public List<KasaFisiView> GetViewToList(int kasaId)
        {
            var t1 =
                from f in Context.Set<KasaHareketi>()
                where f.Modul == KasaHareketiModul.KasaFisi &&
                      f.KasaId == kasaId
                select f;
            var t2 =
                from f in Set.Include(x => x.Isyeri)
                join k in t1
                on f.Id equals k.ReferansId into h
                select new
                {
                    // The Count() > 0 guards give 0 for an empty group, because a SQL SUM over no
                    // rows is null and cannot be read into a double. For example, movements with
                    // Borc 100 and Alacak 30 give Bakiye 70.
                    f.Id,
                    Modul = KasaHareketiModul.KasaFisi,
                    Tur = (byte)f.Tur,
                    f.FisNumarasi,
                    f.Tarih,
                    f.Aciklama,
                    Borc = h.Count() > 0 ? h.Sum(x => x.Borc) : 0d,
                    Alacak = h.Count() > 0 ? h.Sum(x => x.Alacak) : 0d,
                    f.Isyeri
                };

            // ToList runs the query before the projection because GetTur and ToDisplayString
            // cannot be translated to SQL. Rows come back newest date first.
            return t2
                .OrderByDescending(x => x.Tarih)
                .ToList()
                .Select(x => new KasaFisiView()
                {
                    Id = x.Id,
                    ModulId = x.Modul,
                    Modul = x.Modul.ToDisplayString(),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    Tur = GetTur(x.Modul, x.Tur),
                    Aciklama = x.Aciklama,
                    Bakiye = x.Borc - x.Alacak,
                    Isyeri = x.Isyeri.ToString()
                }).ToList();
        }

        /// <summary>
        /// Turns the stored byte back into the enum of the module that wrote it. Any module not
        /// listed throws. In this class it is only called with KasaFisi.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.KasaFisi: return ((KasaFisiTuru)tur).ToDisplayString();
                case KasaHareketiModul.Fatura: return ((FaturaTuru)tur).ToDisplayString();
                case KasaHareketiModul.CariHesapFisi: return ((CariHesapFisTuru)tur).ToDisplayString();
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Module, type, workplace, number and date are copied from the voucher onto both
        /// movements. The return value counts the rows written by the first two saves only; the
        /// numbering save is not added.
        /// </summary>
        public int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, BankaHareketi bankaHareketi)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    kasaHareketi.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketi.Tur = (byte)fis.Tur;
                    kasaHareketi.Isyeri = fis.Isyeri;
                    kasaHareketi.FisNumarasi = fis.FisNumarasi;
                    kasaHareketi.Tarih = fis.Tarih;
                    bankaHareketi.Modul = BankaHareketiModul.KasaFisi;
                    bankaHareketi.Tur = (byte)fis.Tur;
                    bankaHareketi.Isyeri = fis.Isyeri;
                    bankaHareketi.FisNumarasi = fis.FisNumarasi;
                    bankaHareketi.Tarih = fis.Tarih;

                    // The voucher is saved before the movements are added, so fis.Id holds the
                    // saved key by the time it is copied into ReferansId.
                    Set.Add(fis);
                    var result = Context.SaveChanges();

                    kasaHareketi.ReferansId = fis.Id;
                    bankaHareketi.ReferansId = fis.Id;
                    Context.Set<KasaHareketi>().Add(kasaHareketi);
                    Context.Set<BankaHareketi>().Add(bankaHareketi);
                    result += Context.SaveChanges();

                    // The numbering repository is built on this same context, so its change is
                    // saved inside the open transaction and is undone with everything else if a
                    // later step fails.
                    NumaraSablonuRepository n = new NumaraSablonuRepository((DataDbContext)Context);
                    n.Artir(Modul.KasaIslemleri, fis.FisNumarasi);
                    Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    // Any exception undoes every save made so far, including the voucher itself.
                    // The caller only receives 0, and the exception is not rethrown.
                    transaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Follows the same flow and return rule as the bank overload, with a second cash movement
        /// (kasaHareketiHedef) in place of the bank movement.
        /// </summary>
        public int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, KasaHareketi kasaHareketiHedef)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    kasaHareketi.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketi.Tur = (byte)fis.Tur;
                    kasaHareketi.Isyeri = fis.Isyeri;
                    kasaHareketi.FisNumarasi = fis.FisNumarasi;
                    kasaHareketi.Tarih = fis.Tarih;

                    kasaHareketiHedef.Modul = KasaHareketiModul.KasaFisi;
                    kasaHareketiHedef.Tur = (byte)fis.Tur;
                    kasaHareketiHedef.Isyeri = fis.Isyeri;
                    kasaHareketiHedef.FisNumarasi = fis.FisNumarasi;
                    kasaHareketiHedef.Tarih = fis.Tarih;

                    Set.Add(fis);
                    var result = Context.SaveChanges();

                    kasaHareketi.ReferansId = fis.Id;
                    kasaHareketiHedef.ReferansId = fis.Id;
                    Context.Set<KasaHareketi>().Add(kasaHareketi);
                    Context.Set<KasaHareketi>().Add(kasaHareketiHedef);
                    result += Context.SaveChanges();

                    NumaraSablonuRepository n = new NumaraSablonuRepository((DataDbContext)Context);
                    n.Artir(Modul.KasaIslemleri, fis.FisNumarasi);
                    Context.SaveChanges();

                    transaction.Commit();

                    return result;
                }
                catch
                {
                    transaction.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Movements are matched on module as well as ReferansId, because rows from other modules
        /// can carry the same ReferansId value.
        /// </summary>
        public int DeleteWithTransaction(int fisId)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // First throws when no voucher has fisId, which leads to a rollback and a
                    // return of 0.
                    var fis = Set.First(x => x.Id == fisId);
                    var kasaHareketleri =
                        Context.Set<KasaHareketi>().Where(x => x.Modul == KasaHareketiModul.KasaFisi && x.ReferansId == fisId)
                            .ToList();
                    var bankaHareketleri =
                        Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.KasaFisi && x.ReferansId == fisId).ToList();
                    Set.Remove(fis);
                    Context.Set<KasaHareketi>().RemoveRange(kasaHareketleri);
                    Context.Set<BankaHareketi>().RemoveRange(bankaHareketleri);
                    // A single save deletes the voucher and its movements together, and the result
                    // counts all the deleted rows.
                    var result = Context.SaveChanges();

                    transaction.Commit();
                    return result;
                }
                catch
                {
                    transaction.Rollback();
                    return 0;
                }
            }
        }
    }
}
