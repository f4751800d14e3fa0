/*
 * Holds the settings of one database connection and hands out Database objects built from them.
 * Setting the connection type or the connection string drops the cached shared instance, so the
 * next Database read rebuilds it through GetDatabase. GetDatabase picks SQL Server, OleDb or an
 * IDBCreator loaded from an assembly. The Database property returns one of three things: the
 * shared instance, a copy stored in the web session under IBOFSESSIONKEY, or one copy per thread,
 * with dead threads' copies pruned every few calls. SetPassword, SetEncryptedPassword and
 * ExchangeInitialAndLiveConnectionString work together through _initialDBConnectionString, so that
 * a written config keeps the placeholder or encrypted form while the live string holds the real
 * password.
 */
using System;
using System.Reflection;
using System.Data;
using System.Xml.Serialization;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Database_Impl;
using BrivoNor.Datenbank.DbNameGenerators;
using System.Web;
using System.Collections.Generic;
using System.Threading;
using BrivoNor.Datenbank.Encryption;
using System.Text.RegularExpressions;

namespace BrivoNor.Datenbank
{
	public class DBEnvironment:IDBEnvironment
	{
		/// <summary>
		/// Session key under which the per-session Database copy is stored in the web session
		/// state.
		/// </summary>
		public const string IBOFSESSIONKEY = "IBOFDATABASE33F2B0F12B764b6488BAD36D7D3B5F39";

		private string _DBConnectionString = "";
		private string _DBPassword = "";
		/// <summary>
		/// Default 1000; in this class it is only stored and exposed through LockingTimeout.
		/// </summary>
		private int _lockingTimeout = 1000;
		private bool _establishConnectionWhileCreating;
		private bool _useSynchronousLocking = false;
		private IsolationLevel _defaultIsolationLevel = IsolationLevel.ReadCommitted;
		private string _DataSource = "";
		/// <summary>
		/// Shared instance, created lazily by createDefaultInstanceIfNecessary and set back to null
		/// whenever the connection type or string changes; per-thread and per-session copies are
		/// made from it with GetDatabaseSession.
		/// </summary>
		private Database _databaseInstance;

		/// <summary>
		/// One Database copy per thread for UseOwnConnectionPerThread mode; it is read and written
		/// only inside lock(this) in the Database getter.
		/// </summary>
		private Dictionary<Thread, Database> _databaseInstancePerThread = new Dictionary<Thread, Database>();
		private DatabaseCreationMode _databaseCreationMode = DatabaseCreationMode.UseOneConnection;
		private bool _encryptionWasApplied;
		private string _initialDBConnectionString = "";

		private static Regex _passwordString;

		/// <summary>
		/// Built once on first use; the greedy group captures everything between
		/// "{EncryptedPassword(" and the last ")}" in the string.
		/// </summary>
		private static Regex passwordString
		{
			get
			{
				if (_passwordString == null)
				{
					_passwordString = new Regex(@"\{EncryptedPassword\((?<encryptedPassword>.*)\)}",
						RegexOptions.Compiled);
				}
				return _passwordString;
			}
		}

		private BrivoNor.Datenbank.DbNameGenerators.AbstractDbNameGenerator _dbNameGenerator;

		/// <summary>
		/// Tells whether a generator was assigned or created, without triggering the default
		/// creation that reading DbNameGenerator would cause.
		/// </summary>
		public bool IsDbNameGeneratorInitialized
		{
			get
			{
				return (_dbNameGenerator != null) ;
			}
		}

		/// <summary>
		/// Not serialized. Reading it before any assignment installs a SchemaTableNameGenerator,
		/// and the setter rejects null with ArgumentNullException.
		/// </summary>
		[XmlIgnore]
		public BrivoNor.Datenbank.DbNameGenerators.AbstractDbNameGenerator DbNameGenerator
		{
			get
			{
				if (_dbNameGenerator == null)
				{
					_dbNameGenerator = new SchemaTableNameGenerator();
				}
				return _dbNameGenerator ;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				_dbNameGenerator = value;
			}
		}

		private string _dbAssemblyName = "";
		private string _name = "";
		private IDBCreator _dbCreator;

		public DBEnvironment()
		{
		}

		/// <summary>
		/// ConnectionTyp is set first because the DBConnectionString setter reads it to decide
		/// whether to parse the OleDb password.
		/// </summary>
		public DBEnvironment(string connectionString, EConnectionType connectionType)
			: this()
		{
			ConnectionTyp = connectionType;
			DBConnectionString = connectionString;
		}

