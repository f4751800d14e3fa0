/*
 * A lazily created singleton that reads application settings and connection strings once and
 * builds one index DBEnvironment plus named data DBEnvironments. Each data environment is tied to
 * a DatabaseEntity row in the index database, which is inserted when missing. Callers then reach
 * data databases by name, by database ID, or through GetNextFreeDBEnvironment, which walks the
 * entries with a shared cursor and uses GetDBSize to skip full ones. All setup runs in the
 * constructor, so a bad configuration surfaces as an exception from the first Instance access.
 */
using System;
using System.Configuration;
using System.Data;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.DbNameGenerators;
using BrivoNor.Datenbank.Encryption;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Calculators;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.Facade.FacadeManager;

namespace BrivoNor.ThemiSys.FileDataBusinessObjects.Custom {
	public class ThemiSysEnvironment {
		/// <summary>
		/// Volatile so the unlocked null check in Instance never sees a partly constructed object.
		/// </summary>
		private static volatile ThemiSysEnvironment _instance = null;
		private static object _lockObject = new object();

		#region IDBEnvironment Members
		/// <summary>
		/// Connection string names starting with this prefix are data databases, and the rest of
		/// the name becomes the database name.
		/// </summary>
		public const string CONNSTRDATAPREFIX = "THEMIDATA_";
		public const string CONNSTRINDEX = "THEMIINDEX";
		private DBEnvironment _indexDBEnvironment = null;
		private EncryptionHelper _encryptionHelperForConnectionstrings = null;
		/// <summary>
		/// Cursor shared between calls of GetNextFreeDBEnvironment, so consecutive calls move on to
		/// the next entry instead of reusing the same one.
		/// </summary>
		private DatabaseEntity _currentFreeDBEnvironment;
		private int _maxSearchResultsForFulltext = 0;

		public DBEnvironment IndexDBEnvironment {
			get { return _indexDBEnvironment; }
		}

		public DBEnvironment GetNextFreeDBEnvironment() {
			return this.GetNextFreeDBEnvironment(100);
		}

		/// <summary>
		/// Scans entries after the cursor and returns the first whose size is below
		/// dbSizePercentLimit percent of MaxSize, or whose MaxSize is 0 (no limit). Example:
		/// MaxSize 1000000 with limit 80 is free while GetDBSize is under 800000. With no match
		/// after the cursor, the cursor is cleared and the scan repeats from the start with limit
		/// 100. If that finds nothing either, it throws.
		/// </summary>
		public DBEnvironment GetNextFreeDBEnvironment(int dbSizePercentLimit) {
			// Any limit other than 100 restarts the scan at the first entry rather than after the
			// cursor.
			if (dbSizePercentLimit != 100) {
				_currentFreeDBEnvironment = null;
			}
			bool activeOneFound = false;

			if (this._currentFreeDBEnvironment == null) {
				activeOneFound = true;
			}
			foreach (DatabaseEntity databaseEntity in this._dbEnvironments.Values) {
				if (activeOneFound) {
					long dbSize=GetDBSize(databaseEntity.DatabaseID);
					if (databaseEntity.MaxSize == 0
						|| databaseEntity.MaxSize / 100.0 * dbSizePercentLimit > dbSize
					) {
						this._currentFreeDBEnvironment = databaseEntity;
						return this._currentFreeDBEnvironment.DBEnvironment;
					}
				}
				else if (databaseEntity == this._currentFreeDBEnvironment) {
					activeOneFound = true;
				}
			}
			if (this._currentFreeDBEnvironment != null) {
				this._currentFreeDBEnvironment = null;
				// This retry uses limit 100 whatever the caller passed.
				return this.GetNextFreeDBEnvironment();
			}
			else {
				throw new Exception("Not enough Freespace available!");
			}
		}

		private System.Collections.Generic.Dictionary<string, DatabaseEntity> _dbEnvironments = new System.Collections.Generic.Dictionary<string, DatabaseEntity>();

		public DBEnvironment GetDataDBEnvironment(string dbName) {
			if (this._dbEnvironments.ContainsKey(dbName) == false) {
				var dbs = new System.Collections.Generic.List<string>();
				foreach (var de in _dbEnvironments) {
					dbs.Add(de.Key);
				}
				// The message lists every configured name so a typo in dbName is easy to spot.
				throw new Exception("'" + dbName + "' wurde nicht konfiguriert\nKonfigurierte DB'S:" + string.Join(",", dbs.ToArray()));
			}
			return this._dbEnvironments[dbName].DBEnvironment;
		}
		
		public System.Collections.Generic.List<DBEnvironment> DataDBEnvironments {
			get {
				var result = new System.Collections.Generic.List<DBEnvironment>();
				foreach (DatabaseEntity dbCfg in this._dbEnvironments.Values) {
					result.Add(dbCfg.DBEnvironment);
				}
				return result;
			}
		}

		private bool _useFullTextCatalogForSearch = true;
		private ThemiSysEnvironment() {
			this.onStartUp();
		}

		public bool UseFullTextCatalogForSearch {
			get { return _useFullTextCatalogForSearch; }
		}

