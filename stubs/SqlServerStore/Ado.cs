// Stands in for SQL Server's ADO.NET client (SqlClient): factory, connection, command, parameters, transaction, reader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Linq;

namespace SqlServerStore
{
    public class StoreException : DbException { public StoreException(string message) : base(message) { } }

    public class StoreProviderFactory : DbProviderFactory
    {
        public static readonly StoreProviderFactory Instance = new StoreProviderFactory();
        public override DbConnection CreateConnection() => new StoreConnection();
        public override DbCommand CreateCommand() => new StoreCommand();
        public override DbParameter CreateParameter() => new StoreParameter();
        /// <summary>
        /// Gives a plain DbConnectionStringBuilder, where SqlClient's factory gives a
        /// SqlConnectionStringBuilder with typed keywords.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    /// <summary>"Data Source=folder;Initial Catalog=name": the database is the file folder/name.db.</summary>
    public class StoreConnection : DbConnection
    {
        string cs = "";
        ConnectionState state;
        internal StoreTransaction Tx;
        internal object LastId;

        public StoreConnection() { }
        public StoreConnection(string connectionString) { ConnectionString = connectionString; }
        /// <summary>|DataDirectory| is filled in when the string is set, so that the string names the folder: EF runs a
        /// database initializer once per connection string, and each folder's databases need theirs.</summary>
        public override string ConnectionString
        {
            get => cs;
            set => cs = (value ?? "").Replace("|DataDirectory|", (AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/', '\\'));
        }
        string Get(string key) { var b = new DbConnectionStringBuilder { ConnectionString = cs }; return b.TryGetValue(key, out var o) ? o as string : null; }
        public override string DataSource => (Get("Data Source") ?? "").Replace('\\', System.IO.Path.DirectorySeparatorChar);
        public override string Database => Get("Initial Catalog") ?? "";
        internal string FilePath => System.IO.Path.Combine(DataSource, Database + ".db");
        internal Db Db => Db.Get(FilePath) ?? throw new StoreException($"Cannot open database \"{Database}\" requested by the login. The login failed.");
        /// <summary>
        /// Fixed here and readable while closed, where SqlConnection reports the server's own
        /// version and throws while the connection is closed.
        /// </summary>
        public override string ServerVersion => "11.00.0000";
        public override ConnectionState State => state;
        public override void Open() { var _ = Db; SetState(ConnectionState.Open); }
        public override void Close() { Tx?.Rollback(); SetState(ConnectionState.Closed); }
        void SetState(ConnectionState s) { var old = state; state = s; if (old != s) OnStateChange(new StateChangeEventArgs(old, s)); }
        /// <summary>
        /// Only rewrites Initial Catalog, open or not, where SqlConnection.ChangeDatabase throws
        /// unless the connection is open and switches the database on the server.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { var b = new DbConnectionStringBuilder { ConnectionString = cs }; b["Initial Catalog"] = databaseName; cs = b.ConnectionString; }
        /// <summary>
        /// Replaces any pending transaction without a check, and the level is only reported, where
        /// SqlConnection throws when closed or when a transaction is already pending.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Tx = new StoreTransaction(this, isolationLevel);
        protected override DbCommand CreateDbCommand() => new StoreCommand { Connection = this };
        protected override DbProviderFactory DbProviderFactory => StoreProviderFactory.Instance;
    }

    /// <summary>Changes stay in memory until Commit writes the file; Rollback puts back the state from before the first change.</summary>
    public class StoreTransaction : DbTransaction
    {
        readonly StoreConnection con;
        readonly IsolationLevel level;
        internal Db Snapshot;
        internal StoreTransaction(StoreConnection c, IsolationLevel l) { con = c; level = l; }
        protected override DbConnection DbConnection => con;
        public override IsolationLevel IsolationLevel => level;
        /// <summary>
        /// A second Commit or Rollback returns quietly, where SqlTransaction throws once it has
        /// completed.
        /// </summary>
        public override void Commit() { if (con.Tx != this) return; con.Tx = null; if (Snapshot != null) con.Db.Save(); }
        public override void Rollback() { if (con.Tx != this) return; con.Tx = null; if (Snapshot != null) con.Db.Restore(Snapshot); }
        protected override void Dispose(bool disposing) { Rollback(); base.Dispose(disposing); }
    }

    public class StoreParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public class StoreParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> list = new List<DbParameter>();
        public override int Count => list.Count;
        public override object SyncRoot => list;
        public override int Add(object value) { list.Add((DbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        protected override DbParameter GetParameter(int index) => list[index];
        protected override DbParameter GetParameter(string name) => list[IndexOf(name)];
        public override int IndexOf(object value) => list.IndexOf((DbParameter)value);
        public override int IndexOf(string name) => list.FindIndex(p => p.ParameterName.TrimStart('@') == name.TrimStart('@'));
        public override void Insert(int index, object value) => list.Insert(index, (DbParameter)value);
        public override void Remove(object value) => list.Remove((DbParameter)value);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string name) => list.RemoveAt(IndexOf(name));
        protected override void SetParameter(int index, DbParameter value) => list[index] = value;
        protected override void SetParameter(string name, DbParameter value) => list[IndexOf(name)] = value;
    }

    /// <summary>Runs an EF command tree (kept by the command definition) or the plain SQL of CommandText.</summary>
    public class StoreCommand : DbCommand, ICloneable
    {
        internal DbCommandTree Tree;
        readonly StoreParameterCollection parameters = new StoreParameterCollection();
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Both do nothing, where SqlCommand cancels a running command and prepares the statement
        /// on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new StoreParameter();

        public object Clone()
        {
            var c = new StoreCommand { Tree = Tree, CommandText = CommandText, CommandTimeout = CommandTimeout, Connection = Connection };
            foreach (DbParameter p in parameters) c.Parameters.Add(new StoreParameter { ParameterName = p.ParameterName, DbType = p.DbType, Value = p.Value });
            return c;
        }

        internal object Param(string name)
        {
            int i = parameters.IndexOf(name);
            if (i < 0) throw new StoreException($"Must declare the scalar variable \"@{name.TrimStart('@')}\".");
            var v = parameters[i].Value;
            return v is DBNull ? null : v is Enum ? Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType())) : v;
        }

        StoreReader Run()
        {
            var con = Connection as StoreConnection;
            if (con == null || con.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteReader requires an open connection.");
            var db = con.Db;
            lock (db)
            {
                bool writes = Tree != null ? !(Tree is DbQueryCommandTree) : !CommandText.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase);
                // The command's Transaction property is never read, so a write joins whatever
                // transaction the connection holds, where SqlCommand throws when it lacks the
                // connection's pending transaction.
                if (writes && con.Tx != null && con.Tx.Snapshot == null) con.Tx.Snapshot = db.Clone();
                var r = Tree != null ? new Evaluator(db, this).Run(Tree) : Sql.Run(db, this);
                if (writes && con.Tx == null) db.Save();
                return r;
            }
        }

        internal StoreConnection Con => (StoreConnection)Connection;
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run();
        public override int ExecuteNonQuery() => Run().RecordsAffected;
        public override object ExecuteScalar() { var r = Run(); return r.Rows.Count > 0 && r.FieldCount > 0 ? r.Rows[0][0] ?? DBNull.Value : null; }
    }