		public DBEnvironment(string name, string connectionString, EConnectionType connectionType): this(connectionString, connectionType)
		{
			_name = name;
		}

		[XmlAttribute]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string DbAssemblyName
		{
			get
			{
				return _dbAssemblyName;
			}
			set
			{
				_dbAssemblyName = value;
			}
		}

		/// <summary>
		/// Resolved once and cached. It loads the assembly named by DbAssemblyName from the
		/// application base directory and creates, with its parameterless constructor, the first
		/// type in it that is assignable to IDBCreator; ClassNotFoundException is thrown when no
		/// such type exists.
		/// </summary>
		private IDBCreator dbCreator
		{
			get
			{
				if (_dbCreator == null)
				{
					string asmName = _dbAssemblyName;
					// A name without the extension gets it appended, so "MyDb" loads "MyDb.dll",
					// while "MyDb.DLL" is kept as it is.
					if (!asmName.ToLower().EndsWith(".dll"))
					{
						asmName += ".dll";
					}
					Assembly dbAssembly =
						Assembly.Load(AssemblyName.GetAssemblyName(AppDomain.CurrentDomain.BaseDirectory + "\\" + asmName));
					foreach (Type cur in dbAssembly.GetTypes())
					{
						if (typeof(IDBCreator).IsAssignableFrom(cur))
						{
							_dbCreator = (IDBCreator)Activator.CreateInstance(cur);
							break;
						}
					}
					if (_dbCreator == null)
					{
						throw new ClassNotFoundException("Class with suitable interface not found in assembly " + asmName);
					}
				}
				return _dbCreator;
			}
		}

		public IsolationLevel DefaultIsolationLevel
		{
			get
			{
				return _defaultIsolationLevel;
			}
			set
			{
				_defaultIsolationLevel = value;
			}
		}

		public DatabaseCreationMode DatabaseCreationMode
		{
			get
			{
				return _databaseCreationMode;
			}
			set
			{
				_databaseCreationMode = value;
			}
		}

		public int LockingTimeout
		{
			get
			{
				return _lockingTimeout;
			}
			set
			{
				_lockingTimeout = value;
			}
		}

        public bool UseSynchronousLocking
        {
            get { return _useSynchronousLocking; }
            set { _useSynchronousLocking = value; }
        }

        /// <summary>
        /// Tries to connect. Only when that fails and the database does not exist is it created,
        /// connected and the schema script run with the given delimiter; if Connect fails while the
        /// database exists, the exception is swallowed and nothing else happens.
        /// </summary>
        public void CreateDbSchemaIfNotExists(string schemaScript, string scriptDelimiter)
        {
            bool establishConnection = EstablishConnectionWhileCreating;
            try
            {
                // Disabled so that the Database getter, should it create the default instance
                // here, does not connect on its own; the explicit Connect below is then the call
                // whose failure leads into the catch.
                EstablishConnectionWhileCreating = false;
                this.Database.Connect();
            }
            catch
            {
                if (!this.Database.Exists)
                {
                    this.Database.CreateDatabase();
                    this.Database.Connect();
                    this.Database.ExecuteNonQuery(schemaScript, scriptDelimiter);
                }
            }
            finally
            {
                // Restores the caller's setting on every path, including when CreateDatabase or
                // the script throws.
                EstablishConnectionWhileCreating = establishConnection;
            }
        }

		/// <summary>
		/// creates database Schema, if it does not exist
		/// </summary>
		/// <param name="schemaScript">sql-file containing the schema definition</param>
		public void CreateDbSchemaIfNotExists(string schemaScript)
        {
            CreateDbSchemaIfNotExists(schemaScript, null);
        }

		public bool EstablishConnectionWhileCreating
        {
            get { return _establishConnectionWhileCreating; }
            set { _establishConnectionWhileCreating = value; }
        }
		public string DBPassword
		{
			get
			{
				return _DBPassword;
			}
		}

		public string DataSource
		{
			get
			{
				return _DataSource;
			}
		}

		/// <summary>
		/// The getter is false in both other modes; setting false chooses UseOneConnection, so it
		/// also leaves UseOwnConnectionPerSession.
		/// </summary>
		public bool UseOwnConnectionPerThread
		{
			get
			{
				return _databaseCreationMode == DatabaseCreationMode.UseOwnConnectionPerThread;
			}
			set
			{
				if (value)
				{
					_databaseCreationMode = DatabaseCreationMode.UseOwnConnectionPerThread;
				}
				else
				{
					_databaseCreationMode = DatabaseCreationMode.UseOneConnection;
				}
			}
		}

