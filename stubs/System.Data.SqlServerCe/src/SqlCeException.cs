// Stand-in for the exceptions of System.Data.SqlServerCe (SQL Server Compact).
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }

        public SqlCeException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>The file is a database of an older format, which SqlCeEngine.Upgrade converts.</summary>
    [Serializable]
    public class SqlCeInvalidDatabaseFormatException : SqlCeException
    {
        public SqlCeInvalidDatabaseFormatException(string message) : base(message) { }
    }
}
