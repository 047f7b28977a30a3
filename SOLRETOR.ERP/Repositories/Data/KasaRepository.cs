/*
 * Reads cash boxes and their movements through the Entity Framework context inherited from
 * Repository<Kasa>. GetViewToList joins each cash box with its active movements to produce list
 * rows with a balance. GetEkstreDataSet builds a statement for one cash box as a two-table
 * DataSet: a one-row header and one detail row per active movement. GetTur gives each detail row
 * its type text by reading the movement's raw type byte with the enum that belongs to its module.
 */
using System;
using System.Collections.Generic;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System.Linq;
using System.Data.Entity;
using SOLRETOR.ERP.Common.View.Data;
using System.Data.Entity.Core;
using System.Data;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class KasaRepository : Repository<Kasa>, IKasaRepository
    {
        public KasaRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// The Count() &gt; 0 guard gives a cash box with no active movements sums of 0 instead of
        /// summing an empty group. The first ToList runs the grouped query, so the KasaView objects
        /// are built in memory.
        /// </summary>
        public List<KasaView> GetViewToList()
        {
            // The balance counts the active movements of a cash box, as the statement below
            // shows them. Example: debits 500 and credits 200 give Bakiye 300.
            return Set
                .GroupJoin
                (
                    Context.Set<KasaHareketi>().Where(x => x.Aktif),
                    k => k.Id,
                    h => h.KasaId,
                    (k, h) => new
                    {
                        k.Id,
                        k.Kod,
                        k.Aciklama,
                        Borc = h.Count() > 0 ? h.Sum(x => x.Borc) : 0,
                        Alacak = h.Count() > 0 ? h.Sum(x => x.Alacak) : 0
                    }
                )
                .ToList()
                .Select
                (
                    x => new KasaView()
                    {
                        Id = x.Id,
                        Kod = x.Kod,
                        Aciklama = x.Aciklama,
                        Bakiye = x.Borc - x.Alacak
                    }
                )
                .ToList();
        }

        /// <summary>
        /// Throws EntityException when the id matches no cash box. Otherwise "Genel" always holds
        /// exactly one row, and "Detay" may be empty.
        /// </summary>
        public DataSet GetEkstreDataSet(int kasaId)
        {
            Kasa kasa = Context.Set<Kasa>().FirstOrDefault(x => x.Id == kasaId);

            if (kasa == null)
                throw new EntityException(string.Format("{0} id'li kasa bulunamadı.", kasaId));

            // Inactive movements are left out, as in GetViewToList. No ordering is applied, so
            // detail rows follow the order the query returns.
            var tum = Context.Set<KasaHareketi>().Include(x => x.Isyeri).Include(x => x.Kasa).Where(x => x.Aktif && x.KasaId == kasaId)
                .Select
                (
                    x => new
                    {
                        x.Id,
                        x.Modul,
                        x.Tur,
                        x.ReferansId,
                        x.Tarih,
                        x.FisNumarasi,
                        x.Borc,
                        x.Alacak,
                        Bakiye = x.Borc - x.Alacak,
                        x.Aciklama,
                        x.Isyeri,
                        x.Kasa,
                    }
                )
                .ToList();

            DataSet tb = new DataSet();

            DataTable dtGenel = new DataTable("Genel");

            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Kod", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));

            // The header row repeats the cash box found above, not data taken from the movements.
            DataRow rG1 = dtGenel.NewRow();

            rG1["Id"] = kasa.Id;
            rG1["Kod"] = kasa.Kod;
            rG1["Aciklama"] = kasa.Aciklama;

            dtGenel.Rows.Add(rG1);

            DataTable dtDetay = new DataTable("Detay");

            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Modul", typeof(string));
            dtDetay.Columns.Add("Tur", typeof(string));
            dtDetay.Columns.Add("ReferansId", typeof(int));
            dtDetay.Columns.Add("Tarih", typeof(DateTime));
            dtDetay.Columns.Add("FisNumarasi", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));
            // Each row's Bakiye is only that movement's own debit minus credit. For example, Borc
            // 100 and Alacak 40 give 60. It is not a running total.
            dtDetay.Columns.Add("Bakiye", typeof(double));
            dtDetay.Columns.Add("Isyeri", typeof(string));
            dtDetay.Columns.Add("Kasa", typeof(string));
            dtDetay.Columns.Add("Aciklama", typeof(string));

            foreach (var item in tum)
            {
                DataRow r1 = dtDetay.NewRow();

                r1["Id"] = item.Id;
                r1["Modul"] = item.Modul.ToDisplayString();
                // The raw Tur byte is only meaningful together with its module, so both values are
                // passed to GetTur.
                r1["Tur"] = GetTur(item.Modul, item.Tur);
                r1["ReferansId"] = item.ReferansId;
                r1["Tarih"] = item.Tarih;
                r1["FisNumarasi"] = item.FisNumarasi;
                r1["Borc"] = item.Borc;
                r1["Alacak"] = item.Alacak;
                r1["Bakiye"] = item.Bakiye;
                r1["Isyeri"] = item.Isyeri;
                r1["Kasa"] = item.Kasa;
                r1["Aciklama"] = item.Aciklama;

                dtDetay.Rows.Add(r1);
            }

            // Tables are added in a fixed order, so Tables[0] is "Genel" and Tables[1] is "Detay".
            tb.Tables.Add(dtGenel);
            tb.Tables.Add(dtDetay);

            return tb;
        }

        /// <summary>
        /// Casts the stored byte to the enum for the given module and returns that enum's display
        /// text.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.Fatura:

                    return ((FaturaTuru)tur).ToDisplayString();

                case KasaHareketiModul.CariHesapFisi:

                    return ((CariHesapFisTuru)tur).ToDisplayString();

                case KasaHareketiModul.KasaFisi:

                    return ((KasaFisiTuru)tur).ToDisplayString();

                default:
                    // A module other than Fatura, CariHesapFisi or KasaFisi makes the whole
                    // GetEkstreDataSet call throw.
                    throw new NotImplementedException();
            }
        }
    }
}