    public class StoreReader : DbDataReader
    {
        readonly string[] names;
        readonly Type[] types;
        internal readonly List<object[]> Rows;
        internal int Affected = -1;
        int pos = -1;
        bool closed;
        public StoreReader(string[] names, Type[] types, List<object[]> rows) { this.names = names; this.types = types; Rows = rows; }
        object Cur(int i) => Rows[pos][i];
        /// <summary>
        /// Converts the stored value to the asked type, where SqlDataReader's typed getters throw
        /// InvalidCastException on a mismatch.
        /// </summary>
        T Get<T>(int i) => (T)(Evaluator.To(Cur(i), typeof(T)) ?? throw new InvalidCastException("Data is Null. This method or property cannot be called on Null values."));
        public override int Depth => 0;
        public override int FieldCount => names.Length;
        public override bool HasRows => Rows.Count > 0;
        public override bool IsClosed => closed;
        public override int RecordsAffected => Affected;
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override void Close() => closed = true;
        /// <summary>
        /// Only one result set, and Read ignores Close, where SqlDataReader moves to further result
        /// sets and throws when read after closing.
        /// </summary>
        public override bool NextResult() => false;
        public override bool Read() => ++pos < Rows.Count;
        public override bool GetBoolean(int i) => Get<bool>(i);
        public override byte GetByte(int i) => Get<byte>(i);
        public override char GetChar(int i) => Get<string>(i)[0];
        public override DateTime GetDateTime(int i) => Get<DateTime>(i);
        public override decimal GetDecimal(int i) => Get<decimal>(i);
        public override double GetDouble(int i) => Get<double>(i);
        public override float GetFloat(int i) => Get<float>(i);
        public override Guid GetGuid(int i) => Get<Guid>(i);
        public override short GetInt16(int i) => Get<short>(i);
        public override int GetInt32(int i) => Get<int>(i);
        public override long GetInt64(int i) => Get<long>(i);
        public override string GetString(int i) => Get<string>(i);
        public override object GetValue(int i) => Cur(i) ?? DBNull.Value;
        public override int GetValues(object[] values) { int n = Math.Min(values.Length, FieldCount); for (int i = 0; i < n; i++) values[i] = GetValue(i); return n; }
        public override bool IsDBNull(int i) => Cur(i) == null;
        public override string GetName(int i) => names[i];
        /// <summary>
        /// Gives -1 for an unknown name, where SqlDataReader.GetOrdinal throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override int GetOrdinal(string name) => Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        public override Type GetFieldType(int i) => types[i] ?? typeof(object);
        /// <summary>
        /// A CLR type name such as Int32, where SqlDataReader gives the server's type name such as
        /// int.
        /// </summary>
        public override string GetDataTypeName(int i) => GetFieldType(i).Name;
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) => Copy((byte[])Cur(i), offset, buffer, bufferOffset, length);
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) => Copy(((string)Cur(i)).ToCharArray(), offset, buffer, bufferOffset, length);
        static long Copy<T>(T[] src, long offset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null) return src.Length;
            int n = (int)Math.Max(0, Math.Min(length, src.Length - offset));
            Array.Copy(src, offset, buffer, bufferOffset, n);
            return n;
        }
    }
}
