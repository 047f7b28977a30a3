/*
 * Builds SQL into a caller's DbCommand by reflection over an entity's runtime type; Tablo and
 * Kolonlar pick the table and columns, and every value goes through Parametre, whose names follow
 * the command's parameter count. The methods only fill the command; executing it is left to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace SOLRETOR.ERP.DataAccess.CustomORM
{
    /// <summary>
    /// Writes the single-table SQL of an entity into a command, every value as a parameter. The
    /// table is the one of the entity's [Table] attribute in dbo, the key is Id (identity) and the
    /// columns are the entity's writable scalar properties.
    /// </summary>
    public class QueryTranslator
    {
        /// <summary>
        /// Falls back to the class name when there is no [Table] attribute; a Firma gives
        /// [dbo].[RD_Firma].
        /// </summary>
        internal static string Tablo(Type tur) => "[dbo].[" + (tur.GetCustomAttribute<TableAttribute>()?.Name ?? tur.Name) + "]";

        /// <summary>
        /// A public setter is needed, and int? counts as int, so nullable keys map while navigation
        /// and collection properties drop out.
        /// </summary>
        internal static IEnumerable<PropertyInfo> Kolonlar(Type tur) =>
            tur.GetProperties().Where(p => p.GetSetMethod() != null && !p.IsDefined(typeof(NotMappedAttribute)) && Skaler(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));

        static bool Skaler(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);

        public void Select(DbCommand komut, Type tur)
        {
            komut.CommandText = "SELECT * FROM " + Tablo(tur);
        }

        public void Insert(DbCommand komut, object entity)
        {
            var kolonlar = Kolonlar(entity.GetType()).Where(p => p.Name != "Id").ToList();
            // SCOPE_IDENTITY() makes the command's scalar result the new row's key.
            komut.CommandText = $"INSERT INTO {Tablo(entity.GetType())} ({string.Join(", ", kolonlar.Select(p => "[" + p.Name + "]"))}) VALUES ({string.Join(", ", kolonlar.Select(p => Parametre(komut, p.GetValue(entity))))}); SELECT SCOPE_IDENTITY()";
        }

        public void Update(DbCommand komut, object entity)
        {
            var atamalar = Kolonlar(entity.GetType()).Where(p => p.Name != "Id").Select(p => $"[{p.Name}] = {Parametre(komut, p.GetValue(entity))}").ToList();
            // The SET parameters are made first, so with three columns SET uses @p0 to @p2 and the
            // WHERE key gets @p3.
            komut.CommandText = $"UPDATE {Tablo(entity.GetType())} SET {string.Join(", ", atamalar)} WHERE [Id] = {Id(komut, entity)}";
        }

        public void Delete(DbCommand komut, object entity)
        {
            komut.CommandText = $"DELETE FROM {Tablo(entity.GetType())} WHERE [Id] = {Id(komut, entity)}";
        }

        static string Id(DbCommand komut, object entity) => Parametre(komut, entity.GetType().GetProperty("Id").GetValue(entity));

        static string Parametre(DbCommand komut, object deger)
        {
            var p = komut.CreateParameter();
            p.ParameterName = "@p" + komut.Parameters.Count;
            // ADO.NET sends DBNull.Value, not null, as SQL NULL.
            p.Value = deger ?? DBNull.Value;
            komut.Parameters.Add(p);
            return p.ParameterName;
        }
    }
}
