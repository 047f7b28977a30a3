// Stands in for SQL Server's storage engine: a database is a file of tables; runs the plain single-table SQL and the DDL of the migrations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStore
{
    class Table
    {
        public string Name;
        public List<string> Cols = new List<string>();
        public List<Type> Types = new List<Type>();
        public List<string> Key = new List<string>();
        public string Identity;
        public long Seed;
        public List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();

        public void AddCol(string name, Type type, bool identity) { Cols.Add(name); Types.Add(type); if (identity) Identity = name; }
        public Type TypeOf(string col)
        {
            int i = Cols.FindIndex(c => string.Equals(c, col, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new StoreException($"Invalid column name '{col}'.");
            return Types[i];
        }
        public void Set(Dictionary<string, object> row, string col, object value) => row[col] = Evaluator.To(value, TypeOf(col));
    }

    class Fk { public string Dep, Prin; public string[] DepCols, PrinCols; public bool Cascade; }

    class Db
    {
        public Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        public List<Fk> Fks = new List<Fk>();
        string path;
        DateTime stamp;
        static readonly Dictionary<string, Db> open = new Dictionary<string, Db>();

        public static string Name(string schema, string table) => (string.IsNullOrEmpty(schema) ? "dbo" : schema) + "." + table;
        public Table Table(string name) => Tables.TryGetValue(name, out var t) ? t : throw new StoreException($"Invalid object name '{name}'.");

        /// <summary>The database in the file, or null when there is no file. Read again when another process wrote it.</summary>
        public static Db Get(string path)
        {
            lock (open)
            {
                if (!File.Exists(path)) { open.Remove(path); return null; }
                var t = File.GetLastWriteTimeUtc(path);
                if (open.TryGetValue(path, out var db) && db.stamp == t) return db;
                db = Read(File.ReadAllBytes(path));
                db.path = path;
                db.stamp = t;
                return open[path] = db;
            }
        }

        public static Db Create(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var db = new Db { path = path };
            lock (open) { db.Save(); open[path] = db; }
            return db;
        }

        public static void Delete(string path) { lock (open) { open.Remove(path); File.Delete(path); } }
        public void Save() { File.WriteAllBytes(path, Bytes()); stamp = File.GetLastWriteTimeUtc(path); }

        /// <summary>A copy of the tables and foreign keys, for a transaction to roll back to.</summary>
        public Db Clone()
        {
            var d = new Db { Fks = Fks.ToList() };
            foreach (var t in Tables.Values)
                d.Tables[t.Name] = new Table { Name = t.Name, Cols = t.Cols.ToList(), Types = t.Types.ToList(), Key = t.Key.ToList(), Identity = t.Identity, Seed = t.Seed,
                    Rows = t.Rows.Select(r => new Dictionary<string, object>(r, StringComparer.OrdinalIgnoreCase)).ToList() };
            return d;
        }
        public void Restore(Db copy) { Tables = copy.Tables; Fks = copy.Fks; }

        // File format: tables (name, identity, seed, columns with types, key, rows of tagged values), then foreign keys.
        static readonly Type[] tags = { null, typeof(bool), typeof(byte), typeof(short), typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal),
            typeof(DateTime), typeof(string), typeof(byte[]), typeof(Guid), typeof(TimeSpan) };

        byte[] Bytes()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            void Strings(IList<string> l) { w.Write(l.Count); foreach (var x in l) w.Write(x); }
            w.Write(Tables.Count);
            foreach (var t in Tables.Values)
            {
                w.Write(t.Name); w.Write(t.Identity ?? ""); w.Write(t.Seed);
                Strings(t.Cols); Strings(t.Types.Select(x => x.FullName).ToList()); Strings(t.Key);
                w.Write(t.Rows.Count);
                foreach (var r in t.Rows)
                    foreach (var c in t.Cols)
                    {
                        var v = r[c];
                        w.Write((byte)(v == null ? 0 : Array.IndexOf(tags, v.GetType())));
                        switch (v)
                        {
                            case null: break;
                            case bool x: w.Write(x); break;
                            case byte x: w.Write(x); break;
                            case short x: w.Write(x); break;
                            case int x: w.Write(x); break;
                            case long x: w.Write(x); break;
                            case float x: w.Write(x); break;
                            case double x: w.Write(x); break;
                            case decimal x: w.Write(x); break;
                            case DateTime x: w.Write(x.ToBinary()); break;
                            case string x: w.Write(x); break;
                            case byte[] x: w.Write(x.Length); w.Write(x); break;
                            case Guid x: w.Write(x.ToByteArray()); break;
                            case TimeSpan x: w.Write(x.Ticks); break;
                            default: throw new StoreException("SqlServerStore cannot store a value of type " + v.GetType());
                        }
                    }
            }
            w.Write(Fks.Count);
            foreach (var f in Fks) { w.Write(f.Dep); w.Write(f.Prin); Strings(f.DepCols); Strings(f.PrinCols); w.Write(f.Cascade); }
            return ms.ToArray();
        }

        static Db Read(byte[] bytes)
        {
            var r = new BinaryReader(new MemoryStream(bytes));
            List<string> Strings() => Enumerable.Range(0, r.ReadInt32()).Select(_ => r.ReadString()).ToList();
            object Value()
            {
                switch (r.ReadByte())
                {
                    case 0: return null;
                    case 1: return r.ReadBoolean();
                    case 2: return r.ReadByte();
                    case 3: return r.ReadInt16();
                    case 4: return r.ReadInt32();
                    case 5: return r.ReadInt64();
                    case 6: return r.ReadSingle();
                    case 7: return r.ReadDouble();
                    case 8: return r.ReadDecimal();
                    case 9: return DateTime.FromBinary(r.ReadInt64());
                    case 10: return r.ReadString();
                    case 11: return r.ReadBytes(r.ReadInt32());
                    case 12: return new Guid(r.ReadBytes(16));
                    default: return new TimeSpan(r.ReadInt64());
                }
            }
            var db = new Db();
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                var t = new Table { Name = r.ReadString(), Identity = r.ReadString(), Seed = r.ReadInt64(), Cols = Strings() };
                if (t.Identity == "") t.Identity = null;
                t.Types = Strings().Select(x => Type.GetType(x, true)).ToList();
                t.Key = Strings();
                for (int k = r.ReadInt32(); k > 0; k--)
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var c in t.Cols) row[c] = Value();
                    t.Rows.Add(row);
                }
                db.Tables[t.Name] = t;
            }
            for (int n = r.ReadInt32(); n > 0; n--) db.Fks.Add(new Fk { Dep = r.ReadString(), Prin = r.ReadString(), DepCols = Strings().ToArray(), PrinCols = Strings().ToArray(), Cascade = r.ReadBoolean() });
            return db;
        }

        public Dictionary<string, object> Insert(Table t, IEnumerable<KeyValuePair<string, object>> values)
        {
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in t.Cols) row[c] = null;
            foreach (var v in values) t.Set(row, v.Key, v.Value);
            // The identity value always overwrites any value given for that column, where SQL
            // Server rejects an explicit identity value unless IDENTITY_INSERT is on. The
            // duplicate-key test runs only for tables without an identity column. Because Eq is
            // false when either side is null, a null key never counts as a duplicate, where SQL
            // Server refuses nulls in primary key columns. No foreign key is checked here, where
            // SQL Server rejects a row whose reference matches no principal row.
            if (t.Identity != null) t.Set(row, t.Identity, ++t.Seed);
            else if (t.Key.Count > 0 && t.Rows.Any(r => t.Key.All(k => Eq(r[k], row[k]))))
                throw new StoreException($"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '{t.Name}'.");
            t.Rows.Add(row);
            return row;
        }

        /// <summary>Deletes the row; rows that reference it are deleted with it (ON DELETE CASCADE) or stop the delete.</summary>
        public void Delete(Table t, Dictionary<string, object> row)
        {
            var kids = new List<(Table, Dictionary<string, object>)>();
            foreach (var fk in Fks.Where(f => string.Equals(f.Prin, t.Name, StringComparison.OrdinalIgnoreCase)))
            {
                if (!Tables.TryGetValue(fk.Dep, out var d)) continue;
                var pc = fk.PrinCols.Length > 0 ? fk.PrinCols : t.Key.ToArray();
                var refs = d.Rows.Where(r => r != row && fk.DepCols.Select((c, i) => Eq(r[c], row[pc[i]])).All(b => b)).ToList();
                if (refs.Count > 0 && !fk.Cascade) throw new StoreException($"The DELETE statement conflicted with the REFERENCE constraint on table '{fk.Dep}'.");
                kids.AddRange(refs.Select(r => (d, r)));
            }
            t.Rows.Remove(row);
            foreach (var (d, r) in kids) if (d.Rows.Contains(r)) Delete(d, r);
        }

        static bool Eq(object a, object b) => a != null && b != null && Evaluator.Cmp(a, b) == 0;
    }

    /// <summary>
    /// The SQL the store understands: SELECT * FROM t [WHERE], SELECT SCOPE_IDENTITY(), INSERT INTO t (cols) VALUES (...),
    /// UPDATE t SET c=v,... [WHERE], DELETE FROM t [WHERE] (WHERE: [c]=value AND ... or [c] IS NULL), and the DDL of
    /// StoreMigrationSqlGenerator: CREATE TABLE t ([c] Kind [IDENTITY],..., PRIMARY KEY ([c])), DROP TABLE t,
    /// ALTER TABLE t ADD|DROP FOREIGN KEY ([c]) REFERENCES p [([c])] [ON DELETE CASCADE].
    /// </summary>
    class Sql
    {
        static readonly Regex token = new Regex(@"\[[^\]]*\]|N?'(?:[^']|'')*'|0x[0-9A-Fa-f]*|@\w+|-?\d+(?:\.\d+)?|\w+|\S");
        readonly List<string> t;
        readonly StoreCommand cmd;
        int i;
        Sql(StoreCommand c) { cmd = c; t = token.Matches(c.CommandText).Cast<Match>().Select(m => m.Value).ToList(); }
        string Peek => i < t.Count ? t[i] : "";
        string Next() => i < t.Count ? t[i++] : throw Error();
        StoreException Error() => new StoreException($"Incorrect syntax near '{Peek}'.");
        bool Is(string s) { if (!string.Equals(Peek, s, StringComparison.OrdinalIgnoreCase)) return false; i++; return true; }
        void Need(string s) { if (!Is(s)) throw Error(); }
        string Id() { var s = Next(); return s.StartsWith("[") ? s.Substring(1, s.Length - 2) : s; }
        string Name() { var a = Id(); return Is(".") ? a + "." + Id() : Db.Name(null, a); }
        List<T> List<T>(Func<T> item) { var l = new List<T>(); Need("("); if (Is(")")) return l; do l.Add(item()); while (Is(",")); Need(")"); return l; }

        object Value()
        {
            var s = Next();
            if (s.StartsWith("@")) return cmd.Param(s);
            if (s.StartsWith("'") || s.StartsWith("N'")) return s.Substring(s.IndexOf('\'') + 1, s.Length - s.IndexOf('\'') - 2).Replace("''", "'");
            if (s.StartsWith("0x")) return Enumerable.Range(0, (s.Length - 2) / 2).Select(k => Convert.ToByte(s.Substring(2 + 2 * k, 2), 16)).ToArray();
            if (s.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return null;
            if (s.Contains(".")) return decimal.Parse(s, CultureInfo.InvariantCulture);
            long n = long.Parse(s, CultureInfo.InvariantCulture);
            return n >= int.MinValue && n <= int.MaxValue ? (object)(int)n : n;
        }

        Func<Dictionary<string, object>, bool> Where(Table table)
        {
            var conds = new List<Func<Dictionary<string, object>, bool>>();
            if (Is("WHERE"))
                do
                {
                    var c = Id();
                    table.TypeOf(c);
                    if (Is("IS")) { bool not = Is("NOT"); Need("NULL"); conds.Add(r => (r[c] == null) != not); }
                    else { Need("="); var v = Value(); conds.Add(r => r[c] != null && v != null && Evaluator.Cmp(r[c], v) == 0); }
                } while (Is("AND"));
            return r => conds.All(c => c(r));
        }

        static Type Clr(string kind) => kind == "Binary" ? typeof(byte[]) : kind == "Time" ? typeof(TimeSpan) : Type.GetType("System." + kind, true);

        public static StoreReader Run(Db db, StoreCommand cmd)
        {
            var p = new Sql(cmd);
            var result = new StoreReader(new string[0], new Type[0], new List<object[]>());
            int affected = -1;
            while (p.Peek != "")
            {
                if (p.Is(";")) continue;
                if (p.Is("SELECT"))
                {
                    if (p.Is("SCOPE_IDENTITY")) { p.Need("("); p.Need(")"); result = new StoreReader(new[] { "" }, new[] { typeof(decimal) }, new List<object[]> { new[] { Evaluator.To(cmd.Con.LastId, typeof(decimal)) } }); continue; }
                    p.Need("*"); p.Need("FROM");
                    var t = db.Table(p.Name());
                    var w = p.Where(t);
                    result = new StoreReader(t.Cols.ToArray(), t.Types.ToArray(), t.Rows.Where(w).Select(r => t.Cols.Select(c => r[c]).ToArray()).ToList());
                }
                else if (p.Is("INSERT"))
                {
                    p.Is("INTO");
                    var t = db.Table(p.Name());
                    var cols = p.List(p.Id);
                    p.Need("VALUES");
                    var row = db.Insert(t, cols.Zip(p.List(p.Value), (c, v) => new KeyValuePair<string, object>(c, v)));
                    if (t.Identity != null) cmd.Con.LastId = row[t.Identity];
                    affected = Math.Max(affected, 0) + 1;
                }
                else if (p.Is("UPDATE"))
                {
                    var t = db.Table(p.Name());
                    p.Need("SET");
                    var sets = new List<KeyValuePair<string, object>>();
                    do { var c = p.Id(); p.Need("="); sets.Add(new KeyValuePair<string, object>(c, p.Value())); } while (p.Is(","));
                    var rows = t.Rows.Where(p.Where(t)).ToList();
                    // Values are written straight into the matched rows with no check of the
                    // primary key, the identity column or foreign keys. SQL Server rejects an
                    // update to an identity column, an update that makes a duplicate key, and one
                    // that leaves a reference to a missing principal row.
                    foreach (var r in rows) foreach (var s in sets) t.Set(r, s.Key, s.Value);
                    affected = Math.Max(affected, 0) + rows.Count;
                }
                else if (p.Is("DELETE"))
                {
                    p.Is("FROM");
                    var t = db.Table(p.Name());
                    var rows = t.Rows.Where(p.Where(t)).ToList();
                    foreach (var r in rows) db.Delete(t, r);
                    affected = Math.Max(affected, 0) + rows.Count;
                }
                else if (p.Is("CREATE"))
                {
                    p.Need("TABLE");
                    var t = new Table { Name = p.Name() };
                    p.Need("(");
                    do
                    {
                        if (p.Is("PRIMARY")) { p.Need("KEY"); t.Key = p.List(p.Id); }
                        else t.AddCol(p.Id(), Clr(p.Id()), p.Is("IDENTITY"));
                    } while (p.Is(","));
                    p.Need(")");
                    if (db.Tables.ContainsKey(t.Name)) throw new StoreException($"There is already an object named '{t.Name}' in the database.");
                    db.Tables[t.Name] = t;
                }
                else if (p.Is("DROP"))
                {
                    p.Need("TABLE");
                    var n = db.Table(p.Name()).Name;
                    // The table is dropped even when foreign keys of other tables still reference
                    // it, and only the keys in which it is the dependent go with it. SQL Server
                    // refuses to drop a table that a FOREIGN KEY constraint references.
                    db.Tables.Remove(n);
                    db.Fks.RemoveAll(f => string.Equals(f.Dep, n, StringComparison.OrdinalIgnoreCase));
                }
                else if (p.Is("ALTER"))
                {
                    p.Need("TABLE");
                    var n = p.Name();
                    bool add = p.Is("ADD");
                    if (!add) p.Need("DROP");
                    p.Need("FOREIGN"); p.Need("KEY");
                    var dep = p.List(p.Id).ToArray();
                    p.Need("REFERENCES");
                    var prin = p.Name();
                    var pc = p.Peek == "(" ? p.List(p.Id).ToArray() : new string[0];
                    db.Fks.RemoveAll(f => string.Equals(f.Dep, n, StringComparison.OrdinalIgnoreCase) && string.Equals(f.Prin, prin, StringComparison.OrdinalIgnoreCase)
                        && (dep.Length == 0 || f.DepCols.SequenceEqual(dep, StringComparer.OrdinalIgnoreCase)));
                    if (add) db.Fks.Add(new Fk { Dep = n, Prin = prin, DepCols = dep, PrinCols = pc, Cascade = p.Is("ON") && p.Is("DELETE") && p.Is("CASCADE") });
                }
                else throw p.Error();
            }
            result.Affected = affected;
            return result;
        }
    }
}