		public int MaxSearchResultsForFulltext {
			get { return _maxSearchResultsForFulltext; }
		}

		private void onStartUp() {
			/* Initialize Database-Connections and check database-version */
			var start = new System.Collections.Generic.List<DBEnvironment>();
			/* do not use caching */
			BrivoNor.Businessobjects.DatabaseManager.Instance.UseCaching = false;
			/* Necessary for Edit-Lock-Table Functionality !*/
			DatabaseManager.Instance.UseOptimisticConcurrency = true;
			DatabaseManager.Instance.ReloadCachedObjects = true;

			this._encryptionHelperForConnectionstrings = new EncryptionHelper("PasswordForConnectionStrings");

			// TryParse writes 0 on failure, so the default must be set again afterwards.
			if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["MaxSearchResultsForFulltext"], out _maxSearchResultsForFulltext) == false) {
				_maxSearchResultsForFulltext = 10000;
			}

			// When the setting is missing or invalid the result is false, and the field
			// initializer of true no longer applies.
			if (System.Boolean.TryParse(System.Configuration.ConfigurationManager.AppSettings["UseFullTextCatalogForSearch"], out _useFullTextCatalogForSearch) == false) {
				_useFullTextCatalogForSearch = false;
			}

			foreach (ConnectionStringSettings setting in ConfigurationManager.ConnectionStrings) {
				if (setting.Name.StartsWith(CONNSTRDATAPREFIX) || setting.Name.StartsWith(CONNSTRINDEX)) {
					// ProviderName holds "EConnectionType[,assembly]". Enum.Parse throws on an
					// unknown type name.
					string[] providerAndAssemblyName = setting.ProviderName.Split(new char[1] { ',' });
					var dbEnvironment = new DBEnvironment(
						setting.ConnectionString,
						(EConnectionType)Enum.Parse(typeof (EConnectionType), providerAndAssemblyName[0])
						);
					dbEnvironment.UseConnectionPooling = true;
					dbEnvironment.UseOwnConnectionPerThread = true; //2011-04-04 Test for serverside deadlocks!
					dbEnvironment.UseSynchronousLocking = true;
					dbEnvironment.LockingTimeout = 10000; //[ms]
					dbEnvironment.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;
					
					if (providerAndAssemblyName.Length > 1) {
						dbEnvironment.DbAssemblyName = providerAndAssemblyName[1];
						if (dbEnvironment.DbAssemblyName.ToLower() == "BrivoNor.Databases.SqlServerCEDriver.dll".ToLower()) {
							/* The SQLServerCE db has a limit limit of MAX 128 chars for tablename, so we have to shorten our table names! */
							dbEnvironment.DbNameGenerator = new BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators.CETableNameGenerator();
							/* and no pooling, as the UIPlugins set it for SQL Server Compact: a transaction runs on the database itself and its reads see its writes */
							dbEnvironment.UseConnectionPooling = false;
						}
					}
					// Example: "THEMIDATA_Archive1" yields the database name "Archive1".
					if (setting.Name.StartsWith(CONNSTRDATAPREFIX)) {
						string databaseName = setting.Name.Remove(0, CONNSTRDATAPREFIX.Length);
						dbEnvironment.Name = databaseName;
						start.Add(dbEnvironment);
					}
					else if (setting.Name.StartsWith(ThemiSysEnvironment.CONNSTRINDEX)) {
						this._indexDBEnvironment = dbEnvironment;
						InitializeDAC.ThemiSysIndexDBEnvironment = this._indexDBEnvironment;
					}
				}
			}

			if (this._indexDBEnvironment == null) {
				throw new System.Configuration.ConfigurationErrorsException(
					"No Configuration for '" + ThemiSysEnvironment.CONNSTRINDEX + "' found in section configurationstrings, one INDEX Database is necessarry!"
				);
			}
			
			// ensure WCF-DB is used for all operations as well regardless of their origin(internal or external)
			if (FacadeManager.IsThemiSysWCFServiceUsed) {
				// With the WCF service in use, the global environment list is reduced to the index
				// database alone.
				BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Clear();
				BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Add(this._indexDBEnvironment);
			}
			
			/* Register Calculator used by us! */
			CalculatorFactory.Instance.RegisterCalculator(new CurrentUserCalculator());

			// Turn off features we do not use here
			BelmeVioCoreOptions.UseExtendedLogging = false;
			BelmeVioCoreOptions.UseSecurityCheck = false;
			BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;

			// Data entities live in the index database, so this loop must run after the index
			// environment is set.
			foreach (DBEnvironment dbEnvironment in start) {
				DatabaseEntity dbObj = getDatabaseObj(dbEnvironment);
				if (dbObj == null) {
					// A configured database with no row in the index database is registered as
					// Active with an unknown physical path.
					dbObj = new DatabaseEntity(this._indexDBEnvironment.Database) {Name = dbEnvironment.Name};
					dbObj.DatabaseStateID = (int) BrivoNor.ThemiSys.BusinessObjects.Custom.Enums.DatabaseStateEnum.Active;
					dbObj.PhysicalPath = "[Unknown]";
					dbObj.Save();
				}
				dbObj.DBEnvironment = dbEnvironment;
				// Keyed by entity name, so two settings that map to the same name leave only the
				// last one.
				this._dbEnvironments[dbObj.Name] = dbObj;
			}

