/*
 * Defines the abstract base for a database session: connection opening and closing, transaction
 * bookkeeping, scalar query helpers and serialization by reference. Settings are copied from a
 * DBEnvironment at construction. GetConnection opens a connection lazily through getNewConnection,
 * which calls the subclass's openNewConnection and raises ConnectionOpened. BeginTransaction may
 * hand back a separate session created through the environment, and commit or rollback must then
 * be called on that returned object. That session closes its connection when its outermost
 * transaction ends. Serialization writes only the environment's position in the global list, and
 * deserialization replaces the object with that environment's Database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using System.Threading;

namespace BrivoNor.Datenbank {

	public enum DatabaseState
	{
		Operative,
		Unoperative,
		OnlyForTrasaction
	}

	/// <summary>
	/// Base class for database impl. classes
	/// </summary>
	[Serializable]
	public abstract class Database : IDisposable, ISerializable,IObjectReference{
		#region Membervariables

		protected object _connection;
		private string _name = "";
		private bool _useConnectionPooling;
		private bool _useSynchronousLocking;
		private bool _closeConnectionAfterTransaction;
		/// <summary>
		/// Milliseconds that MonitorEnter waits for a lock when synchronous locking is on.
		/// </summary>
		private int _lockingTimeout = 2000;
		/// <summary>
		/// Position of this database's environment in the global environment list, written by
		/// GetObjectData and read back by GetRealObject. A value of -1 means unknown.
		/// </summary>
		private int _index = -1;
		private Thread _ownedThread;
		private object _transactionObject;
		private IsolationLevel _defaultIsolationLevel = IsolationLevel.ReadCommitted;
		private DatabaseState _databaseState;
		
		/// <summary>
		/// Transaction has begun or were rollbacked or committed
		/// </summary>
		private EventHandler<TransactionEventArgs> _OnTransactionChanged = null;

		private DBEnvironment _dbenvironment;

		/// <summary>
		/// Shared across all instances. It rises when BeginTransaction opens a separate session and
		/// falls when such a session's outermost transaction ends with its connection closed.
		/// </summary>
		private static volatile int _transactionCount;

		/// <summary>
		/// Constructor for deserializing
		/// </summary>
		public Database(SerializationInfo info, StreamingContext context) {
			// Only the index is restored. GetRealObject then swaps this object for the live
			// Database of that environment.
			this._index = info.GetInt32("Index");
    }

		/// <summary>
		/// Instantiating Database Connection Object with the given Database Settings.
		/// You may instantiating more than one Database Object 
		/// </summary>
		public Database(DBEnvironment dbenvironment) : base() {

			this._dbenvironment = dbenvironment;
			this._useConnectionPooling = this._dbenvironment.UseConnectionPooling;
			this._useSynchronousLocking = this._dbenvironment.UseSynchronousLocking;
			this._defaultIsolationLevel = this._dbenvironment.DefaultIsolationLevel;
			this._lockingTimeout = this._dbenvironment.LockingTimeout;
			String tmpDBSource = dbenvironment.DataSource;
			// The name is the part of the data source after the last backslash, so "srv\inst"
			// gives "inst". With no backslash the index is -1 and the whole string is kept.
			int index = tmpDBSource.LastIndexOf("\\");
			this._name = tmpDBSource.Substring(index+1, tmpDBSource.Length - index -1);

		}

		#endregion

		protected Database() : base() {
		}

		#region Abstract Methods
		/// <summary>
		/// Closes the connection to the database
		/// </summary>
		protected abstract void closeConnection();
		public abstract void ExecuteNonQuery(String cmd);
		public abstract int ExecuteNonQuery(String sql, Dictionary<String, Object> parameter);
		/// <summary>
		/// Open new Database Connection 
		/// </summary>
		protected abstract Object openNewConnection();
		/// <summary>
		/// Returns whether connection to database is open or not.
		/// </summary>
		public abstract bool IsOpen { get; }
		public abstract ReaderConnectionContainer GetDataReader(String sql, Dictionary<String, Object> parameters);
    public abstract string GetEncodedParameter(string paramName);
		protected internal abstract void BeginTransactionInternal(System.Data.IsolationLevel il);
		protected internal abstract Boolean RollBackTransactionInternal();
		protected internal abstract Boolean CommitTransactionInternal();
		/// <summary>
		/// Returns whether instance of database is in transaction or not.
		/// </summary>
		public abstract bool IsInTransaction { get; }
		public abstract String GetPrimaryKey(String tabNam);
		public abstract void FillDataSet(String sql, String tablename, DataSet data, Dictionary<String, Object> parameter);

		public abstract DataTable GetDataTable(String sql);

    public abstract Boolean ContainsTable(String tabelle);
    public abstract string[] GetTableNames();
    public abstract string ConvertToLimitSql(string tmpSelect, uint limit);
		#endregion

		public DatabaseState DatabaseState {
			get { return _databaseState; }
		}

    /// <summary>
    /// Handlers are added and removed without a lock. Each loop builds a new delegate and retries
    /// whenever another thread changed the field between the read and the CompareExchange.
    /// </summary>
    public event EventHandler<TransactionEventArgs> TransactionChanged {
      add {
        EventHandler<TransactionEventArgs> initial = _OnTransactionChanged;
        EventHandler<TransactionEventArgs> assumed;

        do {
          assumed = initial;

          EventHandler<TransactionEventArgs> oCMC = (EventHandler<TransactionEventArgs>)Delegate.Combine(assumed, value);
          initial = System.Threading.Interlocked.CompareExchange(ref _OnTransactionChanged, oCMC, assumed);
        } while (initial != assumed);
      }
      remove {
        EventHandler<TransactionEventArgs> initial = _OnTransactionChanged;
        EventHandler<TransactionEventArgs> assumed;

        do {
          assumed = initial;

          EventHandler<TransactionEventArgs> oCMC = (EventHandler<TransactionEventArgs>)Delegate.Remove(assumed, value);
          initial = System.Threading.Interlocked.CompareExchange(ref _OnTransactionChanged, oCMC, assumed);
        } while (initial != assumed);
      }
    }

		protected void OnTransactionChanged(TransactionEventArgs t) {
      // The field is read once into a local, so a concurrent remove cannot make it null between
      // the check and the Invoke.
      EventHandler<TransactionEventArgs> handler = _OnTransactionChanged;
      if (handler != null)
        handler.Invoke(this, t);
		}
		
		
		public object TransactionObject {
			get {
				return _transactionObject;
			}
			set {
				_transactionObject = value;
			}
		}

		public Thread OwnedThread {
			get { return _ownedThread; }
			set { _ownedThread = value; }
		}

		public bool CloseConnectionAfterTransaction {
			get { return _closeConnectionAfterTransaction; }
			set { _closeConnectionAfterTransaction = value; }
		}

		public int LockingTimeout {
			get { return _lockingTimeout; }
			set { _lockingTimeout = value; }
		}

		public bool UseSynchronousLocking {
			get { return _useSynchronousLocking; }
			set { _useSynchronousLocking = value; }
		}

		public bool UseConnectionPooling {
			get { return _useConnectionPooling; }
			set { _useConnectionPooling = value; }
		}

		public String Name {
			get { return _name; }
			set { _name = value; }
		}

		public DBEnvironment Dbenvironment {
			get { return _dbenvironment; }
			set { _dbenvironment = value; }
		}

		#region Methods
		public void CloseConnection()  {
			if (_connection != null) {
				if (IsOpen) {
					closeConnection();
					// A session opened only for a transaction falls back to Operative on close,
					// and it takes back pooling and the close-after-transaction flag from the
					// environment defaults.
					if (this.DatabaseState == DatabaseState.OnlyForTrasaction) {
						_databaseState = DatabaseState.Operative;
						this.UseConnectionPooling = this.Dbenvironment.UseConnectionPooling;
						CloseConnectionAfterTransaction = false;
					}
					this.OnConnectionClosed(this._connection);
				}
			}
		}

		public String DBPassword {
			get {
				return _dbenvironment.DBPassword;
			}
		}

		public String DataSource {
			get {
				return _dbenvironment.DataSource;
			}
		}

		/// <summary>
		/// With synchronous locking off this always returns true and nothing is locked. Otherwise
		/// it returns false when the lock is not obtained within the timeout.
		/// </summary>
		public bool MonitorEnter(Object objectToLock){
			if (!_useSynchronousLocking)
				return true;
			else
				return Monitor.TryEnter(objectToLock, _lockingTimeout);
		}

		/// <summary>
		/// Exceptions from Monitor.Exit are swallowed. This lets finally blocks call it even when
		/// the matching enter failed and the lock is not held.
		/// </summary>
		public void MonitorExit(Object objectToLock) {
			if(_useSynchronousLocking)
				try {
					Monitor.Exit(objectToLock);
				} 
				catch (SynchronizationLockException) {
				} catch (Exception) {
				}
		}

		/// <summary>
		///  This method executes a series of SQL INSERT, UPDATE, or DELETE statements.
		///  This method supports batch SQL statements.
		/// </summary>
		public virtual void ExecuteNonQuery(String cmd, String scriptDelimiter) {
			// The delimiter is used as a regular expression. With ";" the input "A;B;" splits into
			// "A", "B" and "", and parts that are empty after trimming line breaks and spaces are
			// skipped.
			if (!String.IsNullOrEmpty(scriptDelimiter)) {
				Regex splitter = new Regex(scriptDelimiter, RegexOptions.None);
				string[] statements = splitter.Split(cmd);
				foreach (string statement in statements) {
					if (!String.IsNullOrEmpty(statement.Trim('\r', '\n', ' ')))
						this.ExecuteNonQuery(statement);
				}
				return;
			}
				
			this.ExecuteNonQuery(cmd);
		}

		public virtual long GetLastIDValue() {
			// GetSqlRes reads the value as int and returns -1 when no row comes back.
			return GetSqlRes("SELECT @@IDENTITY");
		}

		/// <summary>
		///  Method checks, if database exists or not.
		///  if database exists then return true otherwise return false.
		/// </summary>
		public virtual bool Exists {
			get {
				throw new NotImplementedException();
			}
		}

		/// <summary>
		///  Method implements NotImplementedException.
		/// </summary>
		public virtual void CreateDatabase() {
			throw new NotImplementedException();
		}

		public virtual void CopyDataTableToNewTable(DataTable dataTable) {
			throw new NotImplementedException();
		}

		/// <summary>
		/// Instantiate new connection,  without closing existing connection
		/// </summary>
		public void Connect() {
			_connection = this.getNewConnection();
		}

		/// <summary>
		/// Establish a connection to the database if it's not yet established
		/// </summary>
		public Object GetConnection() {
			// This is a double check: the state is tested again after taking the lock, so two
			// threads racing here open only one connection.
			if ((!this.IsOpen || _connection == null)) {
				if (!MonitorEnter(this))
					throw new ConnectionInUseException();

				try {
					if ((!this.IsOpen || _connection == null)) {
						_connection = getNewConnection();
					}
				} 
				finally {
					MonitorExit(this);
				}
			}
			return _connection;
		}

    public event ConnectionOpenedHandler ConnectionOpened;
    public event ConnectionClosedHandler ConnectionClosed;


    protected void OnConnectionClosed(object connection) {
      if (ConnectionClosed != null) {
        ConnectionClosed(this, new ConnectionEventArgs(connection));
      }
    }

    protected void OnConnectionOpened(object connection) {
      if (ConnectionOpened != null) {
        ConnectionOpened(this, new ConnectionEventArgs(connection));
      }
    }

    protected Object getNewConnection() {
      // Callers reach this only after seeing a closed or missing connection. An open one, or an
      // Unoperative state, raises an exception instead of replacing it.
      if (IsOpen)
        throw new ConnectionAlreadyOpenException();
      if (this.DatabaseState == DatabaseState.Unoperative)
        throw new DatabaseInUnoperativeStateException();
      
      Object newConnection = openNewConnection();
      // ConnectionOpened fires before the connection is stored in _connection by the caller.
      this.OnConnectionOpened(newConnection);
      return newConnection;
    }

    public Database Parent {
      get;set;
    }

    Database getRootDatabase(Database database){
      // Walks the Parent chain set by GetDatabaseSession up to the session that has no parent.
      if (database.Parent == null)
        return database;
      return getRootDatabase(database.Parent);
    }
    public Database RootDatabase{
      get { return getRootDatabase(this); }
    }
    
		public virtual Database GetDatabaseSession(bool useConnectionPooling, bool closeConnectionAfterTransaction) {
			// The session comes from the environment, and then this database's locking, timeout
			// and isolation settings are copied onto it. Its owning thread is the caller's thread.
			Database copiedDB = this.Dbenvironment.GetDatabase();
			copiedDB.Parent = this;
			copiedDB.UseConnectionPooling = useConnectionPooling;
			copiedDB.CloseConnectionAfterTransaction = closeConnectionAfterTransaction;
			copiedDB.UseSynchronousLocking = this.UseSynchronousLocking;
			copiedDB.LockingTimeout = this.LockingTimeout;
			copiedDB.DefaultIsolationLevel = this.DefaultIsolationLevel;
			copiedDB.OwnedThread = System.Threading.Thread.CurrentThread;
			return copiedDB;
		}

		public Database GetDatabaseSession(bool useConnectionPooling) {
			return this.GetDatabaseSession(useConnectionPooling, CloseConnectionAfterTransaction);
		}

		public Database GetDatabaseSession() {
			return this.GetDatabaseSession(this.UseConnectionPooling, this.CloseConnectionAfterTransaction);
		}

		/// <summary>
		/// With pooling on, the connection is closed after each request so that it is not held
		/// between calls.
		/// </summary>
		protected void dbRequestReady() {
			if (_useConnectionPooling) {
				CloseConnection();
			}
		}

		public virtual ReaderConnectionContainer GetDataReader(String sql) {
			return this.GetDataReader(sql, null);
		}

		protected String GetSelect(String sql) {
			// The check ignores case and leading whitespace, so "Kunde" becomes "Select * from
			// Kunde" while " select x" is kept as is.
			if (!sql.ToLower().TrimStart().StartsWith("select"))
				return "Select * from " + sql;
			else
				return sql;
		}

		public virtual IPReader GetReader(String sql) {
			return new IPReader(this, sql);
		}

		public virtual IPInsert GetInsert(string tabelle) {
			return new IPInsert(this,tabelle);
		}

		public virtual IPUpdate GetUpdate(string tabelle) {
			return new IPUpdate(this, tabelle);
		}

		public virtual IPDelete GetDelete(string tabelle) {
			return new IPDelete(this, tabelle);
		}

		protected virtual bool supportsCascadingTransactions {
			get { return true; }
		}

		public IsolationLevel DefaultIsolationLevel {
			get { return _defaultIsolationLevel; }
			set { _defaultIsolationLevel = value; }
		}

		public Database BeginTransaction(){
			return this.BeginTransaction(_defaultIsolationLevel);
		}

		public Database BeginTransaction(IsolationLevel il){

			Database copiedDB = null;
      // With pooling on, or in the Unoperative state, the transaction runs on a separate
      // non-pooled session. That session closes its connection when the transaction ends, and
      // callers must commit or roll back on the returned object.
      if (this.UseConnectionPooling || this.DatabaseState == DatabaseState.Unoperative) {
				copiedDB = this.GetDatabaseSession(false, true);
				// The static counter is incremented atomically.
				Interlocked.Increment(ref _transactionCount);
			}
			else {
				copiedDB = this;
			}
			copiedDB.BeginTransactionInternal(il);
			// Marks a session whose connection exists only for this transaction. CloseConnection
			// resets the state once the outermost transaction ends.
			if (copiedDB.CloseConnectionAfterTransaction && !copiedDB.UseConnectionPooling) {
				copiedDB._databaseState = DatabaseState.OnlyForTrasaction;
			}
			// The event is raised on this database, not on the returned session, and it carries
			// this database's TransactionObject.
			this.OnTransactionChanged(new TransactionEventArgs(this, this.TransactionObject, TransactionAction.Initialized));
			return copiedDB;
		}
		public void RollBackTransaction() {
			bool allTransactionsComplete = this.RollBackTransactionInternal();
			// The connection is closed only when the outermost level has ended. Nested levels that
			// return false leave it open and raise no event.
			if (allTransactionsComplete && CloseConnectionAfterTransaction) {
				CloseConnection();
				Interlocked.Decrement(ref _transactionCount);
			}
			if (allTransactionsComplete) {
				this.OnTransactionChanged(new TransactionEventArgs(this, this.TransactionObject, TransactionAction.Rollback));
			}
		}
	  public void CommitTransaction() {
			bool allTransactionsComplete = this.CommitTransactionInternal();
			if (allTransactionsComplete && CloseConnectionAfterTransaction) {
				CloseConnection();
				Interlocked.Decrement(ref _transactionCount);
			}
			if (allTransactionsComplete) {
				this.OnTransactionChanged(new TransactionEventArgs(this, this.TransactionObject, TransactionAction.Commit));
			}
		}

		public int GetSqlRes(String sql, params Object[] parameter) {
			IPReader reader = null;
			int result = -1;
			try {
				reader = GetReader(sql);
				// Positional values are bound as "par1", "par2" and so on, in order, so the SQL
				// text must use those names.
				for (int i = 0; i < parameter.Length; i++) {
					reader.SetParam("par" + (i + 1), parameter[i]);
				}

				// Without a row the result stays -1, which callers cannot tell apart from a real
				// -1 value.
				if (reader.Read()) {
					result = reader.GetInt(0);
				}
			}finally{
				if(reader != null)
					reader.Close();
			}

			return result;
		}

		public long GetSqlResLong(string sql) {
			IPReader reader = null;
			long result = -1;
			try {
				reader = GetReader(sql);
				if (reader.Read()) {
					result = reader.GetLong(0);
				}
			} finally {
				if (reader != null)
					reader.Close();
			}

			return result;
		}
		
		public int GetSqlRes(String sql) {
			IPReader reader = null;
			int result = -1;
			try {
				reader = GetReader(sql);
				if (reader.Read()) {
					result = reader.GetInt(0);
				}
			} finally {
				if (reader != null)
					reader.Close();
			}

			return result;
		}

		public String GetSqlResStr(String sql) {
			return this.GetSqlResStr(sql, false);
		}

		public String GetSqlResStr(String sql, bool neueConn) {
			IPReader reader = null;
			// Returns an empty string when the query yields no row.
			String result = "";
			try {
				reader = GetReader(sql);
				if (reader.Read()) {
					result = reader.GetString(0);
				}
			}
			finally {
				if (reader != null)
					reader.Close();
			}

			return result;
		}

		public void FillDataSet(String sql, String tablename, DataSet data) {
			this.FillDataSet(sql, tablename, data,null);
		}

		#endregion

		#region IDisposable Members

		public void Dispose(){
			CloseConnection();
		}

		#endregion

		#region ISerializable Members
		/// <summary>
		/// This method deserializes the object and returns the reean object
		/// instead of the object managing special serializing an deserializing
		/// logic.
		/// Refer to MSDN Documentation for more
		/// details.
		/// </summary>
		/// <param name="context">Streaming Context</param>
		/// <returns>The deserialized object</returns>
		public Object GetRealObject(StreamingContext context){
			// An index outside the list falls back to the first environment. This includes -1 from
			// an environment not found when serializing. An empty list raises
			// IndexOutOfRangeException.
			if (this._index < 0 || this._index >= GlobalDBEnvironment.Instance.Dbenvironments.Count)
				if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
					throw new IndexOutOfRangeException();
				else
  				return GlobalDBEnvironment.Instance.Dbenvironments[0].Database;
			else
				return GlobalDBEnvironment.Instance.Dbenvironments[this._index].Database;
		}

		/// <summary>
		/// This method manages special serializing 
		/// logic. Refer to MSDN Documentation for more
		/// details.
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Streaming Context</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context){
			// IndexOf returns -1 when this environment is not in the global list.
			this._index = GlobalDBEnvironment.Instance.Dbenvironments.IndexOf(this.Dbenvironment);
			info.AddValue("Index", this._index);
		}

		#endregion

		public virtual String GetEncodedName(String tabelle) {
			return tabelle;
		}

		public virtual String ConvertToDistinctSql(String tmpSelect){
			return tmpSelect;
		}

    public String GetDBSpecificName(String schema, String tableName) {
      return _dbenvironment.DbNameGenerator.GetDBSpecificName(this, schema, tableName);
    }

		public virtual String GetSyntaxForRenameTableInFromClause(String tableName, String alias) {
			// For example, ("Kunde", "k") gives " Kunde as k ", with spaces on both sides so the
			// result can be concatenated directly.
			return " " + tableName + " as " + alias + " ";
		}

  }
}
