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
        static MasterDbContext()
        {
            Database.SetInitializer(new MasterDbOlusturucu());
        }

        public MasterDbContext() : base(DataDbContext.Baglanti("MasterDbContext"), true)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            DataDbContext.ModelOlustur(modelBuilder, typeof(Firma));
        }
    }

    /// <summary>
    /// A new master database gets one user (admin / admin) and one company (1), so the first start
    /// can log in.
    /// </summary>
    class MasterDbOlusturucu : CreateDatabaseIfNotExists<MasterDbContext>
    {
        protected override void Seed(MasterDbContext context)
        {
            context.Set<Kullanici>().Add(new Kullanici { KullaniciAdi = "admin", Sifre = "admin", Ad = "Sistem", Soyad = "Yöneticisi" });
            context.Set<Firma>().Add(new Firma { Numara = 1, Aciklama = "SOLRETOR" });
        }
    }
}
