/*
 * Groups the repositories of one firm's data database around a single DataDbContext created for
 * the given firm number. Each Get method returns a new repository bound to that shared context, so
 * they all work in the same context, and one SaveChanges or SaveChangesAsync call writes its
 * pending changes. FirmaOlustur prepares a firm's database. Dispose releases the context, after
 * which repositories obtained earlier can no longer use it.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories;
using SOLRETOR.ERP.Repositories.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Business.UnitOfWork
{
    public class DataUnitOfWork : IDisposable
    {
        DataDbContext _context;
        int _firmaNo;

        public DataUnitOfWork(int firmaNo)
        {
            _context = new DataDbContext(firmaNo);
            _firmaNo = firmaNo;
        }

        /// <summary>
        /// Repositories are not cached: calling a Get method twice yields two instances, both over
        /// the same context.
        /// </summary>
        public IFaturaRepository GetFaturalarRepository()
        {
            return new FaturaRepository(_context);
        }

        /// <summary>
        /// Entities without a dedicated repository type use the generic Repository&lt;T&gt;; the
        /// same applies to Birim, Isyeri, Depo, OzelKod and GrupKodu.
        /// </summary>
        public IRepository<FaturaSatiri> GetFaturaSatirlariRepository()
        {
            return new Repository<FaturaSatiri>(_context);
        }

        public ICariHesapFisiRepository GetCariHesapFisleriRepository()
        {
            return new CariHesapFisiRepository(_context);
        }

        public ICariHesapHareketiRepository GetCariHesapHareketleriRepository()
        {
            return new CariHesapHareketiRepository(_context);
        }

        public IBankaFisiRepository GetBankaFisleriRepository()
        {
            return new BankaFisiRepository(_context);
        }

        public IBankaHareketiRepository GetBankaHareketleriRepository()
        {
            return new BankaHareketiRepository(_context);
        }

        public IKasaFisiRepository GetKasaFisleriRepository()
        {
            return new KasaFisiRepository(_context);
        }

        public IKasaHareketiRepository GetKasaHareketleriRepository()
        {
            return new KasaHareketiRepository(_context);
        }

        public IStokFisiRepository GetStokFisleriRepository()
        {
            return new StokFisiRepository(_context);
        }

        public IStokHareketiRepository GetStokHareketleriRepository()
        {
            return new StokHareketiRepository(_context);
        }

        public ICekSenetKartiRepository GetCekSenetKartlariRepository()
        {
            return new CekSenetKartiRepository(_context);
        }

        public ICekSenetBordrosuRepository GetCekSenetBordrolariRepository()
        {
            return new CekSenetBordrosuRepository(_context);
        }

        public ICekSenetHareketiRepository GetCekSenetHareketleriRepository()
        {
            return new CekSenetHareketiRepository(_context);
        }

        public ICariKartRepository GetCariKartlarRepository()
        {
            return new CariKartRepository(_context);
        }

        public IStokRepository GetStoklarRepository()
        {
            return new StokRepository(_context);
        }

        public IStokFiyatKartiRepository GetStokFiyatKartlariRepository()
        {
            return new StokFiyatKartiRepository(_context);
        }

        public IBarkodRepository GetBarkodlarRepository()
        {
            return new BarkodRepository(_context);
        }

        public IRepository<Birim> GetBirimlerRepository()
        {
            return new Repository<Birim>(_context);
        }

        public IKasaRepository GetKasalarRepository()
        {
            return new KasaRepository(_context);
        }

        public IRepository<Isyeri> GetIsyerleriRepository()
        {
            return new Repository<Isyeri>(_context);
        }

        public IRepository<Depo> GetDepolarRepository()
        {
            return new Repository<Depo>(_context);
        }

        public IRepository<OzelKod> GetOzelKodlarRepository()
        {
            return new Repository<OzelKod>(_context);
        }

        public IRepository<GrupKodu> GetGrupKodlariRepository()
        {
            return new Repository<GrupKodu>(_context);
        }

        public IBankaRepository GetBankalarRepository()
        {
            return new BankaRepository(_context);
        }

        public IBankaHesabiRepository GetBankaHesaplariRepository()
        {
            return new BankaHesabiRepository(_context);
        }

        public INumaraSablonuRepository GetNumaraSablonlariRepository()
        {
            return new NumaraSablonuRepository(_context);
        }

        public int SaveChanges()
        {
            return _context.SaveChanges();
        }

        /// <summary>
        /// The task resolves to the context's result, so callers should await it before disposing
        /// this unit of work.
        /// </summary>
        public async Task<int> SaveChangesAsync() 
        {
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// VeritabaniOlusturmasinaIzinVer must run before any query. The FirstOrDefault on Birimler
        /// then discards its result: in Entity Framework the first query triggers database
        /// initialization, so the creation step takes effect here rather than at some later first
        /// use.
        /// </summary>
        public void FirmaOlustur()
        {
            _context.VeritabaniOlusturmasinaIzinVer();

            _context.Birimler.FirstOrDefault();
        }

        #region IDisposeble Implementation

        /// <summary>
        /// The virtual hook runs before the context is disposed, so an override can still use it.
        /// GC.SuppressFinalize matters only if a derived type adds a finalizer, as none is declared
        /// here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            _context.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty by default. The context is disposed in Dispose() itself, so overrides need not
        /// release it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
