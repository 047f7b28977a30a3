using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.History;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.DataAccess.Data
{
    /// <summary>
    /// One company's database. The "DataDbContext" connection string takes the company number in
    /// {0}. An existing database is used as it is. Until VeritabaniOlusturmasinaIzinVer runs, a
    /// query on a missing database fails; once it has run, Entity Framework keeps its initializer
    /// for every DataDbContext of the process, so the first query of any of them creates a missing
    /// database.
    /// </summary>
    public class DataDbContext : DbContext
    {
        static DataDbContext()
        {
            Database.SetInitializer<DataDbContext>(null);
        }

        public DataDbContext(int firmaNo) : base(Baglanti("DataDbContext", firmaNo), true)
        {
        }

        public DbSet<Birim> Birimler { get; set; }

        public void VeritabaniOlusturmasinaIzinVer()
        {
            Database.SetInitializer(new VeritabaniOlusturucu());
        }

        /// <summary>
        /// Creates a missing database from the current model, then records every migration of the
        /// code as applied in it, so that none of them counts as pending there.
        /// </summary>
        class VeritabaniOlusturucu : CreateDatabaseIfNotExists<DataDbContext>
        {
            protected override void Seed(DataDbContext context)
            {
                var yapilandirma = new Migrations.Configuration();
                using (var gecmis = new HistoryContext(context.Database.Connection, null))
                {
                    var ilk = gecmis.History.Single();
                    foreach (var migration in new DbMigrator(yapilandirma, context).GetLocalMigrations())
                        gecmis.History.Add(new HistoryRow { MigrationId = migration, ContextKey = yapilandirma.ContextKey, Model = ilk.Model, ProductVersion = ilk.ProductVersion });
                    gecmis.SaveChanges();
                }
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            ModelOlustur(modelBuilder, typeof(Birim));
        }

        /// <summary>
        /// A connection of the named connection string's provider, with firmaNo in its {0}.
        /// </summary>
        internal static DbConnection Baglanti(string ad, int firmaNo = 0)
        {
            var cs = ConfigurationManager.ConnectionStrings[ad];
            var conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection();
            conn.ConnectionString = string.Format(cs.ConnectionString, firmaNo);
            return conn;
        }

        /// <summary>
        /// Maps every entity class of ornek's namespace. Deletes never cascade, as CekSenetModulu
        /// sets the links.
        /// </summary>
        internal static void ModelOlustur(DbModelBuilder modelBuilder, Type ornek)
        {
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            foreach (var tur in ornek.Assembly.GetTypes().Where(x => x.IsClass && !x.IsNested && x.Namespace == ornek.Namespace))
            {
                modelBuilder.RegisterEntityType(tur);
            }
        }
    }
}
