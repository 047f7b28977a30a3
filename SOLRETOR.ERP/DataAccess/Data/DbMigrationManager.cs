using System.Data.Entity.Migrations;
using System.Linq;
using SOLRETOR.ERP.DataAccess.Data.Migrations;

namespace SOLRETOR.ERP.DataAccess.Data
{
    /// <summary>
    /// Runs the pending migrations on one company's database, through the connection that
    /// DataDbContext opens for firmaNo.
    /// </summary>
    public class DbMigrationManager
    {
        readonly DbMigrator _migrator;

        public DbMigrationManager(int firmaNo)
        {
            _migrator = new DbMigrator(new Configuration(), new DataDbContext(firmaNo));
        }

        public int CountOfPendingMigrations => _migrator.GetPendingMigrations().Count();

        /// <summary>
        /// Applies every pending migration; true when none is left.
        /// </summary>
        public bool Update()
        {
            _migrator.Update();
            return CountOfPendingMigrations == 0;
        }
    }
}
