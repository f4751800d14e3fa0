/*
 * A SQL Server database that, while a transaction is open, gathers inserts per table in
 * IPBulkInsert objects instead of running them at once. At commit each gathered table is written
 * with SqlBulkCopy inside the current transaction, and then the base commit runs, so the bulk rows
 * commit together with everything else. Outside a transaction GetInsert falls back to the base
 * insert. A successful rollback drops the gathered rows. Sessions made from this object are of the
 * same class and copy its locking and isolation settings.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using BrivoNor.Datenbank.Database_Impl;
using BrivoNor.Datenbank.Util;
using System.Threading;

namespace BrivoNor.Datenbank.Database_Impl
{
    public class BulkInsertSqlServerDatabase : SQLServerDatabase
    {
        /// <summary>
        /// Pending bulk inserts keyed by table name; one IPBulkInsert per table is reused for the
        /// whole transaction, and the dictionary itself is the lock object.
        /// </summary>
        Dictionary<string, IPBulkInsert> _bulkInsert = new Dictionary<string, IPBulkInsert>();


        public BulkInsertSqlServerDatabase ( DBEnvironment dbenvironment )
            : base ( dbenvironment )
        {
        }

        public override IPInsert GetInsert ( string tabelle )
        {
            if ( this.IsInTransaction ) {
                // Check and create happen under one lock, so two callers asking for the same table
                // get the same IPBulkInsert.
                lock ( _bulkInsert ) {
                    if ( !_bulkInsert.ContainsKey ( tabelle ) ) {
                        _bulkInsert [ tabelle ] = new IPBulkInsert ( this, tabelle );
                    }
                    return _bulkInsert [ tabelle ];
                }
            } else {
                return base.GetInsert ( tabelle );
            }

        }

        public override Database GetDatabaseSession ( bool useConnectionPooling , bool closeConnectionAfterTransaction )
        {
            // The new session is the bulk-insert class as well, so its transactions gather inserts
            // the same way; it belongs to the calling thread.
            Database db = new BulkInsertSqlServerDatabase ( Dbenvironment );
            db.Parent = this;
            db.UseConnectionPooling = useConnectionPooling;
            db.CloseConnectionAfterTransaction = closeConnectionAfterTransaction;
            db.UseSynchronousLocking = UseSynchronousLocking;
            db.LockingTimeout = LockingTimeout;
            db.DefaultIsolationLevel = DefaultIsolationLevel;
            db.OwnedThread = Thread.CurrentThread;
            return db;

        }

        protected internal override bool CommitTransactionInternal ()
        {
            // When _dummyTransactions is not zero, no bulk copy runs and the gathered rows stay in
            // the dictionary; only the base commit is called.
            if ( this._dummyTransactions == 0 ) {
                SqlConnection connection = this.GetConnection () as SqlConnection;
                foreach ( KeyValuePair<string , IPBulkInsert> pair in _bulkInsert ) {
                    // KeepIdentity writes the identity values held in the DataTable, and passing
                    // the current transaction makes the copy part of it, so the base commit below
                    // commits these rows too; BulkCopyTimeout is in seconds.
                    using ( SqlBulkCopy copy = new SqlBulkCopy ( connection , System.Data.SqlClient.SqlBulkCopyOptions.KeepIdentity , this.GetCurrentTransaction () as SqlTransaction ) ) {
                        copy.BulkCopyTimeout = 200;
                        copy.DestinationTableName = pair.Key;
                        copy.WriteToServer ( pair.Value.GetDataTable () );
                    }
                }
                // Cleared only after every table was written; if WriteToServer throws, the entries
                // remain and the base commit is not reached.
                lock ( _bulkInsert ) {
                    _bulkInsert.Clear ();
                }
            }
            return base.CommitTransactionInternal ();
        }

        protected internal override bool RollBackTransactionInternal ()
        {
            try {
                // The gathered rows are dropped only when the base rollback returns true;
                // otherwise they stay for a later commit.
                bool ret = base.RollBackTransactionInternal ();
                if ( ret == true ) {
                    lock ( _bulkInsert ) {
                        _bulkInsert.Clear ();
                    }

                }
                return ret;
            } catch {
                throw;
            }
        }
    }
}
