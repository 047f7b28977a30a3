using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    /// <summary>
    /// Reads entities straight from their tables, and keeps inserts, updates and deletes until
    /// Save runs them in order in one transaction. The connection string is a full one, for the
    /// provider that the "DataDbContext" connection string names.
    /// </summary>
    public class SqlServerContext
    {
        readonly string _connectionString;
        readonly List<Func<DbCommand, int>> _islemler = new List<Func<DbCommand, int>>();

        public SqlServerContext(string connectionString)
        {
            _connectionString = connectionString;
        }

        DbConnection Ac()
        {
            var conn = DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["DataDbContext"].ProviderName).CreateConnection();
            conn.ConnectionString = _connectionString;
            conn.Open();
            return conn;
        }

        public List<T> Select<T>() where T : class, new()
        {
            var kolonlar = QueryTranslator.Kolonlar(typeof(T)).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            var liste = new List<T>();
            using (var conn = Ac())
            using (var komut = conn.CreateCommand())
            {
                new QueryTranslator().Select(komut, typeof(T));
                using (var okuyucu = komut.ExecuteReader())
                    while (okuyucu.Read())
                    {
                        var entity = new T();
                        for (int i = 0; i < okuyucu.FieldCount; i++)
                            if (kolonlar.TryGetValue(okuyucu.GetName(i), out var p) && !okuyucu.IsDBNull(i))
                                p.SetValue(entity, Cevir(okuyucu.GetValue(i), p.PropertyType));
                        liste.Add(entity);
                    }
            }
            return liste;
        }

        /// <summary>
        /// Inserts entity on Save and sets its Id; the result passes that Id on to foreign keys.
        /// </summary>
        public EklemeIslemi Insert<T>(T entity) where T : class, new()
        {
            var islem = new EklemeIslemi();
            _islemler.Add(komut =>
            {
                new QueryTranslator().Insert(komut, entity);
                var id = Convert.ToInt32(komut.ExecuteScalar());
                typeof(T).GetProperty("Id").SetValue(entity, id);
                islem.IdAtamalari.ForEach(ata => ata(id));
                return 1;
            });
            return islem;
        }

        public void Update<T>(T entity, Action<T> after, QueryTranslator translator) where T : class, new()
        {
            Ekle(entity, after, komut => translator.Update(komut, entity));
        }

        public void Delete<T>(T entity, Action<T> after, QueryTranslator translator) where T : class, new()
        {
            Ekle(entity, after, komut => translator.Delete(komut, entity));
        }

        void Ekle<T>(T entity, Action<T> after, Action<DbCommand> yaz)
        {
            _islemler.Add(komut =>
            {
                yaz(komut);
                var sayi = komut.ExecuteNonQuery();
                after?.Invoke(entity);
                return sayi;
            });
        }

        /// <summary>
        /// Runs the kept statements in one transaction and returns the rows they affected.
        /// </summary>
        public int Save()
        {
            int sayi = 0;
            using (var conn = Ac())
            using (var tx = conn.BeginTransaction())
            {
                foreach (var islem in _islemler)
                    using (var komut = conn.CreateCommand())
                    {
                        komut.Transaction = tx;
                        sayi += islem(komut);
                    }
                tx.Commit();
            }
            _islemler.Clear();
            return sayi;
        }

        internal static object Cevir(object deger, Type tur)
        {
            tur = Nullable.GetUnderlyingType(tur) ?? tur;
            return tur.IsEnum ? Enum.ToObject(tur, deger) : Convert.ChangeType(deger, tur);
        }
    }

    /// <summary>
    /// An insert kept by SqlServerContext; after it ran, the Id of the new row goes into the
    /// selected foreign key of each source item.
    /// </summary>
    public class EklemeIslemi
    {
        internal readonly List<Action<int>> IdAtamalari = new List<Action<int>>();

        public EklemeIslemi SetForeignKey<T2, TSelect>(IEnumerable<T2> source, Expression<Func<T2, TSelect>> selector)
        {
            var p = (PropertyInfo)((MemberExpression)selector.Body).Member;
            IdAtamalari.Add(id => { foreach (var x in source) p.SetValue(x, SqlServerContext.Cevir(id, p.PropertyType)); });
            return this;
        }
    }
}
