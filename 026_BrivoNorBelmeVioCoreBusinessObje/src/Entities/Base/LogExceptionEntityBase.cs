/*
 * Holds one exception record mapped by PersistToTable to LogException. It checks required fields
 * and lengths in string setters and raises before- and after-change notifications only when a
 * value actually differs. ParentExceptionID links records to each other: LogExceptionObj gives the
 * parent and LogExceptionLstObj gives the children, each kept in a lazily created
 * BusinessObjectsList. Save first copies any cached parent's LogExceptionID into
 * ParentExceptionID. SaveChilds then writes each cached child with this record's ID and Database
 * and empties the child cache. UndoChanges and ResetAllLists clear those caches. GetPropertyValue
 * and SetPropertyValue give name-based access for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	[Serializable]
	[PersistToTable("Core", "LogException")]
	public abstract class LogExceptionEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		private Guid _logExceptionID;
		private Guid? _parentExceptionID;
		private Boolean _isInnerException;
		private String _exceptionType;
		private String _source;
		private String _message;
		private String _stackTrace;
		private String _clientIP;
		private String _computerName;
		private Guid? _cfgUserID;
		private DateTime _insertDateTime;
		/// <summary>
		/// Cache of child records. It stays null until the private cacheLogExceptionLstObj property
		/// first creates it, and ResetAllLists tests this field directly so that it does not create
		/// the cache.
		/// </summary>
		private BusinessObjectsList<LogExceptionEntity> _cacheLogExceptionLstObj;
		/// <summary>
		/// Cache holding at most the one parent assigned through the LogExceptionObj setter,
		/// because the setter clears the cache before adding.
		/// </summary>
		private BusinessObjectsList<LogExceptionEntity> _cacheLogExceptionObj;

		#region Constructors
		// ---------------------
		// Constructors
		// ---------------------
		public LogExceptionEntityBase() : base () {}
		public LogExceptionEntityBase(Database database) : base (database) {}
		public LogExceptionEntityBase(Boolean loadingFromDatabase, Database database) : base (loadingFromDatabase, database) {}
		public LogExceptionEntityBase(LogExceptionEntityBase _logException) : base ((AbstractBusinessObject)_logException)
		{
			EObjectState _ = _objectState;
		}
		/// <summary>
		/// Assigns all eleven fields directly, not through the properties. Null and length checks
		/// and change notifications are therefore skipped.
		/// </summary>
		public LogExceptionEntityBase(Database database, Guid logExceptionID, Guid? parentExceptionID, Boolean isInnerException, String exceptionType, String source, String message, String stackTrace, String clientIP, String computerName, Guid? cfgUserID, DateTime insertDateTime) : base (database)
		{
			this._logExceptionID = logExceptionID;
			this._parentExceptionID = parentExceptionID;
			this._isInnerException = isInnerException;
			this._exceptionType = exceptionType;
			this._source = source;
			this._message = message;
			this._stackTrace = stackTrace;
			this._clientIP = clientIP;
			this._computerName = computerName;
			this._cfgUserID = cfgUserID;
			this._insertDateTime = insertDateTime;
		}
		// ------------------------------------------------
		// Constructor for the loading from Database
		// This Constructor is very fast, because all
		// properties are without validation and
		// the LoadingFromDatabase is switched off.
		// ------------------------------------------------
		public LogExceptionEntityBase(Boolean loadingFromDatabase, Database database, Guid logExceptionID, Guid? parentExceptionID, Boolean isInnerException, String exceptionType, String source, String message, String stackTrace, String clientIP, String computerName, Guid? cfgUserID, DateTime insertDateTime) : base (loadingFromDatabase, database)
		{
			this._logExceptionID = logExceptionID;
			this._parentExceptionID = parentExceptionID;
			this._isInnerException = isInnerException;
			this._exceptionType = exceptionType;
			this._source = source;
			this._message = message;
			this._stackTrace = stackTrace;
			this._clientIP = clientIP;
			this._computerName = computerName;
			this._cfgUserID = cfgUserID;
			this._insertDateTime = insertDateTime;
		}
		#endregion Constructors

		#region Methods
		// ---------------------
		// Methods
		// ---------------------
		protected override void initializeNewObject()
		{
			// A new record gets a fresh Guid and empty strings for the four non-nullable string
			// columns, so it starts valid against their not-null rule. ClientIP and ComputerName
			// stay null because both are nullable.
			this._logExceptionID = Guid.NewGuid();
			this._exceptionType = "";
			this._source = "";
			this._message = "";
			this._stackTrace = "";

			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}
		#endregion Methods

		#region Properties
		/// <summary>
		/// The getter boxes the Guid key. The setter goes through LogExceptionID, so notifications
		/// fire, and unboxing throws InvalidCastException for a non-Guid value and
		/// NullReferenceException for null.
		/// </summary>
		public override Object PrimaryKey
		{
			get
			{
				return this._logExceptionID;
			}
			set
			{
				LogExceptionID = (Guid)value;
			}
		}
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid LogExceptionID
		{
			get { return _logExceptionID; }
			set
			{
				// This pattern repeats in every setter: raiseBeforePropertyChanged runs before the
				// field changes and propertyChanged runs after it. Assigning the current value
				// raises neither.
				if (value != _logExceptionID)
				{
					raiseBeforePropertyChanged("LogExceptionID");
					_logExceptionID = value;
					propertyChanged("LogExceptionID");
				}
			}
		}
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "LogExceptionObj")]
		public virtual Guid? ParentExceptionID
		{
			get { return _parentExceptionID; }
			set
			{
				// The lifted Guid? comparison treats two nulls as equal, so clearing an already
				// empty parent key raises no events.
				if (value != _parentExceptionID)
				{
					raiseBeforePropertyChanged("ParentExceptionID");
					_parentExceptionID = value;
					propertyChanged("ParentExceptionID");
				}
			}
		}
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Boolean IsInnerException
		{
			get { return _isInnerException; }
			set
			{
				if (value != _isInnerException)
				{
					raiseBeforePropertyChanged("IsInnerException");
					_isInnerException = value;
					propertyChanged("IsInnerException");
				}
			}
		}
		[Persist(FieldLength = 200, Nullable = false)]
		public virtual String ExceptionType
		{
			get { return _exceptionType; }
			set
			{
				// Null is checked before length, so a null value always raises
				// NullNotAllowedException. The message comes from a resource string with the field
				// name filled in.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ExceptionType"));
				}
				// For example, a 201-character type name throws FieldLengthException with limit
				// 200, while a 200-character one is accepted.
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ExceptionType", 200));
				}
				if (value != _exceptionType)
				{
					raiseBeforePropertyChanged("ExceptionType");
					_exceptionType = value;
					propertyChanged("ExceptionType");
				}
			}
		}
		[Persist(FieldLength = 400, Nullable = false)]
		public virtual String Source
		{
			get { return _source; }
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Source"));
				}
				if (value != null && value.Length > 400)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Source", 400));
				}
				if (value != _source)
				{
					raiseBeforePropertyChanged("Source");
					_source = value;
					propertyChanged("Source");
				}
			}
		}
		[Persist(FieldLength = 1000, Nullable = false)]
		public virtual String Message
		{
			get { return _message; }
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Message"));
				}
				if (value != null && value.Length > 1000)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Message", 1000));
				}
				if (value != _message)
				{
					raiseBeforePropertyChanged("Message");
					_message = value;
					propertyChanged("Message");
				}
			}
		}
		[Persist(FieldLength = 2147483647, Nullable = false)]
		public virtual String StackTrace
		{
			get { return _stackTrace; }
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "StackTrace"));
				}
				if (value != null && value.Length > 2147483647)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "StackTrace", 2147483647));
				}
				if (value != _stackTrace)
				{
					raiseBeforePropertyChanged("StackTrace");
					_stackTrace = value;
					propertyChanged("StackTrace");
				}
			}
		}
		[Persist(FieldLength = 15, Nullable = true)]
		public virtual String ClientIP
		{
			get { return _clientIP; }
			set
			{
				if (value != null && value.Length > 15)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ClientIP", 15));
				}
				if (value != _clientIP)
				{
					raiseBeforePropertyChanged("ClientIP");
					_clientIP = value;
					propertyChanged("ClientIP");
				}
			}
		}
		[Persist(FieldLength = 250, Nullable = true)]
		public virtual String ComputerName
		{
			get { return _computerName; }
			set
			{
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ComputerName", 250));
				}
				if (value != _computerName)
				{
					raiseBeforePropertyChanged("ComputerName");
					_computerName = value;
					propertyChanged("ComputerName");
				}
			}
		}
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual Guid? CfgUserID
		{
			get { return _cfgUserID; }
			set
			{
				if (value != _cfgUserID)
				{
					raiseBeforePropertyChanged("CfgUserID");
					_cfgUserID = value;
					propertyChanged("CfgUserID");
				}
			}
		}
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime InsertDateTime
		{
			get { return _insertDateTime; }
			set
			{
				if (value != _insertDateTime)
				{
					raiseBeforePropertyChanged("InsertDateTime");
					_insertDateTime = value;
					propertyChanged("InsertDateTime");
				}
			}
		}
		// ----------------------------------
		// Linked Object Properties
		// ----------------------------------

		/// <summary>
		/// For use without Databasebinding only!!
		/// Parent Object <see cref="LogExceptionEntity.LogExceptionLstObj"/>
		/// </summary>	
		[LinkedObjectProperty(typeof(LogExceptionEntity), "LogExceptionLstObj")]
		public virtual LogExceptionEntity LogExceptionObj
		{
			get 
			{
				// The getter checks the parent cache first, then returns null when no key is set,
				// and otherwise queries LogExceptionDAC with this record's Database. The queried
				// parent is not put into the cache, so each get repeats the query.
				if (cacheLogExceptionObj.Count > 0) 
				{
					return cacheLogExceptionObj[0];
				}

				// return null if FK-Value is not set
				if (!ParentExceptionID.HasValue)
				{
					return null;
				}

				return LogExceptionDAC.Instance.FindByPrimaryKey(base.Database, ParentExceptionID.Value);
			}
			set
			{
				// Setting null clears both the key and the cache. Setting a record only caches it;
				// ParentExceptionID is updated from it later in Save.
				if (value == null)
				{
					// if the Objekt is Set to null then remove the Key 
					ParentExceptionID = null;
					// then clear the cache
					cacheLogExceptionObj.Clear();
				}
				else
				{
					cacheLogExceptionObj.Clear();
					cacheLogExceptionObj.Add(value);
				}
			}
		}

		/// <summary>
		/// For use without Databasebinding only!!
		/// Child Objects <see cref="LogExceptionEntity.LogExceptionObj"/>
		/// </summary>
		[LinkedObjectProperty(typeof(LogExceptionEntity), "LogExceptionObj")]
		public virtual BusinessObjectsList<LogExceptionEntity> LogExceptionLstObj
		{
			get 
			{
				// Children are queried only when a Database is set and the cache has not been
				// marked loaded. Without a Database, the getter returns whatever the cache already
				// holds, such as children added through AddToLogExceptionLstObj.
				if (base.Database != null && !cacheLogExceptionLstObj.IsLoaded)
				{
					List<LogExceptionEntity> _logException = new List<LogExceptionEntity>();
					_logException = LogExceptionDAC.Instance.FindByParentExceptionID(Database,  LogExceptionID);
					cacheLogExceptionLstObj.LoadList(_logException);
				}
			return cacheLogExceptionLstObj;}
		}
		#endregion Properties

		#region Cache LogExceptionLstObj and LogExceptionObj methods

		#region Methods for the Cache BusinessObjectsList cacheLogExceptionLstObj
		/// <summary>
		/// Creates the child list on first access with this record as its owner, so callers never
		/// see a null list.
		/// </summary>
		private BusinessObjectsList<LogExceptionEntity> cacheLogExceptionLstObj
		{
			get
			{
				if (this._cacheLogExceptionLstObj == null)
				{
					this._cacheLogExceptionLstObj = new BusinessObjectsList<LogExceptionEntity>(this);
				}
				return this._cacheLogExceptionLstObj;
			}
		}

		/// <summary>
		/// Setting IsLoaded to false makes the next LogExceptionLstObj get query the database
		/// again.
		/// </summary>
		public void ClearCacheLogExceptionLstObj()
		{
			cacheLogExceptionLstObj.Clear();
			cacheLogExceptionLstObj.IsLoaded = false;
		}
		#endregion Methods for the Cache BusinessObjectsList cacheLogExceptionLstObj

		#region Methods for the Cache BusinessObjectsList cacheLogExceptionObj
		private BusinessObjectsList<LogExceptionEntity> cacheLogExceptionObj
		{
			get
			{
				if (this._cacheLogExceptionObj == null)
				{
					this._cacheLogExceptionObj = new BusinessObjectsList<LogExceptionEntity>(this);
				}
				return this._cacheLogExceptionObj;
			}
		}

		public void ClearCacheLogExceptionObj()
		{
			cacheLogExceptionObj.Clear();
			cacheLogExceptionObj.IsLoaded = false;
		}
		#endregion Methods for the Cache BusinessObjectsList cacheLogExceptionObj

		/// <summary>
		/// Sets the child's key to this record's ID before caching it. Marking the cache loaded
		/// keeps the getter from querying the database afterwards.
		/// </summary>
		public virtual LogExceptionEntity AddToLogExceptionLstObj(LogExceptionEntity _logException)
		{
			_logException.ParentExceptionID = LogExceptionID;
			cacheLogExceptionLstObj.Add(_logException);
				cacheLogExceptionLstObj.IsLoaded = true;
			return _logException;
		}

		// Save all Child Objects
		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{
			// The loop runs over an array copy of WorkList, so the set of children stays fixed
			// while each one is saved.
			LogExceptionEntity[]  _logExceptions = cacheLogExceptionLstObj.WorkList.ToArray();
			foreach (LogExceptionEntity _logException in _logExceptions)
			{
               // Each child is given this record's current ID and Database. Its own parent cache
               // is cleared because the child's Save would otherwise copy the ID of any cached
               // parent into ParentExceptionID.
               _logException.ParentExceptionID = LogExceptionID;
               _logException.Database = base.Database;
               _logException.ClearCacheLogExceptionObj();
			   // Delete is called before Save only when delete and recursiveDelete are both true.
			   // With delete alone, the child is simply saved.
			   if (delete)
			   {
					if (recursiveDelete)
					{
						_logException.Delete();
					}
			   }
				_logException.Save();
				// After saving, the child's Database is set back to the RootDatabase of the
				// Database it was just given.
				_logException.Database = _logException.Database.RootDatabase;
			}
			// The child cache is emptied and marked unloaded so the next read reloads the children
			// from the database. The base class's SaveChilds runs after this.
			cacheLogExceptionLstObj.ClearComplete();
			cacheLogExceptionLstObj.IsLoaded = false;
			propertyChanged("LogExceptionLstObj", false);
				
			base.SaveChilds(delete, recursiveDelete);
		}

		#region Saving Data to the Database
		public override void Save()
		{
			// Each cached parent's ID is written into ParentExceptionID. For a new parent, this is
			// the Guid created in initializeNewObject, so the key is known even before the parent
			// is saved.
			LogExceptionEntity[]  _logExceptions = cacheLogExceptionObj.WorkList.ToArray();
			foreach (LogExceptionEntity _logException in _logExceptions)
			{
				ParentExceptionID = _logException.LogExceptionID;
			}
			// During a validation-only pass the parent cache is kept, so a later real Save still
			// sees the assigned parent.
			if (!base.OnlyValidating)
			{
				cacheLogExceptionObj.ClearComplete();
				cacheLogExceptionObj.IsLoaded = false;
				propertyChanged("LogExceptionObj", false);
			}
			base.Save();
		}
		#endregion Saving Data to the Database

		public override void ResetAllLists()
		{
			// The backing fields are checked instead of the properties so that lists that were
			// never used are not created just to be reset.
			if (_cacheLogExceptionObj != null)
			{
				cacheLogExceptionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheLogExceptionLstObj != null)
			{
				cacheLogExceptionLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Both caches are dropped entirely, which discards an unsaved parent assignment and any
		/// added children, before the base class undoes field changes.
		/// </summary>
		public override Boolean UndoChanges()
		{
			cacheLogExceptionObj.ClearComplete();
			cacheLogExceptionObj.IsLoaded = false;
			cacheLogExceptionLstObj.ClearComplete();
			cacheLogExceptionLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
	
		#endregion Cache LogExceptionLstObj and LogExceptionObj methods

		#region Clone and Copy Methods
	
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			 // The cast throws InvalidCastException for any other type. Fields and _objectState
			 // are copied without validation or notifications, while both caches are left as they
			 // are.
			 LogExceptionEntityBase  _logException	= (LogExceptionEntityBase)abstractBusinessObject;

			this._logExceptionID	= _logException._logExceptionID;
			this._parentExceptionID	= _logException._parentExceptionID;
			this._isInnerException	= _logException._isInnerException;
			this._exceptionType	= _logException._exceptionType;
			this._source	= _logException._source;
			this._message	= _logException._message;
			this._stackTrace	= _logException._stackTrace;
			this._clientIP	= _logException._clientIP;
			this._computerName	= _logException._computerName;
			this._cfgUserID	= _logException._cfgUserID;
			this._insertDateTime	= _logException._insertDateTime;

			this._objectState = _logException._objectState;
		}
		
		#endregion Clone and Copy Methods

		#region Aggregation Routines
		// -------------------------------------------
		// Helper Routines for DataBinding and Reports
		// -------------------------------------------
		public override Object GetPropertyValue(string propertyName)
		{
			// LogExceptionObj may trigger a database query here. LogExceptionLstObj and any
			// unknown names fall through to the base class.
			switch (propertyName)
			{
				case "LogExceptionID": 
					return LogExceptionID;
				case "ParentExceptionID": 
					return ParentExceptionID;
				case "IsInnerException": 
					return IsInnerException;
				case "ExceptionType": 
					return ExceptionType;
				case "Source": 
					return Source;
				case "Message": 
					return Message;
				case "StackTrace": 
					return StackTrace;
				case "ClientIP": 
					return ClientIP;
				case "ComputerName": 
					return ComputerName;
				case "CfgUserID": 
					return CfgUserID;
				case "InsertDateTime": 
					return InsertDateTime;
				case "LogExceptionObj": 
					return LogExceptionObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Assignments go through the property setters, so the null and length rules still
			// apply. LogExceptionObj and LogExceptionLstObj are not settable by name and go to the
			// base class.
			switch (propertyName)
			{
				case "LogExceptionID": 
					// Unboxing null to Guid, DateTime or Boolean throws NullReferenceException.
					// The Guid? cases accept null.
					LogExceptionID = (Guid)value;
					break;
				case "ParentExceptionID": 
					ParentExceptionID = (Guid?)value;
					break;
				case "IsInnerException": 
					IsInnerException = (Boolean)value;
					break;
				case "ExceptionType": 
					ExceptionType = (String)value;
					break;
				case "Source": 
					Source = (String)value;
					break;
				case "Message": 
					Message = (String)value;
					break;
				case "StackTrace": 
					StackTrace = (String)value;
					break;
				case "ClientIP": 
					ClientIP = (String)value;
					break;
				case "ComputerName": 
					ComputerName = (String)value;
					break;
				case "CfgUserID": 
					CfgUserID = (Guid?)value;
					break;
				case "InsertDateTime": 
					InsertDateTime = (DateTime)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion Aggregation Routines

	}
}
