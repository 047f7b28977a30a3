// Stands in for SQL Server's EF6 provider (SqlProviderServices): provider manifest, command definitions, database create/exists/delete, migration SQL.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace SqlServerStore
{
    public class StoreProviderServices : DbProviderServices
    {
        public static StoreProviderServices Instance { get; } = new StoreProviderServices();
        static readonly StoreManifest manifest = new StoreManifest();

        public StoreProviderServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<Func<MigrationSqlGenerator>>(() => new StoreMigrationSqlGenerator(), "SqlServerStore"));
        }

        /// <summary>
        /// Always "2012" without opening the connection, unlike SqlProviderServices, which picks
        /// the token from the server version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "2012";
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => manifest;

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // The command text is only a SQL comment naming the tree kind, and the tree travels on
            // the command. SqlProviderServices instead translates the tree into T-SQL.
            var c = new StoreCommand { Tree = commandTree, CommandText = "-- " + commandTree.CommandTreeKind + " command tree" };
            foreach (var p in commandTree.Parameters) c.Parameters.Add(new StoreParameter { ParameterName = p.Key });
            return CreateCommandDefinition(c);
        }

        static string FilePath(DbConnection c) => ((StoreConnection)c).FilePath;
        /// <summary>
        /// Existence is only a check for the file at the connection's path, and deletion removes
        /// that file. SqlProviderServices asks the server for both.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) => File.Exists(FilePath(connection));
        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection) => Db.Delete(FilePath(connection));

        /// <summary>An empty database file, with the tables and foreign keys of the store model when it has any.</summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var db = Db.Create(FilePath(connection));
            var sets = storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets).ToList();
            foreach (var set in sets.OfType<EntitySet>())
            {
                var t = new Table { Name = Evaluator.TableName(set), Key = set.ElementType.KeyMembers.Select(k => k.Name).ToList() };
                foreach (var p in set.ElementType.Properties)
                    t.AddCol(p.Name, ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType, p.StoreGeneratedPattern == StoreGeneratedPattern.Identity);
                db.Tables[t.Name] = t;
            }
            foreach (var a in sets.OfType<AssociationSet>())
                foreach (var rc in a.ElementType.ReferentialConstraints)
                    db.Fks.Add(new Fk
                    {
                        Prin = Evaluator.TableName(a.AssociationSetEnds[rc.FromRole.Name].EntitySet),
                        Dep = Evaluator.TableName(a.AssociationSetEnds[rc.ToRole.Name].EntitySet),
                        PrinCols = rc.FromProperties.Select(p => p.Name).ToArray(),
                        DepCols = rc.ToProperties.Select(p => p.Name).ToArray(),
                        Cascade = ((AssociationEndMember)rc.FromRole).DeleteBehavior == OperationAction.Cascade
                    });
            db.Save();
        }
    }

    class StoreManifest : DbXmlEnabledProviderManifest
    {
        static string T(string name, string kind, string facets = "") => $"<Type Name='{name}' PrimitiveTypeKind='{kind}'><FacetDescriptions>{facets}</FacetDescriptions></Type>";
        static string Str(bool unicode, int max) => $"<MaxLength Minimum='1' Maximum='{max}' DefaultValue='{max}' Constant='false'/><Unicode DefaultValue='{unicode.ToString().ToLower()}' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/>";
        static string StrMax(bool unicode) => $"<MaxLength DefaultValue='2147483647' Constant='true'/><Unicode DefaultValue='{unicode.ToString().ToLower()}' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/>";
        const string bin = "<FixedLength DefaultValue='false' Constant='true'/>";
        /// <summary>
        /// Far fewer types than SQL Server's manifest, which also has char, nchar, text, ntext,
        /// money, datetime2, datetimeoffset and xml, among others.
        /// </summary>
        static readonly string xml = "<ProviderManifest Namespace='SqlServerStore' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>"
            + T("int", "Int32") + T("smallint", "Int16") + T("bigint", "Int64") + T("tinyint", "Byte") + T("bit", "Boolean")
            + T("float", "Double") + T("real", "Single") + T("uniqueidentifier", "Guid")
            + T("datetime", "DateTime", "<Precision DefaultValue='3' Constant='true'/>")
            + T("time", "Time", "<Precision Minimum='0' Maximum='7' DefaultValue='7' Constant='false'/>")
            + T("decimal", "Decimal", "<Precision Minimum='1' Maximum='38' DefaultValue='18' Constant='false'/><Scale Minimum='0' Maximum='38' DefaultValue='0' Constant='false'/>")
            + T("nvarchar", "String", Str(true, 4000)) + T("nvarchar(max)", "String", StrMax(true))
            + T("varchar", "String", Str(false, 8000)) + T("varchar(max)", "String", StrMax(false))
            + T("varbinary", "Binary", "<MaxLength Minimum='1' Maximum='8000' DefaultValue='8000' Constant='false'/>" + bin)
            + T("varbinary(max)", "Binary", "<MaxLength DefaultValue='2147483647' Constant='true'/>" + bin)
            + "</Types></ProviderManifest>";
        static readonly Dictionary<PrimitiveTypeKind, string> names = new Dictionary<PrimitiveTypeKind, string>
        {
            [PrimitiveTypeKind.Int32] = "int", [PrimitiveTypeKind.Int16] = "smallint", [PrimitiveTypeKind.Int64] = "bigint", [PrimitiveTypeKind.Byte] = "tinyint",
            [PrimitiveTypeKind.Boolean] = "bit", [PrimitiveTypeKind.Double] = "float", [PrimitiveTypeKind.Single] = "real", [PrimitiveTypeKind.Guid] = "uniqueidentifier",
            [PrimitiveTypeKind.DateTime] = "datetime", [PrimitiveTypeKind.Time] = "time",
        };

        public StoreManifest() : base(XmlReader.Create(new StringReader(xml))) { }
        /// <summary>
        /// Throws for every information type, where SqlProviderManifest returns its store schema
        /// definition and mapping readers.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) => throw new NotSupportedException(informationType);

        static T Facet<T>(TypeUsage t, string name, T fallback) => t.Facets.TryGetValue(name, false, out var f) && !f.IsUnbounded && f.Value is T v ? v : fallback;

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var sp = (PrimitiveType)storeType.EdmType;
            var ep = PrimitiveType.GetEdmPrimitiveType(sp.PrimitiveTypeKind);
            bool max = sp.Name.EndsWith("(max)"), unicode = sp.Name.StartsWith("n");
            switch (sp.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return max ? TypeUsage.CreateStringTypeUsage(ep, unicode, false) : TypeUsage.CreateStringTypeUsage(ep, unicode, false, Facet(storeType, "MaxLength", 4000));
                case PrimitiveTypeKind.Binary:
                    return max ? TypeUsage.CreateBinaryTypeUsage(ep, false) : TypeUsage.CreateBinaryTypeUsage(ep, false, Facet(storeType, "MaxLength", 8000));
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(ep, Facet(storeType, "Precision", (byte)18), Facet(storeType, "Scale", (byte)0));
                default: return TypeUsage.CreateDefaultTypeUsage(ep);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            PrimitiveType S(string n) => StoreTypeNameToStorePrimitiveType[n];
            int? max = edmType.Facets.TryGetValue("MaxLength", false, out var m) && !m.IsUnbounded && m.Value is int n ? n : (int?)null;
            bool unicode = Facet(edmType, "Unicode", true);
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    var s = unicode ? "nvarchar" : "varchar";
                    return max <= (unicode ? 4000 : 8000) ? TypeUsage.CreateStringTypeUsage(S(s), unicode, false, max.Value) : TypeUsage.CreateStringTypeUsage(S(s + "(max)"), unicode, false);
                case PrimitiveTypeKind.Binary:
                    return max <= 8000 ? TypeUsage.CreateBinaryTypeUsage(S("varbinary"), false, max.Value) : TypeUsage.CreateBinaryTypeUsage(S("varbinary(max)"), false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(S("decimal"), Facet(edmType, "Precision", (byte)18), Facet(edmType, "Scale", (byte)0));
                default:
                    return names.TryGetValue(kind, out var name) ? TypeUsage.CreateDefaultTypeUsage(S(name)) : throw new NotSupportedException("SqlServerStore has no type for " + kind);
            }
        }
    }

    /// <summary>Writes migration operations in the small SQL dialect that Sql runs; indexes are not kept.</summary>
    class StoreMigrationSqlGenerator : MigrationSqlGenerator
    {
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken) =>
            migrationOperations.SelectMany(Sql).Select(s => new MigrationStatement { Sql = s }).ToList();

        static string Q(string name) { var p = name.Split(new[] { '.' }, 2); return p.Length == 1 ? $"[dbo].[{p[0]}]" : $"[{p[0]}].[{p[1]}]"; }
        static string Cols(IEnumerable<string> cols) => string.Join(", ", cols.Select(c => $"[{c}]"));
        static string Lit(object o) => o == null ? "NULL" : o is string s ? "N'" + s.Replace("'", "''") + "'" : o is byte[] b ? "0x" + BitConverter.ToString(b).Replace("-", "")
            : o is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : o.ToString();
        static object Value(DbExpression e) => (e as DbConstantExpression)?.Value;

        static IEnumerable<string> Sql(MigrationOperation o)
        {
            switch (o)
            {
                case CreateTableOperation t:
                    // Columns carry ColumnModel.Type, an EDM kind name such as Int32, with no
                    // nullability. SQL Server's generator writes store types, NULL or NOT NULL and
                    // a named primary key constraint.
                    yield return $"CREATE TABLE {Q(t.Name)} (" + string.Join(", ", t.Columns.Select(c => $"[{c.Name}] {c.Type}" + (c.IsIdentity ? " IDENTITY" : "")))
                        + (t.PrimaryKey != null ? $", PRIMARY KEY ({Cols(t.PrimaryKey.Columns)})" : "") + ")";
                    break;
                case DropTableOperation t: yield return "DROP TABLE " + Q(t.Name); break;
                case AddForeignKeyOperation f:
                    yield return $"ALTER TABLE {Q(f.DependentTable)} ADD FOREIGN KEY ({Cols(f.DependentColumns)}) REFERENCES {Q(f.PrincipalTable)} ({Cols(f.PrincipalColumns)})" + (f.CascadeDelete ? " ON DELETE CASCADE" : "");
                    break;
                // SQL Server's generator drops the key by its constraint name with DROP CONSTRAINT
                // rather than this column form.
                case DropForeignKeyOperation f: yield return $"ALTER TABLE {Q(f.DependentTable)} DROP FOREIGN KEY ({Cols(f.DependentColumns)}) REFERENCES {Q(f.PrincipalTable)}"; break;
                case HistoryOperation h:
                    foreach (var tree in h.CommandTrees)
                    {
                        var table = Q(Evaluator.TableName(((DbScanExpression)tree.Target.Expression).Target));
                        if (tree is DbInsertCommandTree ins)
                        {
                            var sets = ins.SetClauses.Cast<DbSetClause>().ToList();
                            yield return $"INSERT INTO {table} ({Cols(sets.Select(c => ((DbPropertyExpression)c.Property).Property.Name))}) VALUES ({string.Join(", ", sets.Select(c => Lit(Value(c.Value))))})";
                        }
                        else yield return $"DELETE FROM {table} WHERE " + string.Join(" AND ", Conditions(((DbDeleteCommandTree)tree).Predicate));
                    }
                    break;
                case SqlOperation s: yield return s.Sql; break;
                // Index operations give no SQL here, whereas SQL Server's generator writes CREATE
                // INDEX, DROP INDEX and sp_rename for them.
                case IndexOperation _: case AlterTableOperation _: case RenameIndexOperation _: break;
                // Column operations such as adding, altering or renaming a column end here and
                // throw; SQL Server's generator writes SQL for them.
                default: throw new NotSupportedException("SqlServerStore has no migration SQL for " + o.GetType().Name);
            }
        }

        static IEnumerable<string> Conditions(DbExpression e) => e is DbAndExpression a ? Conditions(a.Left).Concat(Conditions(a.Right))
            : new[] { $"[{((DbPropertyExpression)((DbComparisonExpression)e).Left).Property.Name}] = {Lit(Value(((DbComparisonExpression)e).Right))}" };
    }
}
