using System.Linq;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.DataAccess.Data;
using Xunit;

public class MigrationsTests
{
    static readonly string[] CekSenetTablolari = { "RD_01_CekSenetBordrosu", "RD_01_CekSenetHareketi", "RD_01_CekSenetKarti" };

    [Fact]
    public void Update_AppliesCekSenetModulu()
    {
        // A new company database without the cheque tables and without history stands where
        // CekSenetModulu starts from.
        TestDb.YeniFirma(3).Dispose();
        using (var ctx = new DataDbContext(3))
            foreach (var tablo in CekSenetTablolari.Concat(new[] { "__MigrationHistory" }))
                ctx.Database.ExecuteSqlCommand("DROP TABLE [dbo].[" + tablo + "]");

        Assert.True(Migrations.IsUpgradeble(3));
        Assert.True(Migrations.Update(3));
        Assert.False(Migrations.IsUpgradeble(3));
        using (var ctx = new DataDbContext(3))
            foreach (var tablo in CekSenetTablolari)
                ctx.Database.ExecuteSqlCommand("SELECT * FROM [dbo].[" + tablo + "]");
    }
}
