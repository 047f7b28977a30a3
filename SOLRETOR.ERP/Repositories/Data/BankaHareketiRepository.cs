/*
 * Reads bank transaction rows and turns them into display rows. GetViewList filters to active
 * rows, optionally narrowed to one bank and one bank account, and orders them newest first. It
 * loads the linked bank account with its bank, the current account, the workplace and the cash
 * box. Each row is then projected into a BankaHareketiView. GetTur turns the raw Tur byte into
 * display text, reading it against the enum that belongs to the row's module.
 */
namespace SOLRETOR.ERP.Repositories.Data
{
    using System;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Collections.Generic;
    using SOLRETOR.ERP.Repositories.Interface;
    using Common.Entity;
    using DataAccess.Data;
    using Common.Entity.Data;
    using Common.View.Data;
    using Common.Extensions;

    public class BankaHareketiRepository
        : Repository<BankaHareketi>, Interface.Data.IBankaHareketiRepository
    {
        public BankaHareketiRepository(DataDbContext context)
            : base(context)
        {
        }

        public List<BankaHareketiView> GetViewList(int? bankaId, int? bankaHesabiId)
        {
            // A null bankaId or bankaHesabiId skips that filter. The first ToList runs the query,
            // so the projection that calls GetTur, ToDisplayString and ToString runs in memory.
            // CariKart and Kasa may be null, and then they give empty strings.
            return Set
                .Include(i => i.BankaHesabi.Banka)
                .Include(i => i.CariKart)
                .Include(i => i.Isyeri)
                .Include(i => i.Kasa)
                .Where(w => w.Aktif && (bankaId == null || w.BankaHesabi.BankaId == bankaId.Value) && (bankaHesabiId == null || w.BankaHesabiId == bankaHesabiId))
                .OrderByDescending(o => o.Tarih)
                .ToList()
                .Select(x => new BankaHareketiView
                {
                    Id = x.Id,
                    ReferansId = x.ReferansId,
                    Modul = x.Modul.ToDisplayString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    BankaId = x.BankaHesabi.BankaId,
                    Banka = x.BankaHesabi.Banka.ToString(),
                    BankaHesabiId = x.BankaHesabiId,
                    BankaHesabi = x.BankaHesabi.ToString(),
                    CariKartId = x.CariKartId,
                    CariKod = x.CariKart?.Kod ?? string.Empty,
                    CariUnvan = x.CariKart?.Aciklama ?? string.Empty,
                    Bakiye = x.Borc - x.Alacak,
                    IsyeriId = x.IsyeriId,
                    Isyeri = x.Isyeri.ToString(),
                    KasaId = x.KasaId,
                    Kasa = x.Kasa?.ToString() ?? string.Empty,
                    Aciklama = x.Aciklama,
                    Aktif = x.Aktif
                })
                .ToList();
        }

        /// <summary>
        /// The same byte means different things per module; for example, a Tur of 1 is read as a
        /// BankaFisTuru under BankaFisi but as a KasaFisiTuru under KasaFisi.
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
                // Any other module throws, and since GetViewList projects every row, one such row
                // makes the whole list call fail.
                default:
                    throw new NotImplementedException($"{modul.ToDisplayString()} modülü tanımlı değil.");
            }
        }
    }
}
