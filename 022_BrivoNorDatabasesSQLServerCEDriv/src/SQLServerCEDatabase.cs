/*
 * Implements the SQL Server Compact variant of the AdoDotNetDatabase abstraction: schema queries
 * for tables, primary keys and identity values, database file creation and existence checks, and
 * command, parameter, reader and data-set handling over SqlCe types. Commands come from
 * GetCommand, which binds the connection from GetConnection plus any current transaction;
 * ExecuteNonQuery, GetDataReader and FillDataSet all build on it. ExecuteNonQuery and the plain
 * FillDataSet path hold MonitorEnter/MonitorExit on the connection and, when UseConnectionPooling
 * is on, close it after each call. Opening a connection upgrades a database file in an outdated
 * format and retries. Transactions start at ReadCommitted whatever level is requested.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Text;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.Databases.SQLServerCEDriver
{
    [Serializable]
    public class SQLServerCEDatabase : AdoDotNetDatabase
    {
        /// <summary>
        /// Counts user tables (type U) in sys.objects whose id matches the encoded table name, and
        /// any nonzero count means the table is present; single quotes are doubled so the name
        /// stays inside the N'...' literal.
        /// </summary>
        public override bool ContainsTable(string tabelle)
        {
            return GetSqlRes("SELECT count(*) FROM sys.objects WHERE object_id = OBJECT_ID(N'" + GetEncodedName(tabelle).Replace("'", "''") + "') AND type in (N'U')") != 0;
        }

        /// <summary>
        /// Reads the Data Source file path from the connection string and checks it on disk,
        /// without opening the database.
        /// </summary>
        public override bool Exists
        {
            get { return System.IO.File.Exists(new SqlCeConnection(Dbenvironment.DBConnectionString).DataSource); }
        }

        /// <summary>
        /// Creates the database file named by the connection string, and the engine is disposed
        /// right after.
        /// </summary>
        public override void CreateDatabase()
        {
            using (SqlCeEngine engine = new SqlCeEngine(Dbenvironment.DBConnectionString))
            {
                engine.CreateDatabase();
            }
        }

        /// <summary>
        /// Lists each table name once from the information schema.
        /// </summary>
        public override string[] GetTableNames()
        {
            IPReader r = GetReader("select distinct Table_Name as name from information_schema.tables");

            List<string> sa = new List<string>();

            while (r.Read())
                sa.Add(r.GetString("name"));

            r.Close();

            return sa.ToArray();
        }

        #region Constructors

        /// <summary>
        /// Deserialization constructor for the Serializable attribute; restoring state is left to
        /// the base class.
        /// </summary>
        public SQLServerCEDatabase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        public SQLServerCEDatabase(DBEnvironment dbenvironment)
            : base(dbenvironment)
        {
        }

        #endregion

        /// <summary>
        /// The requested level is ignored: every transaction starts at ReadCommitted.
        /// </summary>
        protected override void BeginTransactionInternal(IsolationLevel il)
        {
            base.BeginTransactionInternal(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// returns a new parameter
        /// </summary>
        /// <param name="feldname">the name of the parameter/field/value to get</param>
        /// <param name="wert">the value in the field, or the Type of the parameter (you can pass e.g. typeof(int) for an integer parameter)</param>
        public override IDbDataParameter GetParameter(string feldname, object wert, bool isNullable)
        {
            SqlCeParameter p = null;

            // A Type as value means a typed placeholder: the parameter starts as DBNull, only
            // byte[] gets an explicit Binary type, and for other types the type is left to the
            // provider.
            if (wert is Type)
            {
                p = new SqlCeParameter(feldname, DBNull.Value);

                if (wert == typeof(byte[]))
                {
                    p.SqlDbType = System.Data.SqlDbType.Binary;
                }
            }
            else
            {
                p = new SqlCeParameter(feldname, wert);
            }

            p.IsNullable = isNullable;
            return p;
        }

        public override void ExecuteNonQuery(string cmd)
        {
            SqlCeCommand command = (SqlCeCommand)GetCommand(cmd);

            // If the connection lock can't be taken, ConnectionInUseException is thrown before
            // execution, and the finally block still runs.
            try
            {
                if (!MonitorEnter(command.Connection))
                    throw new ConnectionInUseException();
                command.ExecuteNonQuery();
            }
            finally
            {
                // MonitorExit is guarded so an exception from it can't stop the command disposal
                // and pooled close below, including when the lock was never taken.
                try
                {
                    MonitorExit(command.Connection);
                }
                catch
                {
                }
                command.Dispose();

                // With pooling, the connection is closed after each statement instead of being
                // kept open.
                if (UseConnectionPooling)
                    CloseConnection();
            }
        }

        /// <summary>
        /// Reports that this driver does not support nested transactions.
        /// </summary>
        protected override bool supportsCascadingTransactions { get { return false; } }

        public override IDbCommand GetCommand(string acc_name)
        {
            SqlCeCommand cmd = new SqlCeCommand(acc_name, (SqlCeConnection)GetConnection());

            // Commands join the current transaction when one exists; otherwise they run without a
            // transaction.
            if (GetCurrentTransaction() != null)
            {
                cmd.Transaction = (SqlCeTransaction)GetCurrentTransaction();
            }

            return cmd;
        }

        public override ReaderConnectionContainer GetDataReader(string sql, Dictionary<string, object> parameters)
        {
            SqlCeCommand cmd = (SqlCeCommand)GetCommand(sql);
            cmd.Connection = (SqlCeConnection)GetConnection();

            // Every entry becomes a nullable parameter through GetParameter, so a Type value
            // yields a typed DBNull placeholder.
            if (parameters != null && parameters.Count > 0)
            {
                foreach (KeyValuePair<String, Object> kvp in parameters)
                {
                    cmd.Parameters.Add(GetParameter(kvp.Key, kvp.Value, true));
                }
            }

            return new ReaderConnectionContainer(cmd, CommandBehavior.Default);           
        }

        /// <summary>
        /// Maps an isolation level to its T-SQL spelling; Chaos, Unspecified, Snapshot and any
        /// unlisted value give "Unknown".
        /// </summary>
        private string getTSQLIsolationLevel(IsolationLevel isolevel)
        {
            switch (isolevel)
            {
                case IsolationLevel.Chaos:
                case IsolationLevel.Unspecified:
                case IsolationLevel.Snapshot:
                    break;
                case IsolationLevel.ReadUncommitted:
                    return "Read Uncommitted";
                case IsolationLevel.ReadCommitted:
                    return "Read Committed";
                case IsolationLevel.RepeatableRead:
                    return "Repeatable Read";
                case IsolationLevel.Serializable:
                    return "Serializable";
            }
            return "Unknown";
        }

        protected override void closeConnection()
        {
            base.closeConnection();
        }

        /// <summary>
        /// A file in an outdated format is upgraded in place and the open is retried recursively;
        /// any other SqlCe error becomes an EstablishConnectionException carrying the full
        /// exception text.
        /// </summary>
        protected override object openNewConnection()
        {
            SqlCeConnection conn = null;

            try
            {
                conn = new SqlCeConnection(Dbenvironment.DBConnectionString);
                conn.Open();
            }
            catch (SqlCeException ex)
            {
                if (ex is SqlCeInvalidDatabaseFormatException)
                {
                    // The failed connection is disposed before the engine upgrade works on the
                    // file.
                    if (conn != null)
                        conn.Dispose();

                    using (SqlCeEngine repairEngine = new SqlCeEngine(Dbenvironment.DBConnectionString))
                    {
                        repairEngine.Upgrade();
                    }

                    return openNewConnection();
                }
                else
                {
                    throw new EstablishConnectionException("Error while trying to connect to the database\n\n" + ex.ToString(), ex);
                }
            }

            return conn;

        }

        /// <summary>
        /// Returns the primary key columns in key order, joined with commas: a key on Id then Nr
        /// yields "Id,Nr", and a table without one yields an empty string.
        /// </summary>
        public override string GetPrimaryKey(string tabNam)
        {
            IPReader r = GetReader("select c.name as PKName from sysindexes i join sysobjects o ON i.id = o.id join sysobjects pk ON i.name = pk.name AND pk.parent_obj = i.id AND pk.xtype = 'PK' join sysindexkeys ik on i.id = ik.id and i.indid = ik.indid join syscolumns c ON ik.id = c.id AND ik.colid = c.colid where o.name = '" + tabNam.Replace("'", "''") + "' order by ik.keyno");
            List<string> sa = new List<string>();

            while (r.Read())
                sa.Add(r.GetString("PKName"));

            r.Close();

            return string.Join(",", sa.ToArray());
        }

        public override void FillDataSet(string sql, string tablename, DataSet data, Dictionary<String, Object> parameter)
        {
            try
            {
                // Queries starting with shape, ignoring case and leading whitespace, go to the
                // shape facade instead of a plain adapter fill.
                if (sql.TrimStart().StartsWith("shape", StringComparison.CurrentCultureIgnoreCase))
                {
                    Database d = this;

                    try
                    {
                        // With pooling, the facade works on a separate session that is closed
                        // afterwards; without pooling this instance is used and left open.
                        if (UseConnectionPooling)
                            d = GetDatabaseSession(false, true);

                        BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl.SQLServerShapeFacade.FillDataSet(d, data, tablename, sql, parameter);
                    }
                    finally
                    {
                        if (UseConnectionPooling)
                            d.CloseConnection();
                    }
                }
                else
                {
                    SqlCeCommand cmd = (SqlCeCommand)GetCommand(sql);

                    if (parameter != null && parameter.Count > 0)
                    {
                        foreach (KeyValuePair<String, Object> kvp in parameter)
                        {
                            cmd.Parameters.Add(GetParameter(kvp.Key, kvp.Value, true));
                        }
                    }

                    SqlCeDataAdapter adapter = new SqlCeDataAdapter(cmd);

                    // The adapter fill holds the connection lock; a busy connection throws
                    // ConnectionInUseException before anything is read.
                    if (!MonitorEnter(adapter.SelectCommand.Connection))
                        throw new ConnectionInUseException();
                    try
                    {
                        adapter.Fill(data, tablename);
                    }
                    finally
                    {
                        MonitorExit(adapter.SelectCommand.Connection);

                        if (UseConnectionPooling)
                            CloseConnection();
                    }
                }
            }
            catch (System.Data.SqlServerCe.SqlCeException e)
            {
                throw e;
            }
        }

        public override DataTable GetDataTable(string sql)
        {
            try
            {
                DataSet D = new DataSet();
                // The result lands in a table named Daten, and the first table of the set is
                // returned.
                base.FillDataSet(sql, "Daten", D);

                return D.Tables[0];
            }
            catch (SqlCeException e)
            {
                throw e;
            }
        }

        public override long GetLastIDValue()
        {
            IPReader reader = null;

            long ret = 0;
            try
            {
                reader = GetReader("Select @@IDENTITY");
                if (reader.Read())
                {
                    // @@IDENTITY arrives as a decimal and is converted to long. With no row, 0 is
                    // returned.
                    ret = (long)reader.GetDecimal(0);
                }
            }
            finally
            {
                // Closing in finally keeps the reader from staying open when Read or the
                // conversion throws.
                if (reader != null)
                    reader.Close();
            }

            return ret;
        }

        public override string ConvertToLimitSql(string tmpSelect, uint limit)
        {
            // Only the first exact uppercase "SELECT " is rewritten: "SELECT a FROM t" with
            // limit 10 becomes "Select TOP (10) a FROM t".
            int pos = tmpSelect.IndexOf("SELECT ", StringComparison.Ordinal);
            if (pos < 0)
            {
                return tmpSelect;
            }
            // Text before the match, such as leading spaces, is kept, and the TOP clause takes the
            // place of the matched keyword.
            return tmpSelect.Substring(0, pos) + "Select TOP (" + limit + ") " + tmpSelect.Substring(pos + "SELECT ".Length);
        }
    }
}
