/*
 * Checks that a new database needs no upgrade, and that a database stripped back to its state
 * before the cheque module is upgraded again when a user logs in. Update(1) still returns true on
 * a database that is already current.
 */
using System.Linq;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.DataAccess.Data;
using Xunit;

public class MigrationsTests
{
    static readonly string[] CekSenetTablolari = { "RD_01_CekSenetBordrosu", "RD_01_CekSenetHareketi", "RD_01_CekSenetKarti" };

    [Fact]
    public void NewDatabaseIsUpToDate_OneFromBeforeCekSenetModuluUpgradedByLogin()
    {
        TestDb.YeniFirma().Dispose();
        Assert.False(Migrations.IsUpgradeble(1));
        // Update reports true even though IsUpgradeble just reported that nothing is pending.
        Assert.True(Migrations.Update(1));

        // Without the cheque tables and without history, the database stands where
        // CekSenetModulu starts from.
        using (var ctx = new DataDbContext(1))
            foreach (var tablo in CekSenetTablolari.Concat(new[] { "__MigrationHistory" }))
                ctx.Database.ExecuteSqlCommand("DROP TABLE [dbo].[" + tablo + "]");
        Assert.True(Migrations.IsUpgradeble(1));

        AnaPencereTests.GirisYap("admin");
        Assert.False(Migrations.IsUpgradeble(1));
        // These queries succeed only if login recreated each dropped cheque table.
        using (var ctx = new DataDbContext(1))
            foreach (var tablo in CekSenetTablolari)
                ctx.Database.ExecuteSqlCommand("SELECT * FROM [dbo].[" + tablo + "]");
    }
}