			if (this._dbEnvironments.Count == 0) {
				throw new System.Configuration.ConfigurationErrorsException(
					"No Configuration for '" + ThemiSysEnvironment.CONNSTRDATAPREFIX
					+ "' found in section configurationstrings, one 'DATA' Database is necessarry!"
					);
			}
		}

		/// <summary>
		/// Returns the first entity found by name, or null when there is none.
		/// </summary>
		private DatabaseEntity getDatabaseObj(DBEnvironment dBEnvironment) {
			var dbObjs = DatabaseDAC.Instance.FindByName(this._indexDBEnvironment.Database, dBEnvironment.Name);

			if (dbObjs.Count == 0) {
				return null;
			}

			return dbObjs[0];
		}
		/// <summary>
		/// Same lookup as getDatabaseObj, but throws instead of returning null.
		/// </summary>
		internal DatabaseEntity GetDatabaseObj(DBEnvironment dBEnvironment) {
			DatabaseEntity result=getDatabaseObj(dBEnvironment);

			if (result == null) {
				throw new Exception("Database '" + dBEnvironment.Name + "' not configured!");
			}

			return result;
		}

		/// <summary>
		/// Double-checked locking: the lock is only taken while the instance is still null, and the
		/// second check stops a second construction by a thread that waited on the lock.
		/// </summary>
		public static ThemiSysEnvironment Instance {
			get {
				// This double-checked lock-pattern is recommended solely for .NET
				if (ThemiSysEnvironment._instance == null) {
					lock (_lockObject) {
						if (ThemiSysEnvironment._instance == null) {
							ThemiSysEnvironment._instance = new ThemiSysEnvironment();
						}
					}
				}

				return ThemiSysEnvironment._instance;
			}
		}

		/// <summary>
		/// Linear scan over the configured entries. IDs are only known for databases loaded at
		/// startup.
		/// </summary>
		public DBEnvironment GetDBEnvironmentOfDatabase(Guid databaseId) {
			foreach (var de in _dbEnvironments) {
				if (de.Value.DatabaseID == databaseId) {
					return de.Value.DBEnvironment;
				}
			}
			throw new Exception("No database with ID '" + databaseId + "' found! Restart the WCF-Service to reinitialize the DB-Connections!");
		}

		internal void EnsureCreation() {
			
		}

		/// <summary>
		/// Returns the size in KB. SQL Server sums allocated pages times 8192 bytes divided by
		/// 1024. Dynamic connections read the length of the database file.
		/// </summary>
		public long GetDBSize(Guid databaseId) {
			foreach (var de in _dbEnvironments) {
				if (de.Value.DatabaseID == databaseId) {
					if (de.Value.DBEnvironment.ConnectionTyp == EConnectionType.SqlServer) {
						string dbSizeInKbForMsSql = "select sum( " +
												" CASE When a.type <> 1" +
												" Then a.used_pages" +
												" When p.index_id < 2" +
												" Then a.data_pages" +
												" Else 0" +
												" END" +
												") * cast(8192 as bigint) / cast(1024 as  bigint) as dbSizeInKb" + 
												" from sys.partitions p" +
												" join sys.allocation_units a on p.partition_id = a.container_id" +
												" left join sys.internal_tables it on p.object_id = it.object_id";
						// Only the first row is read. If no row comes back, the loop goes on and
						// ends in the not-found exception below.
						using (IPReader reader = de.Value.DBEnvironment.Database.GetReader(dbSizeInKbForMsSql)) {
							if (reader.Read()) {
								return reader.GetLong(0);
							}
						}
					} else if (de.Value.DBEnvironment.ConnectionTyp == EConnectionType.Dynamic) {
						string cnStr = de.Value.DBEnvironment.Database.Dbenvironment.DBConnectionString;
						string dbFile;
						// The file path is the text between the first "=" and the first ";".
						// Example: "Data Source=c:\db.sdf;Max Database Size=4091" gives
						// "c:\db.sdf".
						if (cnStr.Contains(";")) {
							dbFile = cnStr.Substring(cnStr.IndexOf("=") + 1, cnStr.IndexOf(';') - (cnStr.IndexOf("=") + 1));
						}
						else {
							dbFile = cnStr.Substring(cnStr.IndexOf("=") + 1);
						}
						System.IO.FileInfo fi = new System.IO.FileInfo(dbFile);
						// Integer division, so 5000000 bytes gives 4882 KB.
						return fi.Length / 1024 /*Byte to KB!*/;
					}
				}
			}
			// Also reached for a matching entry whose connection type is neither SqlServer nor
			// Dynamic.
			throw new Exception("No database with ID '" + databaseId + "' found! Restart the WCF-Service to reinitialize the DB-Connections!");
		}
		#endregion
	}
}
