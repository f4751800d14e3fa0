// Stand-in for System.Data.SqlServerCe.SqlCeEngine and RepairOption (SQL Server Compact): creates,
// checks and compacts a database file, through SQLite.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        DeleteCorruptedRows,
        RecoverCorruptedRows,
        RecoverAllPossibleRows,
        RecoverAllOrFail
    }

    public class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string localConnectionString)
        {
            LocalConnectionString = localConnectionString;
        }

        public string LocalConnectionString { get; set; }

        private string File
        {
            get { return SqlCeConnection.DataSourceOf(LocalConnectionString); }
        }

        public void CreateDatabase()
        {
            if (System.IO.File.Exists(File))
                throw new SqlCeException("The database file already exists. [ Data Source = " + File + " ]");
            string folder = Path.GetDirectoryName(Path.GetFullPath(File));
            Directory.CreateDirectory(folder);
            SqliteConnection.CreateFile(File);
        }

        /// <summary>SQLite has one file format, so an existing file is checked and left as it is.</summary>
        public void Upgrade()
        {
            Verify();
        }

        public bool Verify()
        {
            return Run("PRAGMA integrity_check") == "ok";
        }

        /// <summary>A damaged file is rebuilt by VACUUM; a file that cannot be read throws.</summary>
        public void Repair(string connectionString, RepairOption options)
        {
            if (connectionString != null)
                LocalConnectionString = connectionString;
            if (!Verify() && options == RepairOption.RecoverAllOrFail)
                throw new SqlCeException("The database file is damaged. [ Data Source = " + File + " ]");
            Run("VACUUM");
        }

        public void Shrink()
        {
            Run("VACUUM");
        }

        public void Dispose() { }

        private string Run(string sql)
        {
            using (SqlCeConnection connection = new SqlCeConnection(LocalConnectionString))
            {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand(sql, connection))
                    return Convert.ToString(command.ExecuteScalar());
            }
        }
    }
}
