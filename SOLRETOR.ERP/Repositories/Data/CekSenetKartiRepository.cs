/*
 * Queries CekSenetKarti records from the base repository's Set to issue the next portfolio number,
 * build a filtered view list ordered by due date, and fetch cards by Id. Filtering runs in the
 * database query, while ordering and the conversion of enums to display text run in memory after
 * the first ToList.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CekSenetKartiRepository : Repository<CekSenetKarti>, ICekSenetKartiRepository
    {
        public CekSenetKartiRepository(DataDbContext context) : base(context)
        { }

        /// <summary>
        /// The next number comes from the card with the highest Id, not the highest number; with no
        /// cards it is "0000000001".
        /// </summary>
        public string GetYeniPortfoyNumarasi()
        {
            var son = Set.OrderByDescending(x => x.Id).FirstOrDefault();
            if (son == null)
                return "0000000001";
            return son.PortfoyNumarasi.Artir();
        }

        public List<CekSenetKartiView> ToViewList(CekSenetKartiTuru[] turler, CekSenetDurumu[] durumlar, IEnumerable<int> ciroEdilenKartIdleri)
        {
            var xturler = turler ?? new CekSenetKartiTuru[0];
            var xdurumlar = durumlar ?? new CekSenetDurumu[0];
            var xciroEdilenKartIdleri = ciroEdilenKartIdleri ?? new int[0];

            // Each flag is true when its filter is empty, and that turns the filter off. For
            // example, no types and one status returns cards of any type in that status.
            bool tur = xturler.Length == 0;
            bool durum = xdurumlar.Length == 0;
            bool ciroEdilenler = xciroEdilenKartIdleri.Count() == 0;

            return Set.Where(x =>
                    (tur || xturler.Any(y => y == x.Tur))
                    && (durum || xdurumlar.Any(y => y == x.Durum))
                    && (ciroEdilenler || !xciroEdilenKartIdleri.Any(y => y == x.Id))
                    )
                .Select(x => new { x.Id, x.Tur, x.Durum, x.PortfoyNumarasi, VadeTairhi = x.VadeTarihi, Hesap = string.Empty, x.BorcluAlacakli, x.Tutar })
                .ToList()
                .OrderBy(x => x.VadeTairhi)
                .Select(x => new CekSenetKartiView() { Id = x.Id, Tur = x.Tur.ToDisplayString(), Durum = x.Durum.ToDisplayString(), PortfoyNumarasi = x.PortfoyNumarasi, VadeTarihi = x.VadeTairhi, Hesap = x.Hesap, BorcluAlacakli = x.BorcluAlacakli, Tutar = x.Tutar })
                .ToList();
        }
        public List<CekSenetKarti> ToList(int[] ids)
        {
            return Set.Where(x =>
                ids.Any(y => x.Id == y)
                ).ToList();
        }

    }
}