		public bool ContainsTable(string tabelle)
		{
			return Database.ContainsTable(tabelle);
		}

		private bool m_UseConnectionPooling;
		/// <summary>
		/// with connectionpooling, connections are taken from the pool when needed, the closed again, 
		/// implying that you do not need to use 'using' with database connections 
		/// e.g. 
		///		dbEnvironment.Database.ExecuteNonQuery(....)
		/// is save when UseConnectionPooling is true
		/// </summary>
		[XmlAttribute]
		public bool UseConnectionPooling
		{
			get
			{
				return m_UseConnectionPooling;
			}
			set
			{
				m_UseConnectionPooling = value;
			}
		}

		private EConnectionType m_ConnectionTyp;

		[XmlAttribute]
		public EConnectionType ConnectionTyp
		{
			get
			{
				return m_ConnectionTyp;
			}
			// Changing the type closes and discards only the shared instance; per-thread and
			// session copies already handed out stay as they are, and the next Database read
			// builds an instance of the new type.
			set
			{
				m_ConnectionTyp = value;

				if (_databaseInstance != null) 
					_databaseInstance.CloseConnection();
				_databaseInstance = null;
			}
		}

		[XmlElement]
		public string DBConnectionString
		{
			get
			{
				return _DBConnectionString;
			}
			// Also derives DBPassword (OleDb only) and DataSource from the new string, and
			// discards the shared instance so the next Database read uses the new string.
			set
			{
				_DBConnectionString = value;

				if (this.ConnectionTyp == EConnectionType.OleDb)
				{
					// For other connection types DBPassword keeps whatever value it had before.
					_DBPassword = parseConnectionStringValue("Jet OLEDB:Database Password", _DBConnectionString);
				}
				// Example: "Data Source=srv;Initial Catalog=db" sets DataSource to "srv".
				_DataSource = parseConnectionStringValue("Data Source", _DBConnectionString);
				setConnectionString();
			}
		}


		/// <summary> 
		/// Replaces the placeholder {@PASSWORD} or an existing {EncryptedPassword(...)} part of the initial
		/// connectionstring by the given password in encrypted form, {EncryptedPassword(...)}.
		/// </summary>
		public void SetEncryptedPassword(string password)
		{
			// The key is the executing assembly's name; SetPassword decrypts with the same
			// name-derived key.
			string encryptedPassword = new EncryptionHelper(Assembly.GetExecutingAssembly().GetName().Name).Encrypt(password);
            
			// Works on _initialDBConnectionString, which only SetPassword fills; while it is empty
			// neither branch matches and the connection string stays unchanged.
			if (_initialDBConnectionString.Contains("{@PASSWORD}"))
            {
                // Writes the field directly, bypassing the DBConnectionString setter, so the
                // cached instance, DBPassword and DataSource are not updated. The flag makes
                // ExchangeInitialAndLiveConnectionString leave this encrypted string in place for
                // serialization.
                _DBConnectionString = _initialDBConnectionString.Replace("{@PASSWORD}", "{EncryptedPassword(" + encryptedPassword + ")}");
                _encryptionWasApplied = true;
            }
            else
            {
                Match m = passwordString.Match(_initialDBConnectionString);
                if (m.Success)
                {
                    _DBConnectionString = _initialDBConnectionString.Replace(m.Value, "{EncryptedPassword(" + encryptedPassword + ")}");
                    _encryptionWasApplied = true;
                }
            }
		}

        /// <summary>
        /// Replaces the placeholder {@PASSWORD} in the connectionstring by the given password. An
        /// {EncryptedPassword(...)} part of the connectionstring is replaced by the decrypted password.
        /// </summary>
        public void SetPassword(string password)
        {
            // Keeps the unresolved string for later serialization or re-encryption before the
            // placeholder is replaced.
            this._initialDBConnectionString = this.DBConnectionString;
            // Goes through the setter, so DBPassword, DataSource and the shared instance are
            // refreshed. Example: "Password={@PASSWORD};" with "abc" becomes "Password=abc;", and
            // an empty password gives "Password=;".
            this.DBConnectionString = this.DBConnectionString.Replace("{@PASSWORD}", password);
            
            // Any {EncryptedPassword(...)} token is then replaced by its decrypted text, again
            // through the setter.
            Match m = passwordString.Match(this.DBConnectionString);
            if (m.Success)
            {
                this.DBConnectionString = this.DBConnectionString.Replace(m.Value, 
                    new EncryptionHelper(Assembly.GetExecutingAssembly().GetName().Name).Decrypt(m.Result("${encryptedPassword}")));

            }
        }
		/// <summary>
		/// exchanges the _initialDBConnectionString with the _DBConnectionString .
		/// </summary>
		/// <remarks>this method is used by serialization the realconnectionstring to config-file </remarks>
		internal void ExchangeInitialAndLiveConnectionString()
        {
			// Called in pairs around serialization, so the file receives the initial form and the
			// live string is restored afterwards. Skipped after SetEncryptedPassword, whose live
			// string is already the form to write, and when SetPassword never ran; the fields are
			// swapped directly without resetting the cached instance.
			if (!_encryptionWasApplied && _initialDBConnectionString != "")
			{
				string switchString = _initialDBConnectionString;
				_initialDBConnectionString = _DBConnectionString;
				_DBConnectionString = switchString;
			}
        }

