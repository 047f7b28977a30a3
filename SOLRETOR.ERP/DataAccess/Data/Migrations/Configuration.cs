using System.Data.Entity.Migrations;

namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    /// <summary>
    /// The migrations of this namespace for DataDbContext, applied by hand only (automatic
    /// migrations stay off). It has no public parameterless constructor, so EF does not find it
    /// when it creates a new company database: that one gets the current model directly.
    /// </summary>
    internal sealed class Configuration : DbMigrationsConfiguration<DataDbContext>
    {
        internal Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }
    }
}
