/*
 * Provides the SQL Server implementation using System.Data.SqlClient. Each new connection is
 * opened with ARITHABORT on and the default isolation level set, and every command created gets
 * the current transaction and a command timeout. Nested transactions are reported as unsupported,
 * so inner begins are only counted by the base class. Queries run against system catalog views to
 * list tables and primary key columns. FillDataSet passes statements starting with "shape" to
 * SQLServerShapeFacade and fills all others through a SqlDataAdapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Text;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank.Database_Impl.SQLServerShapeImpl;


namespace BrivoNor.Datenbank.Database_Impl {
	[Serializable]
	public class SQLServerDatabase : AdoDotNetDatabase {
		#region Memebervariabl
		/// <summary>
		/// Seconds applied to every command created by GetCommand.
		/// </summary>
		private int _commandTimeout = 60;
		#endregion

		#region Properties
		public int CommandTimeout {
			get { return _commandTimeout; }
			set { this._commandTimeout = value; }
		}

		public override bool ContainsTable(String tabelle) {
			// Counts user tables (type U) whose object id matches the bracketed name, with single
			// quotes doubled so the name stays inside the literal.
			if (0 != GetSqlRes("SELECT count(*) FROM sys.objects WHERE object_id = OBJECT_ID(N'" + GetEncodedName(tabelle).Replace("'","''") + "') AND type in (N'U')"))
				return true;
			else
				return false;
		}

    public override string[] GetTableNames() {
      // Returns names as "schema.table", distinct and sorted.
      IPReader reader = GetReader("select distinct OBJECT_Schema_NAME(object_id)+'.'+Object_Name(Object_id) as name from sys.objects where type in (N'U') order by OBJECT_Schema_NAME(object_id)+'.'+Object_Name(Object_id)");
      List<String> list = new List<string>();
      while (reader.Read())
        list.Add(reader.GetString("name"));
      reader.Close();
      return list.ToArray();
    }


    #endregion

    #region Constructor
    public SQLServerDatabase(SerializationInfo info, StreamingContext context) : base(info,context) {
		}

		public SQLServerDatabase(DBEnvironment dbenvironment) : base(dbenvironment) {
		}
		#endregion

		#region Methods

		public override IDbDataParameter GetParameter(String feldname, Object wert, bool isNullable) {
			SqlParameter sqlParameter = null;
			// Passing a Type instead of a value makes a typed null. The value is DBNull, and
			// typeof(byte[]) also sets the parameter type to Binary.
			if (wert is System.Type) {
				sqlParameter = new SqlParameter(feldname, System.DBNull.Value);
        if (wert == (object)typeof(byte[])) {
          sqlParameter.SqlDbType = SqlDbType.Binary;
        }
			}else {
				sqlParameter = new SqlParameter(feldname,wert);
			}

			sqlParameter.IsNullable = isNullable;
			return sqlParameter;
		}

		public override void ExecuteNonQuery(String cmd) {
			IDbCommand sqlCommand = GetCommand(cmd);
			// This is skipped when synchronous locking is off. When it is on, a lock not obtained
			// within LockingTimeout raises ConnectionInUseException before anything runs.
			if (!MonitorEnter(sqlCommand.Connection))
				throw new ConnectionInUseException();
			try {
				sqlCommand.ExecuteNonQuery();
			}
			finally {
				try {
					// Kann vorkommen, wenn das sqlStatement wegen Currupted Database Fehler geworfen hat.
					MonitorExit(sqlCommand.Connection);
				} catch {
				}
				sqlCommand.Dispose();
				if (this.UseConnectionPooling) {
					CloseConnection();
				}
			}
		}

		protected override bool supportsCascadingTransactions {
			get {
				// This makes the base class count nested begins instead of opening inner SQL
				// Server transactions.
				return false;
			}
		}

		

		public override IDbCommand GetCommand(String acc_name) {
			SqlCommand command = new SqlCommand(acc_name, (SqlConnection)GetConnection());      
			// Commands must join the open transaction, or SqlClient rejects them on a connection
			// that has one.
			if (this.GetCurrentTransaction() != null) {
				command.Transaction = (SqlTransaction)GetCurrentTransaction();
			}
			command.CommandTimeout = _commandTimeout;
			return command;
		}

    public override ReaderConnectionContainer GetDataReader(String sql, Dictionary<String, Object> parameters) {
			SqlCommand cmd = (SqlCommand)this.GetCommand(sql);
			
			// GetCommand already set this connection. GetConnection returns the same open
			// connection unless it was closed in between.
			cmd.Connection  = (SqlConnection)GetConnection();
			if (parameters != null && parameters.Count > 0) {
				foreach (KeyValuePair<String, Object> p in parameters) {
					cmd.Parameters.Add(this.GetParameter(p.Key, p.Value, true));
				}
			}

			return new ReaderConnectionContainer(cmd,CommandBehavior.Default);
		}

		private String getTSQLIsolationLevel(IsolationLevel isolevel) {
			switch (isolevel) {
				case System.Data.IsolationLevel.ReadUncommitted:
					return "Read Uncommitted";
				case System.Data.IsolationLevel.ReadCommitted:
					return "Read Committed";
				case System.Data.IsolationLevel.RepeatableRead:
					return "Repeatable Read";
				case System.Data.IsolationLevel.Serializable:
					return "Serializable";
				default:
					// Levels such as Snapshot or Chaos map here, and openNewConnection then leaves
					// the server default in place.
					return "Unknown";
			}
		}

		protected override void closeConnection() {
			base.closeConnection();
		}

		protected override Object openNewConnection() {

      SqlConnection _connection;
      try{
      
			 _connection = new SqlConnection(this.Dbenvironment.DBConnectionString);
			
			_connection.Open();
			
			SqlCommand temp = new SqlCommand("SET ARITHABORT ON", _connection);
			temp.ExecuteNonQuery();
		  if (this.getTSQLIsolationLevel(DefaultIsolationLevel) != "Unknown") {
				temp = new SqlCommand("set transaction isolation level " + getTSQLIsolationLevel(DefaultIsolationLevel), _connection);
				temp.ExecuteNonQuery();
			}
			return _connection;
     } catch(SqlException se){
        // Any SqlException while opening or configuring the connection is wrapped, with its full
        // text kept in the message.
        throw new EstablishConnectionException("Error while trying to connect to the database\n\n" + se.ToString(), se);
     }
		}
		
		public override String GetPrimaryKey(String tabNam) {
			// Lists the primary key's column names ordered by key position, and the caller joins
			// them with commas. A table without a key gives an empty string.
			IPReader r = this.GetReader("select c.name as PKName from sysindexes i join sysobjects o ON i.id = o.id join sysobjects pk ON i.name = pk.name AND pk.parent_obj = i.id AND pk.xtype = 'PK' join sysindexkeys ik on i.id = ik.id and i.indid = ik.indid join syscolumns c ON ik.id = c.id AND ik.colid = c.colid where o.name = '" + tabNam.Replace("'","''") + "' order by ik.keyno");
			List<string> list = new List<string>();
			while (r.Read()) {
				list.Add(r.GetString("PKName"));
			}

			r.Close();
			return String.Join(",", list.ToArray());
		}

		public override void FillDataSet(String sql, String tablename, DataSet data, Dictionary<string, object> parameter) {
			try {
				if (sql.TrimStart().StartsWith("shape", StringComparison.CurrentCultureIgnoreCase)) {

					Database database = this;
					try {
						if (this.UseConnectionPooling)
							database = GetDatabaseSession(false, true); 
						SQLServerShapeFacade.FillDataSet(database, data, tablename, sql, parameter);
					} finally {
						if (this.UseConnectionPooling)
							database.CloseConnection();
					}
				}
				else {
					SqlCommand sqlCmd = (SqlCommand)GetCommand(sql);
					if (parameter != null && parameter.Count > 0) {
						foreach (KeyValuePair<String, Object> p in parameter) {
							sqlCmd.Parameters.Add(this.GetParameter(p.Key, p.Value, true));
						}
					}
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCmd);
					// The connection is locked for the whole fill and released afterwards, with
					// the connection closed too when pooling is on.
					if (!MonitorEnter(sqlDataAdapter.SelectCommand.Connection))
						throw new ConnectionInUseException();
					try {
						sqlDataAdapter.Fill(data, tablename);
					} finally {
						MonitorExit(sqlDataAdapter.SelectCommand.Connection);
						if (this.UseConnectionPooling) {
							this.CloseConnection();
						}
					}
				}
			}
			catch (SqlException sqlExc) {
				throw sqlExc;
			}
		}

		public override DataTable GetDataTable(String sql) {
			try {
				DataSet data = new DataSet();
				FillDataSet(sql, "Daten", data);
				// The results land in a table named "Daten", and only the first table of the set
				// is returned.
				return data.Tables[0];
			}
			catch (SqlException sqlExc) {
				throw sqlExc;
			}
		}
		
		public override long GetLastIDValue() {
			IPReader reader = null;
			long result = 0;
			try {
				reader = GetReader("Select @@IDENTITY");
				if (reader.Read()) {
					// @@IDENTITY arrives as decimal and is converted to long. With
					// no row, the result is 0.
					result = (long) reader.GetDecimal(0);
				}
			}
			finally {
				if (reader != null)
					reader.Close();
			}

			return result;
		}

    public override string ConvertToLimitSql(string tmpSelect, uint limit) {
      if (tmpSelect.Length > "SELECT".Length) {
        // Removes the first six characters, so "SELECT a FROM t" with limit 5 becomes "SELECT TOP
        // (5)  a FROM t". Strings of six characters or fewer are returned unchanged.
        return "SELECT TOP (" + limit.ToString() + ") " + tmpSelect.Remove(0, "SELECT".Length);
      }

      return tmpSelect;
    }
    #endregion
  }
}