		/// <summary>
		/// Builds a new Database for the current connection type on each call, and the callers
		/// cache it; an empty connection string throws ConfigurationException before any object is
		/// created.
		/// </summary>
		internal Database GetDatabase()
		{
			if (_DBConnectionString.Equals(""))
			{
				throw new BrivoNor.Datenbank.Exceptions.ConfigurationException("Connectionstring is not configured!!!");
			}
			switch (m_ConnectionTyp)
			{
				case EConnectionType.SqlServer:
					return new SQLServerDatabase(this);
				case EConnectionType.OleDb:
					return new OleDbDatabase(this);
				case EConnectionType.Dynamic:
					// Dynamic delegates to the IDBCreator found in the DbAssemblyName assembly,
					// loading it on first use.
					return dbCreator.CreateDatabase(this);
				// Any other enum value falls back to OleDb.
				default:
					return new OleDbDatabase(this);
			}
		}

		/// <summary>
		/// Gets the database instance. Depending on the DatabaseCreationMode DBEnvironment manages one database
		/// instance per web session, per thread or one shared instance
		/// </summary>
		public Database Database
		{
			get
			{
				// Session mode applies only while an HttpContext exists. Outside web requests this
				// mode falls through to the lock below and, not being per-thread mode, returns the
				// shared instance.
				if (DatabaseCreationMode == DatabaseCreationMode.UseOwnConnectionPerSession && IsWebEnvironment)
				{
					createDefaultInstanceIfNecessary();
					if (HttpContext.Current == null)
					{
						return _databaseInstance;
					}
					// Requests without session state get the shared instance.
					if (HttpContext.Current.Session == null)
					{
						return _databaseInstance;
					}
					if (HttpContext.Current.Session[IBOFSESSIONKEY] == null)
					{
						// The first access in a session stores a copy made from the shared
						// instance, and later requests of that session reuse it.
						HttpContext.Current.Session[IBOFSESSIONKEY] = _databaseInstance.GetDatabaseSession();
					}
					return HttpContext.Current.Session[IBOFSESSIONKEY] as Database;
				}
				// Locks on this object so that creation, pruning and the per-thread table are
				// never changed by two threads at once.
				lock (this)
				{
					createDefaultInstanceIfNecessary();
					if (UseOwnConnectionPerThread)
					{
						// Pruning runs when the counter is zero. With the default cycle of 3 the
						// counter goes 0,1,2,0, so the first, fourth and seventh calls scan the
						// table; a cycle of zero makes the modulo throw DivideByZeroException.
						if (_counterForRemovingUnusedDatabases % _cycleToRemoveUnusedDatabases == 0)
						{
							List<Thread> threadsToRemove = new List<Thread>();
							foreach (KeyValuePair<Thread, Database> pair in _databaseInstancePerThread)
							{
								if (pair.Key != null)
								{
									// Threads that are stopped or aborted, or asked to stop or
									// abort, count as finished. Their copies are collected first
									// and removed afterwards, because a Dictionary cannot be
									// modified while it is enumerated.
									if ((pair.Key.ThreadState & (ThreadState.AbortRequested
										| ThreadState.Aborted
										| ThreadState.Stopped
										| ThreadState.StopRequested)) != 0)
									{
										threadsToRemove.Add(pair.Key);
									}
								}
							}
							foreach (Thread t in threadsToRemove)
							{
								// The removed instances have their connections closed and are
								// dropped from the table.
								_databaseInstancePerThread[t].CloseConnection();
								_databaseInstancePerThread.Remove(t);
							}
						}
						_counterForRemovingUnusedDatabases = (_counterForRemovingUnusedDatabases + 1) %
						                                     _cycleToRemoveUnusedDatabases;
						if (!_databaseInstancePerThread.ContainsKey(Thread.CurrentThread))
						{
							// A thread's first access gets its own copy from GetDatabaseSession,
							// tagged with OwnedThread; later accesses from that thread return the
							// same copy.
							_databaseInstancePerThread[Thread.CurrentThread] = _databaseInstance.GetDatabaseSession();
							_databaseInstancePerThread[Thread.CurrentThread].OwnedThread = Thread.CurrentThread;
						}
						return _databaseInstancePerThread[Thread.CurrentThread];
					}
					else
					{
						return _databaseInstance;
					}
				}
			}
		}

