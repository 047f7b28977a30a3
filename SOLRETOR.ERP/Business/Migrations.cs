/*
 * Static entry points for migrating one firm's database. Each call builds a fresh
 * DbMigrationManager for firmaNo, and IsUpgradeble is true when any migration is pending.
 */
using SOLRETOR.ERP.DataAccess.Data;

namespace SOLRETOR.ERP.Business
{
    public static class Migrations
    {
        public static bool IsUpgradeble(int firmaNo) 
        {
            var migrationManager = new DbMigrationManager(firmaNo);

            return migrationManager.CountOfPendingMigrations != 0;
        }

        public static bool Update(int firmaNo)  
        {
            var migrationManager = new DbMigrationManager(firmaNo);

            return migrationManager.Update();
        }
    }
}
