/*
 * Defines an abstract persistent entity that the PersistToTable attribute maps to the
 * "Core"/"CfgTableDefinition" table. It holds scalar columns keyed by a Guid, plus four child
 * lists that load lazily. Each setter validates null and length where needed, then calls
 * raiseBeforePropertyChanged, assigns and calls propertyChanged, but only when the value actually
 * differs. A child list is read once through its DAC singleton's FindByCfgTableDefinitionID and
 * cached until a clear, a save or an undo resets it. SaveChilds pushes each cached work list
 * through the children's own Delete/Save. GetPropertyValue/SetPropertyValue expose the same
 * columns by string name.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

#pragma warning disable 1591

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
     [PersistToTable("Core", "CfgTableDefinition")]
	[Serializable()]
	public abstract class CfgTableDefinitionEntityBase : AbstractBusinessObject , System.ComponentModel.INotifyPropertyChanged
	{
		#region Private member fields

		/// <summary>
		/// Primary key backing field; initializeNewObject fills it with a fresh Guid, and
		/// PrimaryKey reads and writes it.
		/// </summary>
		private Guid _cfgTableDefinitionID;
		/// <summary>
		/// Non-nullable column: the Name setter rejects null and anything over 250 characters, and
		/// initializeNewObject starts it as "".
		/// </summary>
		private string _name;
		private string _entityName;
		private string _entityNamespace;
		/// <summary>
		/// Non-nullable column limited to 100 characters by the Title setter; it starts as "" on
		/// new objects.
		/// </summary>
		private string _title;
		private bool _isLoggingEnabled;
		/// <summary>
		/// The only nullable value-type column here; null and a set DateTime compare as different,
		/// so changing between them raises notifications.
		/// </summary>
		private Nullable<DateTime> _lastChangeDateTime;
		private bool _isVirtual;
		private bool _isSecurityCheckEnabled;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		#endregion

		#region Private cache objects

		/// <summary>
		/// Each cache stays null until its private cacheX property first creates it; ResetAllLists
		/// tests these fields directly so that it never creates a list just to reset it.
		/// </summary>
		private BusinessObjectsList<CfgFieldDefinitionEntity> _cacheCfgFieldDefinitionLstObj = null;
		private BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> _cacheCfgGroupCfgTableDefinitionLstObj = null;
		private BusinessObjectsList<GFGridFormatEntity> _cacheGFGridFormatLstObj = null;
		private BusinessObjectsList<LogDataRowEntity> _cacheLogDataRowLstObj = null;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// The three short constructors only forward to the base; none of the fields declared here
		/// are assigned, so they keep their CLR defaults until initializeNewObject or CopyFrom sets
		/// them.
		/// </summary>
		public CfgTableDefinitionEntityBase() : base()
		{
		}

		public CfgTableDefinitionEntityBase(Database database) : base (database)
		{
		}

		public CfgTableDefinitionEntityBase(bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The body assigns none of the fields declared here; CopyFrom is the member that copies
		/// every column plus _objectState from another instance.
		/// </summary>
		public CfgTableDefinitionEntityBase(CfgTableDefinitionEntityBase _cfgTableDefinition) : base(_cfgTableDefinition)
		{
			EObjectState objectState = _objectState;
		}

		/// <summary>
		/// Assigns the backing fields directly instead of going through the setters, so no null or
		/// length checks run and no change notifications are raised; a 300-character name passed
		/// here is stored as is.
		/// </summary>
		public CfgTableDefinitionEntityBase(Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, Nullable<DateTime> lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base (database)
		{
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._name = name;
			this._entityName = entityName;
			this._entityNamespace = entityNamespace;
			this._title = title;
			this._isLoggingEnabled = isLoggingEnabled;
			this._lastChangeDateTime = lastChangeDateTime;
			this._isVirtual = isVirtual;
			this._isSecurityCheckEnabled = isSecurityCheckEnabled;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct field assignment as the constructor above, but passes loadingFromDatabase
		/// through to the base constructor as well.
		/// </summary>
		public CfgTableDefinitionEntityBase(bool loadingFromDatabase, Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, Nullable<DateTime> lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base (loadingFromDatabase, database)
		{
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._name = name;
			this._entityName = entityName;
			this._entityNamespace = entityNamespace;
			this._title = title;
			this._isLoggingEnabled = isLoggingEnabled;
			this._lastChangeDateTime = lastChangeDateTime;
			this._isVirtual = isVirtual;
			this._isSecurityCheckEnabled = isSecurityCheckEnabled;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// A new object gets a fresh Guid key, and Name and Title are set to "" because their
		/// setters reject null. The remaining fields keep their defaults: false, null, DateTime
		/// default and Guid.Empty. The base initialisation runs after these assignments.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._cfgTableDefinitionID = Guid.NewGuid();
			this._name = "";
			this._title = "";

			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}


		#endregion

		#region JTL Overrides

		/// <summary>
		/// The getter returns the backing field. The setter goes through CfgTableDefinitionID so
		/// that notifications fire. A non-Guid value throws InvalidCastException, and a null value
		/// throws NullReferenceException on unboxing.
		/// </summary>
		public override object PrimaryKey 
		{
			get 
			{
				return this._cfgTableDefinitionID;
			}
			set
			{
				this.CfgTableDefinitionID = (Guid)value;
			}
		}

		#endregion

		#region Properties

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CfgTableDefinitionID
		{
			get 
			{
				return this._cfgTableDefinitionID;
			}
			set 
			{
				// The equality guard means assigning the current key again raises neither the
				// before-change nor the changed notification.
				if (value != this._cfgTableDefinitionID) 
				{
					this.raiseBeforePropertyChanged("CfgTableDefinitionID");
					this._cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				}
			}
		}

		/// <summary>
		/// Checks run in this order: null throws NullNotAllowedException, then a length over 250
		/// throws FieldLengthException. For example, 250 characters are accepted and 251 are
		/// rejected. Both messages are built from resource templates using the property name and
		/// the limit.
		/// </summary>
		[Persist(FieldLength = 250, Nullable = false)]
		public virtual string Name
		{
			get 
			{
				return this._name;
			}
			set 
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}

				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 250));
				}

				// String != compares contents, so assigning an equal string held in another
				// instance changes nothing and raises no notification.
				if (value != this._name) 
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Nullable column: null is accepted, and only the 250-character limit is enforced.
		/// </summary>
		[Persist(FieldLength = 250, Nullable = true)]
		public virtual string EntityName
		{
			get 
			{
				return this._entityName;
			}
			set 
			{
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityName", 250));
				}

				if (value != this._entityName) 
				{
					this.raiseBeforePropertyChanged("EntityName");
					this._entityName = value;
					propertyChanged("EntityName");
				}
			}
		}

		/// <summary>
		/// Same rules as EntityName: null is allowed, and more than 250 characters throws
		/// FieldLengthException.
		/// </summary>
		[Persist(FieldLength = 250, Nullable = true)]
		public virtual string EntityNamespace
		{
			get 
			{
				return this._entityNamespace;
			}
			set 
			{
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityNamespace", 250));
				}

				if (value != this._entityNamespace) 
				{
					this.raiseBeforePropertyChanged("EntityNamespace");
					this._entityNamespace = value;
					propertyChanged("EntityNamespace");
				}
			}
		}

		/// <summary>
		/// Null throws NullNotAllowedException and more than 100 characters throws
		/// FieldLengthException; the empty string is accepted.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = false)]
		public virtual string Title
		{
			get 
			{
				return this._title;
			}
			set 
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
				}

				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
				}

				if (value != this._title) 
				{
					this.raiseBeforePropertyChanged("Title");
					this._title = value;
					propertyChanged("Title");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsLoggingEnabled
		{
			get 
			{
				return this._isLoggingEnabled;
			}
			set 
			{
				if (value != this._isLoggingEnabled) 
				{
					this.raiseBeforePropertyChanged("IsLoggingEnabled");
					this._isLoggingEnabled = value;
					propertyChanged("IsLoggingEnabled");
				}
			}
		}

		/// <summary>
		/// The attribute marks this column with IgnoreForOptimisticConcurrency = true; the setter
		/// itself is a plain compare-and-notify.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, IgnoreForOptimisticConcurrency = true)]
		public virtual Nullable<DateTime> LastChangeDateTime
		{
			get 
			{
				return this._lastChangeDateTime;
			}
			set 
			{
				if (value != this._lastChangeDateTime) 
				{
					this.raiseBeforePropertyChanged("LastChangeDateTime");
					this._lastChangeDateTime = value;
					propertyChanged("LastChangeDateTime");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsVirtual
		{
			get 
			{
				return this._isVirtual;
			}
			set 
			{
				if (value != this._isVirtual) 
				{
					this.raiseBeforePropertyChanged("IsVirtual");
					this._isVirtual = value;
					propertyChanged("IsVirtual");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsSecurityCheckEnabled
		{
			get 
			{
				return this._isSecurityCheckEnabled;
			}
			set 
			{
				if (value != this._isSecurityCheckEnabled) 
				{
					this.raiseBeforePropertyChanged("IsSecurityCheckEnabled");
					this._isSecurityCheckEnabled = value;
					propertyChanged("IsSecurityCheckEnabled");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get 
			{
				return this._objectIsDeleted;
			}
			set 
			{
				if (value != this._objectIsDeleted) 
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// InsertValue names "NowCalculator" for this column, and IsUsedForSyncHashGeneration is
		/// false; the setter itself applies no rule.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get 
			{
				return this._objectCreatedDateTime;
			}
			set 
			{
				if (value != this._objectCreatedDateTime) 
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>
		/// InsertValue names "CurrentUserCalculator"; as with the creation timestamp, only the
		/// insert attribute is given, with no SaveValue.
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectCreatedUserID
		{
			get 
			{
				return this._objectCreatedUserID;
			}
			set 
			{
				if (value != this._objectCreatedUserID) 
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Unlike the creation timestamp, this carries both SaveValue and InsertValue with
		/// "NowCalculator", and it is also flagged IgnoreForOptimisticConcurrency.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration=false)]
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get 
			{
				return this._objectChangedDateTime;
			}
			set 
			{
				if (value != this._objectChangedDateTime) 
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// Pairs with ObjectChangedDateTime: both InsertValue and SaveValue name
		/// "CurrentUserCalculator", and it is excluded from the concurrency check and the sync
		/// hash.
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectChangedUserID
		{
			get 
			{
				return this._objectChangedUserID;
			}
			set 
			{
				if (value != this._objectChangedUserID) 
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		/// <summary>
		/// The database is queried only when a Database is attached and the cache is not yet
		/// loaded; otherwise the cache is returned as it stands, which may be empty. If
		/// AddToCfgFieldDefinitionLstObj ran first, it already set IsLoaded to true, so stored rows
		/// for this key are not fetched. A reload happens only after
		/// ClearCacheCfgFieldDefinitionLstObj, SaveChilds or UndoChanges resets IsLoaded.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgFieldDefinitionEntity), "CfgTableDefinitionObj")]
		public virtual BusinessObjectsList<CfgFieldDefinitionEntity> CfgFieldDefinitionLstObj
		{
			get
			{
				if (this.Database != null && this.cacheCfgFieldDefinitionLstObj.IsLoaded == false)
				{
					System.Collections.Generic.List<CfgFieldDefinitionEntity> tmpAL = new System.Collections.Generic.List<CfgFieldDefinitionEntity>();

					// The lookup uses the current CfgTableDefinitionID, so a key changed after
					// loading does not refresh rows that are already cached.
					tmpAL = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgFieldDefinitionDAC.Instance.FindByCfgTableDefinitionID(this.Database, this.CfgTableDefinitionID);

					this.cacheCfgFieldDefinitionLstObj.LoadList(tmpAL);
				}
				return this.cacheCfgFieldDefinitionLstObj;
			}
		}

		/// <summary>
		/// Same lazy load as CfgFieldDefinitionLstObj, reading CfgGroupCfgTableDefinitionDAC by
		/// this key and honouring the same IsLoaded flag.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgGroupCfgTableDefinitionEntity), "CfgTableDefinitionObj")]
		public virtual BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> CfgGroupCfgTableDefinitionLstObj
		{
			get
			{
				if (this.Database != null && this.cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded == false)
				{
					System.Collections.Generic.List<CfgGroupCfgTableDefinitionEntity> tmpAL = new System.Collections.Generic.List<CfgGroupCfgTableDefinitionEntity>();

					tmpAL = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupCfgTableDefinitionDAC.Instance.FindByCfgTableDefinitionID(this.Database, this.CfgTableDefinitionID);

					this.cacheCfgGroupCfgTableDefinitionLstObj.LoadList(tmpAL);
				}
				return this.cacheCfgGroupCfgTableDefinitionLstObj;
			}
		}

		/// <summary>
		/// Same lazy load pattern, backed by GFGridFormatDAC.
		/// </summary>
		[LinkedObjectProperty(typeof(GFGridFormatEntity), "CfgTableDefinitionObj")]
		public virtual BusinessObjectsList<GFGridFormatEntity> GFGridFormatLstObj
		{
			get
			{
				if (this.Database != null && this.cacheGFGridFormatLstObj.IsLoaded == false)
				{
					System.Collections.Generic.List<GFGridFormatEntity> tmpAL = new System.Collections.Generic.List<GFGridFormatEntity>();

					tmpAL = BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFGridFormatDAC.Instance.FindByCfgTableDefinitionID(this.Database, this.CfgTableDefinitionID);

					this.cacheGFGridFormatLstObj.LoadList(tmpAL);
				}
				return this.cacheGFGridFormatLstObj;
			}
		}

		/// <summary>
		/// Same lazy load pattern, backed by LogDataRowDAC; with no Database attached it returns
		/// the cache without querying.
		/// </summary>
		[LinkedObjectProperty(typeof(LogDataRowEntity), "CfgTableDefinitionObj")]
		public virtual BusinessObjectsList<LogDataRowEntity> LogDataRowLstObj
		{
			get
			{
				if (this.Database != null && this.cacheLogDataRowLstObj.IsLoaded == false)
				{
					System.Collections.Generic.List<LogDataRowEntity> tmpAL = new System.Collections.Generic.List<LogDataRowEntity>();

					tmpAL = BrivoNor.BelmeVioCore.BusinessObjects.DAC.LogDataRowDAC.Instance.FindByCfgTableDefinitionID(this.Database, this.CfgTableDefinitionID);

					this.cacheLogDataRowLstObj.LoadList(tmpAL);
				}
				return this.cacheLogDataRowLstObj;
			}
		}

		/// <summary>
		/// Creates the list on first access and passes this entity as its owner; every public
		/// member reaches the cache through this property, so they never see null.
		/// </summary>
		private BusinessObjectsList<CfgFieldDefinitionEntity> cacheCfgFieldDefinitionLstObj
		{
			get
			{
				if (this._cacheCfgFieldDefinitionLstObj == null)
				{
					this._cacheCfgFieldDefinitionLstObj = new BusinessObjectsList<CfgFieldDefinitionEntity>(this);
				}
				return this._cacheCfgFieldDefinitionLstObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next read of CfgFieldDefinitionLstObj
		/// queries the database again when a Database is attached.
		/// </summary>
		public void ClearCacheCfgFieldDefinitionLstObj()
		{
			this.cacheCfgFieldDefinitionLstObj.Clear();
			this.cacheCfgFieldDefinitionLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> cacheCfgGroupCfgTableDefinitionLstObj
		{
			get
			{
				if (this._cacheCfgGroupCfgTableDefinitionLstObj == null)
				{
					this._cacheCfgGroupCfgTableDefinitionLstObj = new BusinessObjectsList<CfgGroupCfgTableDefinitionEntity>(this);
				}
				return this._cacheCfgGroupCfgTableDefinitionLstObj;
			}
		}

		/// <summary>
		/// Same reset as ClearCacheCfgFieldDefinitionLstObj for the group link cache.
		/// </summary>
		public void ClearCacheCfgGroupCfgTableDefinitionLstObj()
		{
			this.cacheCfgGroupCfgTableDefinitionLstObj.Clear();
			this.cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<GFGridFormatEntity> cacheGFGridFormatLstObj
		{
			get
			{
				if (this._cacheGFGridFormatLstObj == null)
				{
					this._cacheGFGridFormatLstObj = new BusinessObjectsList<GFGridFormatEntity>(this);
				}
				return this._cacheGFGridFormatLstObj;
			}
		}

		/// <summary>
		/// Same reset for the grid format cache.
		/// </summary>
		public void ClearCacheGFGridFormatLstObj()
		{
			this.cacheGFGridFormatLstObj.Clear();
			this.cacheGFGridFormatLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<LogDataRowEntity> cacheLogDataRowLstObj
		{
			get
			{
				if (this._cacheLogDataRowLstObj == null)
				{
					this._cacheLogDataRowLstObj = new BusinessObjectsList<LogDataRowEntity>(this);
				}
				return this._cacheLogDataRowLstObj;
			}
		}

		/// <summary>
		/// Same reset for the log row cache.
		/// </summary>
		public void ClearCacheLogDataRowLstObj()
		{
			this.cacheLogDataRowLstObj.Clear();
			this.cacheLogDataRowLstObj.IsLoaded = false;
		}

		#endregion

		#region AddTo methods

		/// <summary>
		/// Stamps the parent key onto the child through the child's own setter, then adds it to the
		/// cache and marks the cache loaded. Nothing is written until SaveChilds runs. A null
		/// argument throws NullReferenceException at the first line. The same instance is returned.
		/// </summary>
		public virtual CfgFieldDefinitionEntity AddToCfgFieldDefinitionLstObj(CfgFieldDefinitionEntity _cfgFieldDefinition)
		{
			_cfgFieldDefinition.CfgTableDefinitionID = this.CfgTableDefinitionID;

			this.cacheCfgFieldDefinitionLstObj.Add(_cfgFieldDefinition);
			this.cacheCfgFieldDefinitionLstObj.IsLoaded = true;

			return _cfgFieldDefinition;
		}

		/// <summary>
		/// Same add pattern for group links: set the foreign key, cache the item, mark the list
		/// loaded.
		/// </summary>
		public virtual CfgGroupCfgTableDefinitionEntity AddToCfgGroupCfgTableDefinitionLstObj(CfgGroupCfgTableDefinitionEntity _cfgGroupCfgTableDefinition)
		{
			_cfgGroupCfgTableDefinition.CfgTableDefinitionID = this.CfgTableDefinitionID;

			this.cacheCfgGroupCfgTableDefinitionLstObj.Add(_cfgGroupCfgTableDefinition);
			this.cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = true;

			return _cfgGroupCfgTableDefinition;
		}

		/// <summary>
		/// Same add pattern for grid formats.
		/// </summary>
		public virtual GFGridFormatEntity AddToGFGridFormatLstObj(GFGridFormatEntity _gFGridFormat)
		{
			_gFGridFormat.CfgTableDefinitionID = this.CfgTableDefinitionID;

			this.cacheGFGridFormatLstObj.Add(_gFGridFormat);
			this.cacheGFGridFormatLstObj.IsLoaded = true;

			return _gFGridFormat;
		}

		/// <summary>
		/// Same add pattern for log rows.
		/// </summary>
		public virtual LogDataRowEntity AddToLogDataRowLstObj(LogDataRowEntity _logDataRow)
		{
			_logDataRow.CfgTableDefinitionID = this.CfgTableDefinitionID;

			this.cacheLogDataRowLstObj.Add(_logDataRow);
			this.cacheLogDataRowLstObj.IsLoaded = true;

			return _logDataRow;
		}

		#endregion

		#region Save

		/// <summary>
		/// The four lists are handled in this order: field definitions, group links, grid formats,
		/// log rows; the base SaveChilds runs last. Each child's Delete is called only when both
		/// delete and recursiveDelete are true, and Save is called in every case. After each list
		/// is processed, the cache is cleared completely and marked unloaded, so the next read
		/// reloads from the database.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop iterates an array snapshot of WorkList taken before any child is saved, not
			// the live list.
			CfgFieldDefinitionEntity[] cfgFieldDefinitionEntityWorkList = this.cacheCfgFieldDefinitionLstObj.WorkList.ToArray();
			foreach (CfgFieldDefinitionEntity cfgFieldDefinition in cfgFieldDefinitionEntityWorkList)
			{
				// The key is stamped again here, so children added before this entity's key
				// changed are saved under the current key.
				cfgFieldDefinition.CfgTableDefinitionID = this.CfgTableDefinitionID;
				cfgFieldDefinition.Database = this.Database;
				// Drops the child's cached reference back to its parent before the child is saved
				// under the new key.
				cfgFieldDefinition.ClearCacheCfgTableDefinitionObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						cfgFieldDefinition.Delete();
					}
				}
				cfgFieldDefinition.Save();
				// After saving, the child is moved from this entity's Database to that database's
				// RootDatabase.
				cfgFieldDefinition.Database = cfgFieldDefinition.Database.RootDatabase;
			}
			this.cacheCfgFieldDefinitionLstObj.ClearComplete();
			this.cacheCfgFieldDefinitionLstObj.IsLoaded = false;
			// propertyChanged is called with a second argument of false here; the setters use the
			// single-argument overload.
			this.propertyChanged("CfgFieldDefinitionLstObj", false);

			CfgGroupCfgTableDefinitionEntity[] cfgGroupCfgTableDefinitionEntityWorkList = this.cacheCfgGroupCfgTableDefinitionLstObj.WorkList.ToArray();
			foreach (CfgGroupCfgTableDefinitionEntity cfgGroupCfgTableDefinition in cfgGroupCfgTableDefinitionEntityWorkList)
			{
				cfgGroupCfgTableDefinition.CfgTableDefinitionID = this.CfgTableDefinitionID;
				cfgGroupCfgTableDefinition.Database = this.Database;
				cfgGroupCfgTableDefinition.ClearCacheCfgTableDefinitionObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						cfgGroupCfgTableDefinition.Delete();
					}
				}
				cfgGroupCfgTableDefinition.Save();
				cfgGroupCfgTableDefinition.Database = cfgGroupCfgTableDefinition.Database.RootDatabase;
			}
			this.cacheCfgGroupCfgTableDefinitionLstObj.ClearComplete();
			this.cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
			this.propertyChanged("CfgGroupCfgTableDefinitionLstObj", false);

			GFGridFormatEntity[] gFGridFormatEntityWorkList = this.cacheGFGridFormatLstObj.WorkList.ToArray();
			foreach (GFGridFormatEntity gFGridFormat in gFGridFormatEntityWorkList)
			{
				gFGridFormat.CfgTableDefinitionID = this.CfgTableDefinitionID;
				gFGridFormat.Database = this.Database;
				gFGridFormat.ClearCacheCfgTableDefinitionObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						gFGridFormat.Delete();
					}
				}
				gFGridFormat.Save();
				gFGridFormat.Database = gFGridFormat.Database.RootDatabase;
			}
			this.cacheGFGridFormatLstObj.ClearComplete();
			this.cacheGFGridFormatLstObj.IsLoaded = false;
			this.propertyChanged("GFGridFormatLstObj", false);

			LogDataRowEntity[] logDataRowEntityWorkList = this.cacheLogDataRowLstObj.WorkList.ToArray();
			foreach (LogDataRowEntity logDataRow in logDataRowEntityWorkList)
			{
				logDataRow.CfgTableDefinitionID = this.CfgTableDefinitionID;
				logDataRow.Database = this.Database;
				logDataRow.ClearCacheCfgTableDefinitionObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						logDataRow.Delete();
					}
				}
				logDataRow.Save();
				logDataRow.Database = logDataRow.Database.RootDatabase;
			}
			this.cacheLogDataRowLstObj.ClearComplete();
			this.cacheLogDataRowLstObj.IsLoaded = false;
			this.propertyChanged("LogDataRowLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Adds nothing to the base Save; child lists are written through the SaveChilds override.
		/// </summary>
		public override void Save()
		{
			base.Save();
		}

		#endregion

		#region Manage PostItems

		/// <summary>
		/// Only caches that already exist are touched; ClearIfNothingIsAddedOrDeleted is applied to
		/// each one before base.ResetAllLists runs.
		/// </summary>
		public override void ResetAllLists()
		{
			if (_cacheCfgFieldDefinitionLstObj != null)
			{
				this.cacheCfgFieldDefinitionLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			if (_cacheCfgGroupCfgTableDefinitionLstObj != null)
			{
				this.cacheCfgGroupCfgTableDefinitionLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			if (_cacheGFGridFormatLstObj != null)
			{
				this.cacheGFGridFormatLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			if (_cacheLogDataRowLstObj != null)
			{
				this.cacheLogDataRowLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}

		/// <summary>
		/// All four caches are dropped unconditionally, creating any that did not exist yet, so
		/// children added but not saved are discarded and the next read reloads. The base
		/// UndoChanges result is returned unchanged.
		/// </summary>
		public override bool UndoChanges()
		{
			this.cacheCfgFieldDefinitionLstObj.ClearComplete();
			this.cacheCfgFieldDefinitionLstObj.IsLoaded = false;
			this.cacheCfgGroupCfgTableDefinitionLstObj.ClearComplete();
			this.cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
			this.cacheGFGridFormatLstObj.ClearComplete();
			this.cacheGFGridFormatLstObj.IsLoaded = false;
			this.cacheLogDataRowLstObj.ClearComplete();
			this.cacheLogDataRowLstObj.IsLoaded = false;

			return base.UndoChanges();
		}

		#endregion


		#region CopyFrom, GetPropertyValue, SetPropertyValue

		/// <summary>
		/// The cast throws InvalidCastException if the argument is not a
		/// CfgTableDefinitionEntityBase. Fields are copied directly, so no validation runs and no
		/// notifications fire. The object state is copied as well, while the four child caches are
		/// left as they are.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			CfgTableDefinitionEntityBase _cfgTableDefinition = (CfgTableDefinitionEntityBase)abstractBusinessObject;

			this._cfgTableDefinitionID = _cfgTableDefinition._cfgTableDefinitionID;
			this._name = _cfgTableDefinition._name;
			this._entityName = _cfgTableDefinition._entityName;
			this._entityNamespace = _cfgTableDefinition._entityNamespace;
			this._title = _cfgTableDefinition._title;
			this._isLoggingEnabled = _cfgTableDefinition._isLoggingEnabled;
			this._lastChangeDateTime = _cfgTableDefinition._lastChangeDateTime;
			this._isVirtual = _cfgTableDefinition._isVirtual;
			this._isSecurityCheckEnabled = _cfgTableDefinition._isSecurityCheckEnabled;
			this._objectIsDeleted = _cfgTableDefinition._objectIsDeleted;
			this._objectCreatedDateTime = _cfgTableDefinition._objectCreatedDateTime;
			this._objectCreatedUserID = _cfgTableDefinition._objectCreatedUserID;
			this._objectChangedDateTime = _cfgTableDefinition._objectChangedDateTime;
			this._objectChangedUserID = _cfgTableDefinition._objectChangedUserID;

			this._objectState = _cfgTableDefinition._objectState;
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively, for example "name" is not "Name";
		/// unknown names fall through to the base. Value-type columns come back boxed, and
		/// LastChangeDateTime comes back as null when unset.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CfgTableDefinitionID":
				{
					return this.CfgTableDefinitionID;
				}
				case "Name":
				{
					return this.Name;
				}
				case "EntityName":
				{
					return this.EntityName;
				}
				case "EntityNamespace":
				{
					return this.EntityNamespace;
				}
				case "Title":
				{
					return this.Title;
				}
				case "IsLoggingEnabled":
				{
					return this.IsLoggingEnabled;
				}
				case "LastChangeDateTime":
				{
					return this.LastChangeDateTime;
				}
				case "IsVirtual":
				{
					return this.IsVirtual;
				}
				case "IsSecurityCheckEnabled":
				{
					return this.IsSecurityCheckEnabled;
				}
				case "ObjectIsDeleted":
				{
					return this.ObjectIsDeleted;
				}
				case "ObjectCreatedDateTime":
				{
					return this.ObjectCreatedDateTime;
				}
				case "ObjectCreatedUserID":
				{
					return this.ObjectCreatedUserID;
				}
				case "ObjectChangedDateTime":
				{
					return this.ObjectChangedDateTime;
				}
				case "ObjectChangedUserID":
				{
					return this.ObjectChangedUserID;
				}
				default:
				{
					return base.GetPropertyValue(propertyName);
				}
			}
		}

		/// <summary>
		/// Values go through the public setters, so length and null checks and notifications apply.
		/// A null value throws NullReferenceException when unboxed into a Guid, bool or DateTime
		/// column, but is accepted for LastChangeDateTime, EntityName and EntityNamespace.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CfgTableDefinitionID":
				{
					this.CfgTableDefinitionID = (Guid)value;
					break;
				}
				case "Name":
				{
					// Passing null here reaches the Name setter and throws
					// NullNotAllowedException, not an unboxing exception.
					this.Name = (string)value;
					break;
				}
				case "EntityName":
				{
					this.EntityName = (string)value;
					break;
				}
				case "EntityNamespace":
				{
					this.EntityNamespace = (string)value;
					break;
				}
				case "Title":
				{
					this.Title = (string)value;
					break;
				}
				case "IsLoggingEnabled":
				{
					this.IsLoggingEnabled = (bool)value;
					break;
				}
				case "LastChangeDateTime":
				{
					this.LastChangeDateTime = (Nullable<DateTime>)value;
					break;
				}
				case "IsVirtual":
				{
					this.IsVirtual = (bool)value;
					break;
				}
				case "IsSecurityCheckEnabled":
				{
					this.IsSecurityCheckEnabled = (bool)value;
					break;
				}
				case "ObjectIsDeleted":
				{
					this.ObjectIsDeleted = (bool)value;
					break;
				}
				case "ObjectCreatedDateTime":
				{
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
				}
				case "ObjectCreatedUserID":
				{
					this.ObjectCreatedUserID = (Guid)value;
					break;
				}
				case "ObjectChangedDateTime":
				{
					this.ObjectChangedDateTime = (DateTime)value;
					break;
				}
				case "ObjectChangedUserID":
				{
					this.ObjectChangedUserID = (Guid)value;
					break;
				}
				default:
				{
					base.SetPropertyValue(propertyName, value);
					break;
				}
			}
		}

		#endregion

	}
}