		/// <summary>
		/// Double-checked creation: the outer test skips the lock once the instance exists, and the
		/// inner test stops a thread that waited on the lock from creating a second one. The lock
		/// is re-entrant, so calling this inside the getter's lock(this) does not block.
		/// </summary>
		private void createDefaultInstanceIfNecessary()
		{
			if (_databaseInstance == null)
			{
				lock (this)
				{
					if (_databaseInstance == null)
					{
						_databaseInstance = GetDatabase();
						// With pooling on, or the flag off, no connection is opened here.
						if (_establishConnectionWhileCreating && !UseConnectionPooling)
						{
							_databaseInstance.Connect();
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns "" when the key or an "=" is missing; a last pair without a trailing ";" runs
		/// to the end of the string. The ";" is searched from the key on. Example: "Data
		/// Source=x;User=y;" gives "x".
		/// </summary>
		private string parseConnectionStringValue(string what, string connStr)
		{
			int startIndex;

			startIndex = connStr.IndexOf(what);
			if (startIndex == -1)
			{
				return "";
			}
			int equalsIndex;
			equalsIndex = connStr.IndexOf("=", startIndex);
			if (equalsIndex == -1)
			{
				return "";
			}
			int endIndex;
			endIndex = connStr.IndexOf(";", startIndex);
			if (endIndex == -1)
			{
				endIndex = connStr.Length;
			}
			return connStr.Substring(equalsIndex + 1, endIndex - equalsIndex - 1).Trim();
		}

		/// <summary>
		/// gets a value of the connection-string determined by a propery name. 
		/// </summary>
		/// <param name="propertyName">the propery name</param>
		/// <returns>the value</returns>
		/// <remarks>the method uses (RegEx to find the property name in the connectionstring and, if found 
		/// returns the first value of this propery.
		/// if the propertyname is not found the property returns empty (''))
		/// </remarks>
		public string GetConnectionStringPropertyValue(string propertyName)
		{
			// The property name goes into the pattern unescaped, so regex characters in it act as
			// pattern syntax. The first match wins, matching is case-sensitive and the value is
			// not trimmed; for example, "Initial Catalog" on "Initial Catalog=Db1;User Id=u"
			// returns "Db1".
			Regex regPropValue = new Regex(propertyName + @"=(?<propertyValue>[^;]*)");
			Match match = regPropValue.Match(_DBConnectionString);
			if (match.Success)
			{
				return match.Result("${propertyValue}");
			}
			return "";
		}

		/// <summary>
		/// Closes and forgets the shared instance so the next Database read rebuilds it from the
		/// changed settings.
		/// </summary>
		private void setConnectionString()
		{
			if (_databaseInstance != null)
			{
                _databaseInstance.CloseConnection();
				_databaseInstance = null;
			}
		}

		/// <summary>
		/// True whenever the calling thread has a current HttpContext; it decides whether session
		/// mode can apply.
		/// </summary>
		public bool IsWebEnvironment
		{
			get
			{
				return HttpContext.Current != null;
			}
		}

        public bool IsConfigured
        {
            get
            {
                return !String.IsNullOrEmpty(_DBConnectionString);
            }
        }

        /// <summary>
        /// Must be positive, since the Database getter takes the call counter modulo this value.
        /// </summary>
        private int _cycleToRemoveUnusedDatabases = 3;
        /// <summary>
        /// every x^th .Database call is checked, if in the DatabaseInstancesPerThread hastable, there are unused instances.
        /// these instances are removed.
        /// </summary>
        public int CycleToRemoveUnusedDatabases
        {
            get { return _cycleToRemoveUnusedDatabases; }
            set { _cycleToRemoveUnusedDatabases = value; }
        }
		/// <summary>
		/// Counts Database reads in per-thread mode; the modulo keeps it below the cycle.
		/// </summary>
		int _counterForRemovingUnusedDatabases;

	}
}
