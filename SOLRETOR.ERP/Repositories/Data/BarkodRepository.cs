/*
 * Stores barcode records through the data context, reading the latest stored code and generating
 * unique codes for a list of stock ids. BarkodUret turns a decimal counter into codes with
 * BarkodOlusturucu, skips codes already present, adds one record per stock and saves them all with
 * a single SaveChanges call.
 */
namespace SOLRETOR.ERP.Repositories.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using Common.Entity.Data;
    using Business;
    using Common.Utils;
    using DataAccess.Data;
    using Interface.Data;

    /// <summary>
    /// Barkod Repository.
    /// </summary>
    public class BarkodRepository : Repository<Barkod>, IBarkodRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context">DataDbContext context</param>
        public BarkodRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Son barkodun kodu.
        /// </summary>
        /// <returns>kod</returns>
        public string SonBarkod()
        {
            // The row with the highest Id counts as the latest; an empty table yields an empty
            // string.
            return Set.OrderByDescending(x => x.Id).FirstOrDefault()?.Kod ?? string.Empty;
        }

        /// <summary>
        /// Barkod Üretir.
        /// </summary>
        /// <param name="baslangic">başlangıç</param>
        /// <param name="tur">Barkod Türü</param>
        /// <param name="stoklar">StokId'leri</param>
        /// <returns>res</returns>
        public int BarkodUret(decimal baslangic, BarkodTuru tur, IEnumerable<int> stoklar)
        {
            var barkodOlusturucu = new BarkodOlusturucu();
            foreach (var stok in stoklar)
            {
                string kod;
                // Tries successive counter values until the built code is not found in the set.
                do
                {
                    kod = barkodOlusturucu.KodUzunluguAyarla(baslangic.ToString(), tur);
                    kod = barkodOlusturucu.Olustur(kod, tur);
                    // The counter advances after every attempt, so if start 100 gives a taken
                    // code, 101 is tried next, and the next stock continues from there.
                    ++baslangic;
                }
                while (Set.FirstOrDefault(x => x.Kod == kod) != null);
                var b = new Barkod
                {
                    StokId = stok,
                    Kod = kod,
                    Aciklama = "Üretilen barkod."
                };
                Set.Add(b);
            }

            // Returns the number of rows written by SaveChanges.
            return Context.SaveChanges();
        }
    }
}
