/*
 * Holds one row of the LogDataRow table in the Core group: eight field values with change
 * notification, plus caches for the two linked configuration objects and for the child
 * LogDataFieldEntity rows. Setters raise a before-change event, store the value, then raise a
 * change event, and skip both when the value is unchanged. On Save, any linked object placed in a
 * cache writes its key into the matching ID field before the base save runs. SaveChilds stamps
 * this row's key on every cached child, saves each one, then empties the child cache.
 * GetPropertyValue and SetPropertyValue map property names to these members so generic code can
 * read and write them by name.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Attributes;
using System.ComponentModel;
using BrivoNor.Businessobjects.Exceptions;
using System.Data.SqlClient;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// storage class for LogDataRowEntity
	/// </summary>
	[Serializable]
	[PersistToTable("Core", "LogDataRow")]
	public abstract class LogDataRowEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
	{
		#region attributes

		/// <summary>
		/// Primary key; initializeNewObject fills it with a new Guid for new objects.
		/// </summary>
		private System.Guid _logDataRowID;
		private int _cfgLogDataRowTypeID;
		private System.Guid _dataRowID;
		private System.Guid _cfgTableDefinitionID;
		/// <summary>
		/// The only nullable key field here; its Persist attribute marks it Nullable = true.
		/// </summary>
		private System.Nullable<System.Guid> _cfgUserID;
		private System.DateTime _logDateTime;
		/// <summary>
		/// ClientIP and ComputerName are limited to 15 and 250 characters, but only by their
		/// property setters.
		/// </summary>
		private String _clientIP;
		private String _computerName;

		/// <summary>
		/// Cache manager for referenced objects.
		/// </summary>
		private BusinessObjectsList<LogDataFieldEntity> _cacheLogDataFieldLstObj;

		/// <summary>
		/// Cache manager for referenced objects.
		/// </summary>
		private BusinessObjectsList<CfgLogDataRowTypeEntity> _cacheCfgLogDataRowTypeObj;

		/// <summary>
		/// Cache manager for referenced objects.
		/// </summary>
		private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;


		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public LogDataRowEntityBase()
			: base()
		{
		}

		/// <summary>
		///  Constructor - takes Database
		/// </summary>
		/// <param name="database">database to search</param>
		public LogDataRowEntityBase(Database database)
			: base(database)
		{
		}

		/// <summary>
		///  Constructor - takes Database
		/// </summary>
		/// <param name="database">database to search</param>
		public LogDataRowEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		///  Constructor - takes LogDataRowEntity
		/// </summary>
		/// <param name="_logDataRow">snapshot (LogDataRow)</param>
		public LogDataRowEntityBase(LogDataRowEntityBase _logDataRow)
			: base(_logDataRow)
		{
			object o = _objectState;
		}

		/// <summary>
		///  Constructor - takes Database
		/// </summary>
		/// <param name="database">database</param>
		public LogDataRowEntityBase(Database database
			, System.Guid logDataRowID
			, int cfgLogDataRowTypeID
			, System.Guid dataRowID
			, System.Guid cfgTableDefinitionID
			, Nullable<System.Guid> cfgUserID
			, System.DateTime logDateTime
			, String clientIP
			, String computerName)
			: base(database)
		{
			// Fields are assigned directly, bypassing the setters, so no change events fire and
			// the 15 and 250 character checks of ClientIP and ComputerName are not applied here.
			_logDataRowID = logDataRowID;
			_cfgLogDataRowTypeID = cfgLogDataRowTypeID;
			_dataRowID = dataRowID;
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_cfgUserID = cfgUserID;
			_logDateTime = logDateTime;
			_clientIP = clientIP;
			_computerName = computerName;
		}

		/// <summary>
		///  Constructor - takes Database
		/// </summary>
		/// <param name="database">database</param>
		public LogDataRowEntityBase(bool loadingFromDatabase, Database database
			, System.Guid logDataRowID
			, int cfgLogDataRowTypeID
			, System.Guid dataRowID
			, System.Guid cfgTableDefinitionID
			, Nullable<System.Guid> cfgUserID
			, System.DateTime logDateTime
			, String clientIP
			, String computerName)
			: base(loadingFromDatabase, database)
		{
			// Same direct assignment as the constructor above, with loadingFromDatabase passed on
			// to the base class.
			_logDataRowID = logDataRowID;
			_cfgLogDataRowTypeID = cfgLogDataRowTypeID;
			_dataRowID = dataRowID;
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_cfgUserID = cfgUserID;
			_logDateTime = logDateTime;
			_clientIP = clientIP;
			_computerName = computerName;
		}


		#endregion

		#region standard methods

		/// <summary>
		/// Initialize object (called by the  constructors)
		/// </summary>
		protected override void initializeNewObject()
		{
			// A fresh key is set before the base initialization runs, so each new object gets its
			// own LogDataRowID; the direct field write raises no change event.
			_logDataRowID = System.Guid.NewGuid();

			base.initializeNewObject();
		}

		/// <summary>
		/// Initialize object (called by the  constructors)
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Gets or sets the primary key
		/// </summary>
		public override object PrimaryKey
		{
			// The getter returns the raw Guid boxed. The setter goes through LogDataRowID so
			// change events fire, and the value must be a boxed Guid or the cast throws.
			get { return _logDataRowID; }
			set { LogDataRowID = (System.Guid)value; }
		}




		#endregion

		#region simple properties

		/// <summary>
		/// Gets or sets the LogDataRowID
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid LogDataRowID
		{
			get
			{
				return _logDataRowID;
			}
			set
			{
				// Equal values return early with no events, so assigning the same key twice raises
				// nothing.
				if (value != _logDataRowID)
				{
					// The before-change event runs while the old value is still stored and
					// propertyChanged runs after the store; every setter in this class keeps this
					// order.
					raiseBeforePropertyChanged("LogDataRowID");
					_logDataRowID = value;
					propertyChanged("LogDataRowID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CfgLogDataRowTypeID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgLogDataRowTypeObj")]
		public virtual int CfgLogDataRowTypeID
		{
			get
			{
				return _cfgLogDataRowTypeID;
			}
			set
			{
				// Changing the ID does not clear the CfgLogDataRowTypeObj cache, so an object
				// cached there is still what CfgLogDataRowTypeObj returns.
				if (value != _cfgLogDataRowTypeID)
				{
					raiseBeforePropertyChanged("CfgLogDataRowTypeID");
					_cfgLogDataRowTypeID = value;
					propertyChanged("CfgLogDataRowTypeID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DataRowID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Guid DataRowID
		{
			get
			{
				return _dataRowID;
			}
			set
			{
				if (value != _dataRowID)
				{
					raiseBeforePropertyChanged("DataRowID");
					_dataRowID = value;
					propertyChanged("DataRowID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CfgTableDefinitionID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgTableDefinitionObj")]
		public virtual System.Guid CfgTableDefinitionID
		{
			get
			{
				return _cfgTableDefinitionID;
			}
			set
			{
				if (value != _cfgTableDefinitionID)
				{
					raiseBeforePropertyChanged("CfgTableDefinitionID");
					_cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CfgUserID
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual Nullable<System.Guid> CfgUserID
		{
			get
			{
				return _cfgUserID;
			}
			set
			{
				// The comparison is on Nullable<Guid>: null versus null counts as equal, null
				// versus any Guid as a change.
				if (value != _cfgUserID)
				{
					raiseBeforePropertyChanged("CfgUserID");
					_cfgUserID = value;
					propertyChanged("CfgUserID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the LogDateTime
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.DateTime LogDateTime
		{
			get
			{
				return _logDateTime;
			}
			set
			{
				if (value != _logDateTime)
				{
					raiseBeforePropertyChanged("LogDateTime");
					_logDateTime = value;
					propertyChanged("LogDateTime");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ClientIP
		/// </summary>
		[Persist(FieldLength = 15, Nullable = true)]
		public virtual System.String ClientIP
		{
			get
			{
				return _clientIP;
			}
			set
			{
				// The length check comes before the equality test, so an over-long value throws
				// FieldLengthException even if it would not change anything; null is allowed.
				// Example: a 16-character string throws, a 15-character one is stored.
				if (value != null && value.Length > 15)
				{
					// The message is the FIELDLENGTHEXCEPTION resource text formatted with the
					// property name and the limit.
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ClientIP", 15));
				}
				if (value != _clientIP)
				{
					raiseBeforePropertyChanged("ClientIP");
					_clientIP = value;
					propertyChanged("ClientIP");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ComputerName
		/// </summary>
		[Persist(FieldLength = 250, Nullable = true)]
		public virtual System.String ComputerName
		{
			get
			{
				return _computerName;
			}
			set
			{
				// Same rule as ClientIP with a limit of 250: null passes, 251 characters or more
				// throw before any event fires.
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ComputerName", 250));
				}
				if (value != _computerName)
				{
					raiseBeforePropertyChanged("ComputerName");
					_computerName = value;
					propertyChanged("ComputerName");
				}
			}
		}


		#endregion

		#region object properties

		/// <summary>
		/// Gets or sets the CfgLogDataRowTypeObj
		/// </summary>
		[LinkedObjectProperty(typeof(CfgLogDataRowTypeEntity), "LogDataRowLstObj")]
		public virtual CfgLogDataRowTypeEntity CfgLogDataRowTypeObj
		{
			get
			{
				// A cached object takes precedence. Only when the cache is empty is the row looked
				// up by CfgLogDataRowTypeID, and that result is not put into the cache, so each
				// such read calls FindByPrimaryKey again.
				if (cacheCfgLogDataRowTypeObj.Count > 0)
				{
					return cacheCfgLogDataRowTypeObj[0];
				}
				return CfgLogDataRowTypeDAC.Instance.FindByPrimaryKey(Database, this.CfgLogDataRowTypeID);
			}
			set
			{
				// Null is rejected; to drop the cached object use ClearCacheCfgLogDataRowTypeObj
				// instead.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgLogDataRowTypeID"));
				}
				// Clearing first keeps at most one object, the one index 0 returns;
				// CfgLogDataRowTypeID itself is only updated from it in Save.
				cacheCfgLogDataRowTypeObj.Clear();
				cacheCfgLogDataRowTypeObj.Add(value);
			}

		}

		/// <summary>
		/// Gets or sets the CfgTableDefinitionObj
		/// </summary>
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "LogDataRowLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
				// Same rule as CfgLogDataRowTypeObj: the cached object wins, otherwise a lookup by
				// CfgTableDefinitionID that is not cached.
				if (cacheCfgTableDefinitionObj.Count > 0)
				{
					return cacheCfgTableDefinitionObj[0];
				}
				return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, this.CfgTableDefinitionID);
			}
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgTableDefinitionID"));
				}
				cacheCfgTableDefinitionObj.Clear();
				cacheCfgTableDefinitionObj.Add(value);
			}

		}

		/// <summary>
		/// Gets or sets the LogDataFieldLstObj
		/// </summary>
		[LinkedObjectProperty(typeof(LogDataFieldEntity), "LogDataRowObj")]
		public virtual BusinessObjectsList<LogDataFieldEntity> LogDataFieldLstObj
		{
			get
			{
				// Loads from the database once, when a Database is set and the cache is not marked
				// loaded. Without a Database the cache is returned as it is, possibly empty.
				// AddToLogDataFieldLstObj sets IsLoaded, so after an add no load happens until the
				// flag is reset.
				if (Database != null && !cacheLogDataFieldLstObj.IsLoaded)
				{
					List<LogDataFieldEntity> lst = new List<LogDataFieldEntity>();
					lst = LogDataFieldDAC.Instance.FindByLogDataRowID(Database, LogDataRowID);
					cacheLogDataFieldLstObj.LoadList(lst);
				}
				return cacheLogDataFieldLstObj;
			}
		}


		#region Cache management

		/// <summary>
		/// Stores objects referenced in LogDataFieldLstObj
		/// </summary>
		private BusinessObjectsList<LogDataFieldEntity> cacheLogDataFieldLstObj
		{
			get
			{
				// Created on first access with this object as owner; ResetAllLists checks the
				// backing field so it does not create caches that were never used.
				if (_cacheLogDataFieldLstObj == null)
				{
					_cacheLogDataFieldLstObj = new BusinessObjectsList<LogDataFieldEntity>(this);
				}
				return _cacheLogDataFieldLstObj;
			}
		}
		
		public void ClearCacheLogDataFieldLstObj()
		{
			// Clears the list and resets IsLoaded, so the next LogDataFieldLstObj read calls
			// FindByLogDataRowID again.
			cacheLogDataFieldLstObj.Clear();
			cacheLogDataFieldLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Stores objects referenced in CfgLogDataRowTypeObj
		/// </summary>
		private BusinessObjectsList<CfgLogDataRowTypeEntity> cacheCfgLogDataRowTypeObj
		{
			get
			{
				if (_cacheCfgLogDataRowTypeObj == null)
				{
					_cacheCfgLogDataRowTypeObj = new BusinessObjectsList<CfgLogDataRowTypeEntity>(this);
				}
				return _cacheCfgLogDataRowTypeObj;
			}
		}
		
		public void ClearCacheCfgLogDataRowTypeObj()
		{
			// After this, CfgLogDataRowTypeObj falls back to a lookup by CfgLogDataRowTypeID.
			cacheCfgLogDataRowTypeObj.Clear();
			cacheCfgLogDataRowTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// Stores objects referenced in CfgTableDefinitionObj
		/// </summary>
		private BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
		{
			get
			{
				if (_cacheCfgTableDefinitionObj == null)
				{
					_cacheCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
				}
				return _cacheCfgTableDefinitionObj;
			}
		}
		
		public void ClearCacheCfgTableDefinitionObj()
		{
			cacheCfgTableDefinitionObj.Clear();
			cacheCfgTableDefinitionObj.IsLoaded = false;
		}
		#endregion

		#region Add methods

		public virtual LogDataFieldEntity AddToLogDataFieldLstObj(LogDataFieldEntity _logDataField)
		{ 
			// The child takes this row's key at once; SaveChilds sets it again before saving, in
			// case LogDataRowID changed in between.
			_logDataField.LogDataRowID = LogDataRowID;
			cacheLogDataFieldLstObj.Add(_logDataField);
			// Marking the cache loaded stops the next LogDataFieldLstObj read from calling
			// FindByLogDataRowID.
			cacheLogDataFieldLstObj.IsLoaded = true;
			return _logDataField;
		}
 
		#endregion
				#region save objects

		/// <summary>
		/// Save all objects stored in child lists (object store)
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop runs over an array copy of WorkList, not over the live list.
			LogDataFieldEntity[] lstLogDataField = cacheLogDataFieldLstObj.WorkList.ToArray();
			foreach (LogDataFieldEntity _logDataField in lstLogDataField)
			{
				_logDataField.LogDataRowID = LogDataRowID;
				// Each child is saved with this row's Database and is switched to that database's
				// RootDatabase afterwards.
				_logDataField.Database = Database;
				_logDataField.ClearCacheLogDataRowObj();
				// Only when delete and recursiveDelete are both true is each child marked deleted
				// before its Save; otherwise children are saved as they are.
				if (delete)
				{
					if (recursiveDelete)
					{
						_logDataField.Delete();
					}
				}
				_logDataField.Save();
				_logDataField.Database = _logDataField.Database.RootDatabase;
			}
			// After the loop the child cache is emptied and marked not loaded, so the next
			// LogDataFieldLstObj read reloads from the database.
			cacheLogDataFieldLstObj.ClearComplete();
			cacheLogDataFieldLstObj.IsLoaded = false;
			propertyChanged("LogDataFieldLstObj", false);
			
			// The base SaveChilds runs last, after this class's children are saved.
			base.SaveChilds (delete, recursiveDelete);
		}
		#endregion

		#region save and object methods

		public override void Save()
		{
			// Each CfgLogDataRowTypeEntity in the cache copies its key into CfgLogDataRowTypeID;
			// with several, the last one would win, though the setter keeps at most one.
			CfgLogDataRowTypeEntity[] lstCfgLogDataRowType = cacheCfgLogDataRowTypeObj.WorkList.ToArray();
			foreach (CfgLogDataRowTypeEntity _cfgLogDataRowType in lstCfgLogDataRowType)
			{
				CfgLogDataRowTypeID = _cfgLogDataRowType.CfgLogDataRowTypeID;
			}
			// When only validating, the cache is kept so a later real Save can still copy the key;
			// otherwise it is emptied and reads go back to a lookup by ID.
			if (!OnlyValidating)
			{
				cacheCfgLogDataRowTypeObj.ClearComplete();
				cacheCfgLogDataRowTypeObj.IsLoaded = false;
				propertyChanged("CfgLogDataRowTypeObj", false);
			}
			CfgTableDefinitionEntity[] lstCfgTableDefinition = cacheCfgTableDefinitionObj.WorkList.ToArray();
			foreach (CfgTableDefinitionEntity _cfgTableDefinition in lstCfgTableDefinition)
			{
				CfgTableDefinitionID = _cfgTableDefinition.CfgTableDefinitionID;
			}
			if (!OnlyValidating)
			{
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj", false);
			}
			// base.Save runs after both foreign keys are copied, so the saved row holds the keys
			// of the assigned objects.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Only caches that were already created are touched; ClearIfNothingIsAddedOrDeleted is
			// called on each, and the base class resets its own lists last.
			if(_cacheCfgLogDataRowTypeObj != null)
			{
				cacheCfgLogDataRowTypeObj.ClearIfNothingIsAddedOrDeleted();
			}
			if(_cacheCfgTableDefinitionObj != null)
			{
				cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if(_cacheLogDataFieldLstObj != null)
			{
				cacheLogDataFieldLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		#endregion

		/// <summary>
		/// Undo changes (restores the original values).
		/// Does not reload child objects because they can *not* be changed from outside.
		/// </summary>
		public override bool UndoChanges()
		{
			// All three caches are emptied and marked not loaded before base.UndoChanges, so
			// linked objects and children are read again from the IDs after the undo.
			cacheCfgLogDataRowTypeObj.ClearComplete();
			cacheCfgLogDataRowTypeObj.IsLoaded = false;
			cacheCfgTableDefinitionObj.ClearComplete();
			cacheCfgTableDefinitionObj.IsLoaded = false;
			cacheLogDataFieldLstObj.ClearComplete();
			cacheLogDataFieldLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		/// <summary>
		///  Copies the attributes of  LogDataRowEntity
		/// </summary>
		/// <param name="abstractBusinessObject">snapshot (LogDataRowEntity)</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the argument is not a LogDataRowEntityBase.
			// Fields and object state are copied directly, so no change events fire and no length
			// checks run; the caches are not copied.
			LogDataRowEntityBase copiedObject = (LogDataRowEntityBase)abstractBusinessObject;
			_logDataRowID = copiedObject._logDataRowID;
			_cfgLogDataRowTypeID = copiedObject._cfgLogDataRowTypeID;
			_dataRowID = copiedObject._dataRowID;
			_cfgTableDefinitionID = copiedObject._cfgTableDefinitionID;
			_cfgUserID = copiedObject._cfgUserID;
			_logDateTime = copiedObject._logDateTime;
			_clientIP = copiedObject._clientIP;
			_computerName = copiedObject._computerName;
			_objectState = copiedObject._objectState;
		}
		#region mapping methods

		public override object GetPropertyValue(string propertyName)
		{
			// LogDataFieldLstObj has no case here and goes to base.GetPropertyValue, as does any
			// unknown name.
			switch (propertyName)
			{
				case "LogDataRowID": return LogDataRowID;
				case "CfgLogDataRowTypeID": return CfgLogDataRowTypeID;
				case "DataRowID": return DataRowID;
				case "CfgTableDefinitionID": return CfgTableDefinitionID;
				case "CfgUserID": return CfgUserID;
				case "LogDateTime": return LogDateTime;
				case "ClientIP": return ClientIP;
				case "ComputerName": return ComputerName;
				case "CfgLogDataRowTypeObj": return CfgLogDataRowTypeObj;
				case "CfgTableDefinitionObj": return CfgTableDefinitionObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
		
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case casts and goes through the property setter, so change events and length
			// checks apply. Unboxing null throws for the non-nullable types. The object properties
			// have no case and go to base.SetPropertyValue.
			switch (propertyName)
			{
				case "LogDataRowID":
					LogDataRowID = (System.Guid)value;
					break;
				case "CfgLogDataRowTypeID":
					CfgLogDataRowTypeID = (int)value;
					break;
				case "DataRowID":
					DataRowID = (System.Guid)value;
					break;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (System.Guid)value;
					break;
				case "CfgUserID":
					CfgUserID = (Nullable<System.Guid>)value;
					break;
				case "LogDateTime":
					LogDateTime = (System.DateTime)value;
					break;
				case "ClientIP":
					ClientIP = (System.String)value;
					break;
				case "ComputerName":
					ComputerName = (System.String)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					return;
			}
		
		}

		#endregion


	}
	#endregion
}
