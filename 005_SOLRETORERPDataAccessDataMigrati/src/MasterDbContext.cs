using System.Data.Entity;
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.DataAccess.Data;

namespace SOLRETOR.ERP.DataAccess.Master
{
    /// <summary>
    /// The master database of users and companies, on the "MasterDbContext" connection string.
    /// </summary>
    public class MasterDbContext : DbContext
    {
        public MasterDbContext() : base(DataDbContext.Baglanti("MasterDbContext"), true)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            DataDbContext.ModelOlustur(modelBuilder, typeof(Firma));
        }
    }
}
