/*
 * Reads cash movements for display and turns each row into a KasaHareketiView with readable module
 * and type names and a signed balance. Rows are limited to active ones and, optionally, to one
 * cash account. They are ordered newest first and loaded with their cash account and workplace,
 * then projected in memory.
 */
using System;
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
    public class KasaHareketiRepository : Repository<KasaHareketi>, IKasaHareketiRepository
    {
        public KasaHareketiRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// A null kasaId returns the active movements of every cash account. Bakiye is Borc minus
        /// Alacak; for example, 50 and 80 give -30.
        /// </summary>
        public List<KasaHareketiView> GetViewList(int? kasaId)
        {
            return Set
                .Include(x => x.Kasa)
                .Include(x => x.Isyeri)
                .Where(x => x.Aktif && (kasaId == null || x.KasaId == kasaId.Value))
                .OrderByDescending(x => x.Tarih)
                .ToList()
                .Select(x => new KasaHareketiView
                {
                    Id = x.Id,
                    ReferansId = x.ReferansId,
                    Modul = x.Modul.ToDisplayString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    KasaId = x.KasaId,
                    Kasa = x.Kasa.ToString(),
                    Bakiye = x.Borc - x.Alacak,
                    IsyeriId = x.IsyeriId,
                    Isyeri = x.Isyeri.ToString(),
                    Aciklama = x.Aciklama,
                    EklenmeTarihi = x.EklenmeTarihi,
                    EkleyenKullaniciId = x.EkleyenKullaniciId,
                    DegistirilmeTarihi = x.DegistirilmeTarihi,
                    DegistirenKullaniciId = x.DegistirenKullaniciId,
                    Aktif = x.Aktif
                }).ToList();
        }

        /// <summary>
        /// Each module stores its type as a byte of its own enum, so the byte is cast to the
        /// matching enum. An unlisted module throws with its display name, which stops the whole
        /// list from being built.
        /// </summary>
        private string GetTur(KasaHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case KasaHareketiModul.Fatura: return ((FaturaTuru)tur).ToDisplayString();
                case KasaHareketiModul.CariHesapFisi: return ((CariHesapFisTuru)tur).ToDisplayString();
                case KasaHareketiModul.KasaFisi: return ((KasaFisiTuru)tur).ToDisplayString();
                default: throw new NotImplementedException(string.Format("{0} modülü tanımlı değil.", modul.ToDisplayString()));
            }
        }
    }
}
