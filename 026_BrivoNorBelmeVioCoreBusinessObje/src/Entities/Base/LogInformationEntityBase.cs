/*
 * Maps the Core.LogInformation table to an entity whose property setters raise a before-change and
 * an after-change notification only when the value actually differs. String setters enforce the
 * column lengths. A lazily created cache holds the linked LogInformationTypeEntity, and Save
 * copies that object's ID into the foreign key before delegating to the base save. Name-based
 * GetPropertyValue and SetPropertyValue give generic code access to the same properties, and
 * CopyFrom clones raw state.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	
	[Serializable]
	[PersistToTable("Core", "LogInformation")]
	public abstract class LogInformationEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		#region Attribute

		/// <summary>
		/// Backing fields for the seven persisted columns. The constructors and CopyFrom write them
		/// directly, which bypasses change notifications and length checks.
		/// </summary>
		private System.Guid _logInformationID;
		private System.Guid _logInformationTypeID;
		private System.String _message;
		private System.String _clientIP;
		private System.String _computerName;
		private System.Guid? _cfgUserID;
		private System.DateTime _insertDateTime;
		
		#endregion Attribute

		#region Konstruktor

		public LogInformationEntityBase(): base() 
		{ 
		}

		public LogInformationEntityBase(Database database): base(database) 
		{ 
		}

		public LogInformationEntityBase(bool loadingFromDatabase, Database database): base(loadingFromDatabase, database) 
		{ 
		}

		public LogInformationEntityBase(LogInformationEntityBase _logInformation): base(_logInformation) 
		{
		}

		/// <summary>
		/// Assigns the fields directly instead of using the setters. As a result, a Message or
		/// ClientIP longer than its limit does not throw here.
		/// </summary>
		public LogInformationEntityBase
		( 
			Database database,
			System.Guid logInformationID,
			System.Guid logInformationTypeID,
			System.String message,
			System.String clientIP,
			System.String computerName,
			System.Guid? cfgUserID,
			System.DateTime insertDateTime
		) : base(database) 
		{
			_logInformationID = logInformationID;
			_logInformationTypeID = logInformationTypeID;
			_message = message;
			_clientIP = clientIP;
			_computerName = computerName;
			_cfgUserID = cfgUserID;
			_insertDateTime = insertDateTime;
		}

		/// <summary>
		/// Identical to the previous constructor apart from passing loadingFromDatabase on to the
		/// base.
		/// </summary>
		public LogInformationEntityBase
		( 
			bool loadingFromDatabase,
			Database database,
			System.Guid logInformationID,
			System.Guid logInformationTypeID,
			System.String message,
			System.String clientIP,
			System.String computerName,
			System.Guid? cfgUserID,
			System.DateTime insertDateTime
		) : base(loadingFromDatabase, database) 
		{
			_logInformationID = logInformationID;
			_logInformationTypeID = logInformationTypeID;
			_message = message;
			_clientIP = clientIP;
			_computerName = computerName;
			_cfgUserID = cfgUserID;
			_insertDateTime = insertDateTime;
		}
		#endregion Konstruktor

		#region Methoden
		/// <summary>
		/// Only new objects receive a fresh Guid key. The key is assigned before base
		/// initialisation runs.
		/// </summary>
		protected override void initializeNewObject()
		{
			_logInformationID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The setter goes through LogInformationID, so changing the key raises the same
		/// notifications. Unboxing means a null or non-Guid value throws.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _logInformationID; }
			set { LogInformationID = (System.Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid LogInformationID 
		{
			get { return _logInformationID; }
			set 
			{ 
				// The equality guard keeps notifications from firing when a value is reassigned
				// unchanged. Within a change, the order is before-event, assign, after-event.
				if( value != _logInformationID )
				{	
					raiseBeforePropertyChanged("LogInformationID");
					_logInformationID = value;
					propertyChanged("LogInformationID");
				}
			} 
		}
		 
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "LogInformationTypeObj")]
		public virtual System.Guid LogInformationTypeID 
		{
			get { return _logInformationTypeID; }
			set 
			{ 
				if( value != _logInformationTypeID )
				{	
					raiseBeforePropertyChanged("LogInformationTypeID");
					_logInformationTypeID = value;
					propertyChanged("LogInformationTypeID");
				}
			} 
		}
		 
		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual System.String Message 
		{
			get { return _message; }
			set 
			{ 
				// The length check runs before the equality test, so an oversized value throws and
				// leaves the field unchanged. Null skips the check, which fits Nullable = true.
				if (value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this,string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Message", 1073741823));
				}

				if( value != _message )
				{	
					raiseBeforePropertyChanged("Message");
					_message = value;
					propertyChanged("Message");
				}
			} 
		}
		 
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual System.String ClientIP 
		{
			get { return _clientIP; }
			set 
			{ 
				// With a limit of 50, a 50-character string is accepted and a 51-character string
				// throws FieldLengthException with the column name and the limit.
				if (value != null && value.Length > 50)
				{
					throw new FieldLengthException(this,string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ClientIP", 50));
				}

				if( value != _clientIP )
				{	
					raiseBeforePropertyChanged("ClientIP");
					_clientIP = value;
					propertyChanged("ClientIP");
				}
			} 
		}
		 
		[Persist(FieldLength = 250, Nullable = true)]
		public virtual System.String ComputerName 
		{
			get { return _computerName; }
			set 
			{ 
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this,string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ComputerName", 250));
				}

				if( value != _computerName )
				{	
					raiseBeforePropertyChanged("ComputerName");
					_computerName = value;
					propertyChanged("ComputerName");
				}
			} 
		}
		 
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual System.Guid? CfgUserID 
		{
			get { return _cfgUserID; }
			set 
			{ 
				// Nullable comparison: null over null is no change, a Guid over null is a change,
				// and the same Guid over itself is no change because Nullable Equals compares the
				// values.
				if( (value == null && _cfgUserID != null) || (value != null && !value.Equals(_cfgUserID) ))
				{	
					raiseBeforePropertyChanged("CfgUserID");
					_cfgUserID = value;
					propertyChanged("CfgUserID");
				}
			} 
		}
		 
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual System.DateTime InsertDateTime 
		{
			get { return _insertDateTime; }
			set 
			{ 
				if( value != _insertDateTime )
				{	
					raiseBeforePropertyChanged("InsertDateTime");
					_insertDateTime = value;
					propertyChanged("InsertDateTime");
				}
			} 
		}

		
		/// <summary>
		/// Backing list for the linked type object. Only the cacheLogInformationTypeObj property
		/// creates it.
		/// </summary>
		private BusinessObjectsList<LogInformationTypeEntity> _cacheLogInformationTypeObj = null;
		[LinkedObjectProperty(typeof(LogInformationTypeEntity), "LogInformationLstObj")]
		public virtual LogInformationTypeEntity LogInformationTypeObj
		{
			get 
			{ 
				// A cached entry wins. Otherwise the type is looked up by LogInformationTypeID in
				// this entity's Database, and that result is not stored, so each such get queries
				// again.
				if (cacheLogInformationTypeObj.Count > 0) {
					return cacheLogInformationTypeObj[0];
				}
				return LogInformationTypeDAC.Instance.FindByPrimaryKey(Database, this.LogInformationTypeID);
			}
			set 
			{ 
				// Rejects null. Setting an object only fills the cache and leaves
				// LogInformationTypeID untouched until Save copies the ID across.
				if (value == null) {
					throw new NullNotAllowedException(this, string.Format(
				 		ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "LogInformationTypeID"));
				}
				cacheLogInformationTypeObj.Clear();
				cacheLogInformationTypeObj.Add(value); 
			}
		}
		
		private BusinessObjectsList<LogInformationTypeEntity> cacheLogInformationTypeObj
		{
			get
			{
				if (_cacheLogInformationTypeObj == null)
					_cacheLogInformationTypeObj = new BusinessObjectsList<LogInformationTypeEntity>(this);
				return _cacheLogInformationTypeObj;
			}
		}

		/// <summary>
		/// Marks the cache as not loaded, so the next get falls back to the primary-key lookup.
		/// </summary>
		public void ClearCacheLogInformationTypeObj()
		{
			cacheLogInformationTypeObj.Clear();
			cacheLogInformationTypeObj.IsLoaded = false;
		}
		

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}


		/// <summary>
		/// The foreign key must be copied before base.Save so that the stored row carries the
		/// cached type's ID. If the work list holds more than one entry, the last one's ID wins.
		/// </summary>
		public override void Save()
		{	
			#region Set reference attributes for 1:n associations
			
			// Loops over an array copy of the work list rather than the live list.
			LogInformationTypeEntity[] logInformationTypeWorkCopyArray = cacheLogInformationTypeObj.WorkList.ToArray();
			foreach (LogInformationTypeEntity logInformationType in logInformationTypeWorkCopyArray)
			{
				this.LogInformationTypeID = logInformationType.LogInformationTypeID;
			}
			#endregion
			#region Handling of n:m association attributes
			
			#endregion
			// During a validation-only pass the cache is kept. Otherwise it is emptied and a
			// LogInformationTypeObj change is raised, so readers reload the type by its ID.
			if (!OnlyValidating)
			{
				cacheLogInformationTypeObj.ClearComplete();
				cacheLogInformationTypeObj.IsLoaded = false;
				propertyChanged("LogInformationTypeObj", false);
			}

			base.Save();
			
		}

		public override void ResetAllLists()
		{
			// Resets the cache only if it already exists, so no list is created just to be
			// cleared.
			if (_cacheLogInformationTypeObj != null)
				cacheLogInformationTypeObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// The cache is cleared before the base undo, so the next get loads the type by
			// whatever LogInformationTypeID holds after the undo.
			cacheLogInformationTypeObj.ClearComplete();
			cacheLogInformationTypeObj.IsLoaded = false;
			bool anythingToUndo = base.UndoChanges();
			return anythingToUndo;
		}

		/// <summary>
		/// The cast throws if the source is not a LogInformationEntityBase. Fields and _objectState
		/// are copied raw, with no notifications, and the linked-type cache is left as it was.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			LogInformationEntityBase _logInformation = (LogInformationEntityBase) abstractBusinessObject;
			_logInformationID = _logInformation._logInformationID;
			_logInformationTypeID = _logInformation._logInformationTypeID;
			_message = _logInformation._message;
			_clientIP = _logInformation._clientIP;
			_computerName = _logInformation._computerName;
			_cfgUserID = _logInformation._cfgUserID;
			_insertDateTime = _logInformation._insertDateTime;
			
			_objectState = _logInformation._objectState;
		}
		#endregion
		
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "LogInformationID":
					return this.LogInformationID;
				case "LogInformationTypeID":
					return this.LogInformationTypeID;
				case "Message":
					return this.Message;
				case "ClientIP":
					return this.ClientIP;
				case "ComputerName":
					return this.ComputerName;
				case "CfgUserID":
					return this.CfgUserID;
				case "InsertDateTime":
					return this.InsertDateTime;
				// Reading LogInformationTypeObj by name can trigger a database lookup when the
				// cache is empty.
				case "LogInformationTypeObj":
					return this.LogInformationTypeObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// There is no LogInformationTypeObj case, so that name falls through to the base. Passing
		/// null for a non-nullable property such as LogInformationID throws on unboxing.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "LogInformationID":
					this.LogInformationID = (System.Guid)value;
					break;
				case "LogInformationTypeID":
					this.LogInformationTypeID = (System.Guid)value;
					break;
				case "Message":
					this.Message = (System.String)value;
					break;
				case "ClientIP":
					this.ClientIP = (System.String)value;
					break;
				case "ComputerName":
					this.ComputerName = (System.String)value;
					break;
				case "CfgUserID":
					this.CfgUserID = (System.Guid?)value;
					break;
				case "InsertDateTime":
					this.InsertDateTime = (System.DateTime)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

	}

}
