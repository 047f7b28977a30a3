/*
 * Gives access to the master database's users, terminals, firms and periods through one
 * MasterDbContext that is not tied to any firm number. Repositories share it, and one SaveChanges
 * writes their changes.
 */
using System;
using System.Data.Entity;
using System.Threading.Tasks;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.DataAccess.Master;
using SOLRETOR.ERP.Repositories;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Master;
using SOLRETOR.ERP.Repositories.Master;

namespace SOLRETOR.ERP.Business.UnitOfWork
{
    public class MasterUnitOfWork : IDisposable
    {
        MasterDbContext _context;

        public MasterUnitOfWork()
        {
            _context = new MasterDbContext();
        }


        /// <summary>
        /// Each call builds a new repository over the shared context; none are cached.
        /// </summary>
        public IRepository<Kullanici> GetKullanicilarRepository()
        {
            return new Repository<Kullanici>(_context);
        }

        public IRepository<Terminal> GetTerminallerRepository()
        {
            return new Repository<Terminal>(_context);
        }

        public IFirmaRepository GetFirmalarRepository()
        {
            return new FirmaRepository(_context);
        }

        public IRepository<Donem> GetDonemlerRepository()
        {
            return new Repository<Donem>(_context);
        }

        public int SaveChanges()
        {
            return _context.SaveChanges();
        }

        /// <summary>
        /// Await this task before calling Dispose, since it uses the same context.
        /// </summary>
        public async Task<int> SaveChangesAsync() 
        {
            return await _context.SaveChangesAsync();
        }

        #region IDisposeble Implementation

        /// <summary>
        /// The hook runs first, then the context is disposed; repositories handed out earlier stop
        /// working after this.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            _context.Dispose();
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
