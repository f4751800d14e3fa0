/*
 * Implements the ADO.NET layer of the database base class: it checks connection state, quotes
 * names in brackets, prefixes parameter names with "@", keeps a stack of open transactions and
 * runs parameterised non-query statements. Subclasses supply commands and parameters through
 * GetCommand and GetParameter. ExecuteNonQuery builds a command, adds one parameter per dictionary
 * entry, runs it under the optional connection lock and closes the connection afterwards when
 * pooling is on. BeginTransactionInternal pushes a transaction that stays on the stack until the
 * commit or rollback method pops it. Where nested transactions are not supported, inner begins
 * only raise a counter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Datenbank {
	[Serializable]
	public abstract class AdoDotNetDatabase : Database {
    /// <summary>
    /// Counts nested begins that opened no real transaction. Each commit or rollback uses up one of
    /// these before the stack is touched.
    /// </summary>
    protected int _dummyTransactions;
    protected Stack<IDbTransaction> _transactions = new Stack<IDbTransaction>();
    
    public AdoDotNetDatabase(DBEnvironment dbenvironment) : base(dbenvironment) {
		}
		
		public AdoDotNetDatabase(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		public abstract IDbDataParameter GetParameter(String feldname, Object wert, bool isNullable);
		
		public override string GetEncodedParameter(string paramName) {
			return "@" + paramName;
		}

		public abstract IDbCommand GetCommand(String acc_name);
		
    public IDbTransaction GetCurrentTransaction() {
      if (this._transactions.Count > 0) {
        return this._transactions.Peek();
      }
			return null;
		}

		public override String GetEncodedName(String name) {
			// Wraps the name and splits it at dots unless it already starts or ends with a
			// bracket. For example, "dbo.Kunde" becomes "[dbo].[Kunde]", while "[x" is returned
			// unchanged.
			if (!name.StartsWith("[") && !name.EndsWith("]"))
				return "[" + name.Replace(".", "].[") + "]";
			else
				return name;
		}

		protected override void closeConnection() {
			((IDbConnection)this._connection).Close();
		}

		public override bool IsOpen {
			get {
				if (this._connection == null)
					return false;

        return ((IDbConnection)this._connection).State == ConnectionState.Open;
			}
		}

		public override bool IsInTransaction {
			get {
				if (this._transactions.Count > 0 || this._dummyTransactions > 0)
					return true;
				else
					return false;
			}
		}

    protected internal override void BeginTransactionInternal(System.Data.IsolationLevel il) {

      // Without nested support, Begin, Begin, Commit, Commit runs one real transaction. The second
      // Begin sets the counter to 1. The first Commit lowers it and returns false, and the second
      // Commit pops and commits.
      if (!supportsCascadingTransactions && (this._transactions.Count > 0)) {
        this._dummyTransactions++;
        return;
      }
      else {
        this._transactions.Push(((IDbConnection)GetConnection()).BeginTransaction(il));
      }

    }
		
    protected internal override Boolean RollBackTransactionInternal() {

			if (_transactions.Count == 0)
				return true;

      if (this._dummyTransactions > 0) {
        this._dummyTransactions--;
        return false;
      }

			IDbTransaction trans = _transactions.Pop();
			trans.Rollback();
      // True tells the caller that the outermost transaction has ended, so the connection may be
      // closed.
      return this._transactions.Count == 0;
		}
		
    protected internal override Boolean CommitTransactionInternal() {

			if (_transactions.Count == 0)
				return true;

      if (this._dummyTransactions > 0) {
        this._dummyTransactions--;
        return false;
      }

      IDbTransaction trans = _transactions.Pop();
			trans.Commit();

      return this._transactions.Count == 0;
		}

		public override String ConvertToDistinctSql(String tmpSelect) {
			if (tmpSelect.Length > "SELECT".Length) {
				// Drops the first six characters whatever they are, so "SELECT a FROM t" becomes
				// "SELECT DISTINCT  a FROM t".
				return "SELECT DISTINCT " + tmpSelect.Remove(0, "SELECT".Length);
			}
			
			return tmpSelect;
		}

		public override int ExecuteNonQuery(String sql, Dictionary<string, Object> parameter) {
			IDbCommand oleDBCommand = GetCommand(sql);
			IDbDataParameter oleDBParameter = null;
			foreach (KeyValuePair<String, Object> p in parameter) {
				oleDBParameter = null;
				oleDBParameter = GetParameter(GetEncodedParameter( p.Key), p.Value, true);
				oleDBCommand.Parameters.Add(oleDBParameter);
			}
			
			int res = 0;
			try {
				if (!MonitorEnter(oleDBCommand.Connection))
					throw new BrivoNor.Datenbank.Exceptions.ConnectionInUseException();
				res = oleDBCommand.ExecuteNonQuery();
			}  finally {
				MonitorExit(oleDBCommand.Connection);
				oleDBCommand.Dispose();
				
				if (this.UseConnectionPooling) {
					CloseConnection();
				}
			}
			return res;
		}
	}
}
