/*
 * Builds a bank statement as a DataSet with two tables. "Detay" has one row per transaction on any
 * account of the given bank, newest first. "Genel" has one summary row with the bank's Id, Kod and
 * Aciklama plus debit, credit and balance totals. No Aktif filter is applied to transactions, so
 * inactive ones are listed and counted in the totals too. The totals are summed in the same loop
 * that fills Detay, so both tables always cover the same rows.
 */
namespace SOLRETOR.ERP.Repositories.Data
{
    using System;
    using System.Data;
    using System.Linq;
    using SOLRETOR.ERP.Repositories.Interface;
    using Common.Entity;
    using DataAccess.Data;
    using Common.Entity.Data;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using Common.Extensions;

    public class BankaRepository
        : Repository<Banka>, Interface.Data.IBankaRepository
    {
        public BankaRepository(DataDbContext context)
            : base(context)
        {
        }

        public DataSet GetBankaEkstreDataSet(int bankaId)
        {
            DataSet ds = new DataSet();
            // First throws for an unknown bankId, before any transaction is read.
            var banka = Set.First(w => w.Id == bankaId);

            // Running totals, filled by the Detay loop and written into the single Genel row.
            double borc = 0,
                   alacak = 0,
                   bakiye = 0;

            // The projection keeps whole related entities rather than single columns, so the loop
            // can call ToString on them and read CariKart fields after ToList.
            var hareketler = Context.Set<BankaHareketi>()
                .Include(i => i.BankaHesabi.Banka)
                .Include(i => i.CariKart)
                .Include(i => i.Isyeri)
                .Include(i => i.Kasa)
                .Where(w => w.BankaHesabi.BankaId == bankaId)
                .OrderByDescending(o => o.Tarih)
                .Select(y => new
                {
                    y.Id,
                    y.Modul,
                    y.Tur,
                    y.ReferansId,
                    y.FisNumarasi,
                    y.Tarih,
                    y.BankaHesabi,
                    y.CariKart,
                    y.Borc,
                    y.Alacak,
                    y.Isyeri,
                    y.Kasa,
                    y.Aciklama,
                })
                .ToList();

            #region Detay DT

            DataTable dt = new DataTable("Detay");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Modul", typeof(string));
            dt.Columns.Add("Tur", typeof(string));
            dt.Columns.Add("ReferansId", typeof(int));
            dt.Columns.Add("FisNumarasi", typeof(string));
            dt.Columns.Add("Tarih", typeof(DateTime));
            dt.Columns.Add("BankaHesabi", typeof(string));
            dt.Columns.Add("CariKod", typeof(string));
            dt.Columns.Add("CariUnvan", typeof(string));
            dt.Columns.Add("Borc", typeof(double));
            dt.Columns.Add("Alacak", typeof(double));
            dt.Columns.Add("Isyeri", typeof(string));
            dt.Columns.Add("Kasa", typeof(string));
            dt.Columns.Add("Aciklama", typeof(string));

            // Rows are added in query order, so Detay keeps the newest-first ordering; Tur text
            // comes from GetTur for each row.
            foreach (var hareket in hareketler)
            {
                var dr = dt.NewRow();
                dr["Id"] = hareket.Id;
                dr["Modul"] = hareket.Modul.ToDisplayString();
                dr["Tur"] = GetTur(hareket.Modul, hareket.Tur);
                dr["ReferansId"] = hareket.ReferansId;
                dr["FisNumarasi"] = hareket.FisNumarasi;
                dr["Tarih"] = hareket.Tarih;
                dr["BankaHesabi"] = hareket.BankaHesabi.ToString();
                dr["CariKod"] = hareket.CariKart?.Kod ?? string.Empty;
                dr["CariUnvan"] = hareket.CariKart?.Aciklama ?? string.Empty;
                dr["Borc"] = hareket.Borc;
                dr["Alacak"] = hareket.Alacak;
                dr["Isyeri"] = hareket.Isyeri.ToString();
                dr["Kasa"] = hareket.Kasa?.ToString() ?? string.Empty;
                dr["Aciklama"] = hareket.Aciklama;

                dt.Rows.Add(dr);

                // At the end bakiye equals borc minus alacak; for example, movements of 100/0 and
                // 0/30 give borc 100, alacak 30 and bakiye 70.
                borc += hareket.Borc;
                alacak += hareket.Alacak;
                bakiye += hareket.Borc - hareket.Alacak;
            }

            ds.Tables.Add(dt);

            #endregion

            #region Genel DT

            // Genel always holds exactly one row, and its totals are zero when the bank has no
            // transactions.
            DataTable dt1 = new DataTable("Genel");
            dt1.Columns.Add("Id", typeof(int));
            dt1.Columns.Add("Kod", typeof(string));
            dt1.Columns.Add("Aciklama", typeof(string));
            dt1.Columns.Add("Borc", typeof(double));
            dt1.Columns.Add("Alacak", typeof(double));
            dt1.Columns.Add("Bakiye", typeof(double));

            var dr1 = dt1.NewRow();

            dr1["Id"] = banka.Id;
            dr1["Kod"] = banka.Kod;
            dr1["Aciklama"] = banka.Aciklama;
            dr1["Borc"] = borc;
            dr1["Alacak"] = alacak;
            dr1["Bakiye"] = bakiye;

            dt1.Rows.Add(dr1);

            ds.Tables.Add(dt1);

            #endregion

            return ds;
        }

        /// <summary>
        /// Maps Tur by module in the same way as the view list; an unmapped module throws with no
        /// message and stops the whole dataset build.
        /// </summary>
        private string GetTur(BankaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case BankaHareketiModul.BankaFisi:
                    return ((BankaFisTuru)tur).ToDisplayString();
                case BankaHareketiModul.KasaFisi:
                    return ((KasaFisiTuru)tur).ToDisplayString();
                case BankaHareketiModul.CekSenetBordrosu:
                    return ((CekSenetBordrosuTuru)tur).ToDisplayString();
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
