/*
 * Forwards database calls to every DBEnvironment in a list, each with its own Database, in list
 * order. Transactions, closing and non-query commands run on each database in turn; row counts are
 * summed and query results are merged into one DataSet or DataTable. The first environment goes to
 * the base constructor, null when the list is empty. This object opens no connection of its own,
 * IsOpen is always false, and schema, limit and reader lookups that are not forwarded throw
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Datenbank.Database_Impl
{
    public class MultipleConnectionDatabase : Database
    {

        private List<DBEnvironment> _dbenvironments;

        public override bool ContainsTable ( string tabelle )
        {
            throw new NotImplementedException ( "Get Command not implemented!" );
        }

        /// <summary>
        /// True as soon as any one environment's database is in a transaction.
        /// </summary>
        public override bool IsInTransaction
        {
            get
            {
                foreach ( DBEnvironment environment in _dbenvironments ) {
                    if ( environment.Database.IsInTransaction ) {
                        return true;
                    }
                }
                return false;
            }
        }

        public override string[] GetTableNames ()
        {
            throw new System.NotImplementedException ();
        }

        /// <summary>
        /// An empty list hands null to the base class; a null list throws NullReferenceException
        /// when Count is read.
        /// </summary>
        public MultipleConnectionDatabase ( List<DBEnvironment> dbenvironments )
            : base (  ( dbenvironments.Count > 0 ? dbenvironments [ 0 ] : null ) )
        {
            this._dbenvironments = dbenvironments;
        }

        protected override void closeConnection ()
        {
            foreach ( DBEnvironment environment in _dbenvironments ) {
                environment.Database.CloseConnection ();
            }
        }

        /// <summary>
        /// Each database starts its own transaction with the same isolation level; if one throws,
        /// the loop stops and databases earlier in the list keep their open transactions.
        /// </summary>
        protected internal override void BeginTransactionInternal ( IsolationLevel il )
        {
            foreach ( DBEnvironment environment in _dbenvironments ) {
                environment.Database.BeginTransaction ( il );
            }
        }


        /// <summary>
        /// Every database rolls back in turn; the result is false whatever the inner rollbacks do.
        /// </summary>
        protected internal override bool RollBackTransactionInternal ()
        {
            foreach ( DBEnvironment environment in _dbenvironments ) {
                environment.Database.RollBackTransaction ();
            }
            return false;
        }



        /// <summary>
        /// Every database commits separately in list order; the result is false whatever the inner
        /// commits do.
        /// </summary>
        protected internal override bool CommitTransactionInternal ()
        {
            foreach ( DBEnvironment environment in _dbenvironments ) {
                environment.Database.CommitTransaction ();
            }
            return false;
        }

        public override void ExecuteNonQuery ( string cmd )
        {
            foreach ( DBEnvironment environment in _dbenvironments ) {
                environment.Database.ExecuteNonQuery ( cmd );
            }
        }

        public override int ExecuteNonQuery ( string sql , Dictionary<string , object> parameter )
        {
            int ret = 0;
            string rplSql;
            foreach ( DBEnvironment environment in _dbenvironments ) {
                rplSql = sql;
                foreach ( KeyValuePair<string , object> parameterEntry in parameter ) {
                    rplSql = rplSql.Replace ( GetEncodedParameter ( parameterEntry.Key ) , environment.Database.GetEncodedParameter ( parameterEntry.Key ) );
                }
                ret += environment.Database.ExecuteNonQuery ( rplSql , parameter );
            }
            return ret;
        }

        public override string GetEncodedParameter ( string paramName )
        {
            return "@" + paramName;
        }

        public override ReaderConnectionContainer GetDataReader ( string sql , Dictionary<string , object> parameters )
        {
            throw new NotImplementedException ( "Get Command not implemented!" );
        }

        /// <summary>
        /// Returns null; the connections belong to the databases in the list.
        /// </summary>
        protected override object openNewConnection ()
        {
            return null;
        }

        public override IPReader GetReader ( string sql )
        {
            // The wrapper gets the whole list and the SQL, so reading covers every environment.
            return new IPReaderWrapper ( _dbenvironments , sql );
        }

        public override string GetPrimaryKey ( string tabNam )
        {
            throw new NotImplementedException ( "Get Command not implemented!" );
        }

        /// <summary>
        /// Each database fills a fresh DataSet, and its table is merged into data. Failures are
        /// counted and only rethrown when the count equals the list size, which can happen only at
        /// the last environment: with three databases that all fail, the third one's exception is
        /// thrown, while any single success keeps the others' errors silent.
        /// </summary>
        public override void FillDataSet ( string sql , string tablename , DataSet data , Dictionary<string , object> parameter )
        {
            int nrExcepts = 0;
            Exception ex1 = null;
            foreach ( DBEnvironment environment in _dbenvironments ) {
                DataSet newData = new DataSet ();
                ex1 = null;
                try {
                    environment.Database.FillDataSet ( sql , tablename , newData , parameter );
                    if ( data.Tables.Contains ( tablename ) ) {
                        data.Merge ( newData.Tables [ tablename ] );
                    } else {
                        data.Merge ( newData.Tables [ tablename ] );
                    }
                } catch ( Exception e ) {
                    nrExcepts++;
                    ex1 = e;
                }
                if ( nrExcepts == _dbenvironments.Count ) {
                    throw ex1;
                }
            }
        }

        /// <summary>
        /// The first database's table becomes the result and later tables are merged into it; an
        /// empty list returns null.
        /// </summary>
        public override DataTable GetDataTable ( string sql )
        {
            DataTable ret = null; ;
            foreach ( DBEnvironment environment in _dbenvironments ) {
                DataSet newData = new DataSet ();
                DataTable newTable = environment.Database.GetDataTable ( sql );
                if ( ret != null ) {
                    ret.Merge ( newTable );
                } else {
                    ret = newTable;
                }
            }
            return ret;
        }

        public override string ConvertToLimitSql ( string tmpSelect , uint limit )
        {
            throw new NotSupportedException ( "Not Supported for this Database" );
        }

        public override bool IsOpen
        {
            get { return false; }
        }

        /// <summary>
        /// Wraps each dotted part in brackets unless the name starts with "[" or ends with "]":
        /// "dbo.Kunde" gives "[dbo].[Kunde]".
        /// </summary>
        public override string GetEncodedName ( string tabelle )
        {
            if ( !tabelle.StartsWith ( "[" ) && !tabelle.EndsWith ( "]" ) ) {
                return "[" + tabelle.Replace ( "." , "].[" ) + "]";
            }
            return tabelle;
        }
    }
}
