/*
 * Turns stock movement rows into StokHareketiView display rows. One EF query filters, orders and
 * eagerly loads the related records, and an in-memory projection then formats them. Every other
 * operation comes from the generic Repository over DataDbContext.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokHareketiRepository : Repository<StokHareketi>, IStokHareketiRepository
    {
        public StokHareketiRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// Active movements newest first; a null stokId lists those of every stock item.
        /// </summary>
        public List<StokHareketiView> GetViewList(int? stokId)
        {
            // The three Includes load every navigation the mapping reads along with the rows; the
            // Depo.Isyeri path also brings Depo. The first ToList ends the database part, and the
            // Select after it runs in memory because LINQ to Entities can't turn ToDisplayString
            // or ToString into SQL. Miktar nets the two quantities: 10 in and 0 out gives 10,
            // while 0 in and 4 out gives -4.
            return Set
                .Include(x => x.Stok)
                .Include(x => x.Birim)
                .Include(x => x.Depo.Isyeri)
                .Where(x => x.Aktif && (stokId == null || x.StokId == stokId.Value))
                .OrderByDescending(x => x.Tarih)
                .ToList()
                .Select(x => new StokHareketiView
                {
                    Id = x.Id,
                    Modul = x.Modul.ToDisplayString(),
                    // The type byte belongs to the invoice or to the stock slip the line came from.
                    Tur = x.Modul == StokHareketiModul.FaturaSatiri ? ((FaturaTuru)x.Tur).ToDisplayString() : ((StokFisiTuru)x.Tur).ToDisplayString(),
                    Tarih = x.Tarih,
                    FisNumarasi = x.FisNumarasi,
                    StokKodu = x.Stok.Kod,
                    StokAciklamasi = x.Stok.Aciklama,
                    Birim = x.Birim.ToString(),
                    Miktar = x.MiktarGiris - x.MiktarCikis,
                    BirimFiyat = x.BirimFiyati,
                    Tutar = x.Tutar,
                    Isyeri = x.Depo.Isyeri.ToString(),
                    Depo = x.Depo.ToString(),
                    EklenmeTarihi = x.EklenmeTarihi,
                    EkleyenKullaniciId = x.EkleyenKullaniciId,
                    DegistirilmeTarihi = x.DegistirilmeTarihi,
                    DegistirenKullaniciId = x.DegistirenKullaniciId
                }).ToList();
        }
    }
}
