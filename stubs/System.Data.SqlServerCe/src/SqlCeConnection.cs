// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact): a connection to a
// database file, kept by SQLite through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string _connectionString = "";
        private SqliteConnection _inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            _connectionString = connectionString ?? "";
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; }
        }

        /// <summary>The database file named by "Data Source" (or "DataSource") in the connection string.</summary>
        public override string DataSource
        {
            get { return DataSourceOf(_connectionString); }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            // A fixed string here, unlike SQL Server Compact, which reports the full build version
            // of its engine.
            get { return "4.0"; }
        }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.State; }
        }

        internal SqliteConnection Inner
        {
            get { return _inner; }
        }

        public override void Open()
        {
            if (_inner != null && _inner.State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string file = DataSource;
            if (!File.Exists(file))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + file + " ]");
            // Only the file is taken from the connection string; other keywords such as Password
            // or Max Database Size are not passed on, whereas SQL Server Compact applies them.
            _inner = new SqliteConnection(SqliteConnectionString(file));
            try
            {
                _inner.Open();
                // Reading the schema version tells a database file from any other file.
                using (SqliteCommand check = new SqliteCommand("PRAGMA schema_version", _inner))
                    check.ExecuteScalar();
                // SQL Server Compact keeps the FOREIGN KEY constraints of the schema, SQLite only when told.
                using (SqliteCommand foreignKeys = new SqliteCommand("PRAGMA foreign_keys = ON", _inner))
                    foreignKeys.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                _inner.Dispose();
                _inner = null;
                throw new SqlCeException(ex.Message, ex);
            }
        }

        public override void Close()
        {
            if (_inner != null)
            {
                _inner.Close();
                _inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("SQL Server Compact has one database per file.");
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (_inner == null)
                throw new InvalidOperationException("The connection is not open.");
            // The isolation level is ignored and SQLite's parameterless BeginTransaction is used,
            // while SQL Server Compact honours the requested level.
            return new SqlCeTransaction(this, _inner.BeginTransaction());
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        internal static string DataSourceOf(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object value;
            if (builder.TryGetValue("Data Source", out value) || builder.TryGetValue("DataSource", out value))
                return Convert.ToString(value);
            return "";
        }

        /// <summary>
        /// Pooled, so that a closed and reopened connection keeps its handle (and @@IDENTITY);
        /// Guids as text, so that keys written as literals in scripts compare with parameters.
        /// </summary>
        internal static string SqliteConnectionString(string file)
        {
            return "Data Source=" + file + ";Version=3;Pooling=False;BinaryGUID=False;Default Timeout=30";
        }
    }
}
