// Stand-in for System.Data.SqlServerCe.SqlCeTransaction (SQL Server Compact): a SQLite transaction.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection _connection;
        private SqliteTransaction _inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            _inner = inner;
        }

        internal SqliteTransaction Inner
        {
            get { return _inner; }
        }

        public new SqlCeConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            // This stub always gives ReadCommitted, whatever level was asked for; the real
            // SqlCeTransaction reports the level it was begun with.
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            _inner.Commit();
        }

        public override void Rollback()
        {
            _inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
            {
                _inner.Dispose();
                _inner = null;
            }
            base.Dispose(disposing);
        }
    }
}
