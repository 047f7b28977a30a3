using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.DataAccess.Data
{
    /// <summary>
    /// One company's database. The "DataDbContext" connection string takes the company number in
    /// {0}. An existing database is used as it is; only VeritabaniOlusturmasinaIzinVer lets the
    /// first query create a missing one.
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
            Database.SetInitializer(new CreateDatabaseIfNotExists<DataDbContext>());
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
