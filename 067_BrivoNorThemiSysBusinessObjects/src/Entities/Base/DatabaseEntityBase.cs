/*
 * Maps one row of the Dms Database table onto a business object with change-tracked properties, a
 * lazily resolved state object and a lazily loaded list of document versions. Each setter
 * validates where its column requires it, then compares the new value with the current one. Only a
 * real change is wrapped in raiseBeforePropertyChanged and propertyChanged. Related objects live
 * in private cache lists. Save copies the cached state's ID into DatabaseStateID before the base
 * save, and SaveChilds pushes this row's ID and Database into each cached document version before
 * saving it. Clearing a cache and resetting IsLoaded makes the next read go back to the DAC.
 */
using System;
using System.Collections.Generic;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	/// <summary>
	/// BusinessObject Entity representing table Database in DB.
	/// If you want to extend Database, it is recommended that you extend DatabaseEntity class and not this one.
	/// DatabaseEntity class is the real entity from business prespective as it is used by real BO classes representing business model.
	/// </summary>
	[Serializable]
	[PersistToTable("Dms", "Database", true)]
	public abstract class DatabaseEntityBase : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		// "PrimaryKey" Attribut
		private Guid _databaseID;
		// Standard-Attribute
		private Nullable<int> _databaseStateID;
		/// <summary>
		/// Column values. The property setters require Name and PhysicalPath to be non-null and at
		/// most 200 characters, and Title to be at most 200 characters. The constructors and
		/// CopyFrom do not apply these checks.
		/// </summary>
		private string _name;
		private string _title;
		private bool _isDefaultDB;
		private int _maxSize;
		private string _physicalPath;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;



		/// <summary>
		/// Backing fields for the related-object caches. They stay null until the private cache
		/// properties first read them, and ResetAllLists checks for that so it does not create
		/// them.
		/// </summary>
		private BusinessObjectsList<DocumentVersionEntity> _cacheDocumentVersionLstObj;
		private BusinessObjectsList<DatabaseStateEntity> _cacheDatabaseStateObj;



		public DatabaseEntityBase()
		{
		}

		public DatabaseEntityBase(Database database)
			: base(database)
		{
		}

		public DatabaseEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Copies from another entity while keeping this object's own object state. The state is
		/// saved first, the base copy runs, and the saved state is then put back.
		/// </summary>
		public DatabaseEntityBase(DmsBaseEntity _database)
			: base(_database)
		{
			EObjectState saveObjectState = _objectState;
			base.CopyFrom(_database);
			_objectState = saveObjectState;
		}



		// Constructor allowing to instanciate an object with all the necessary informations
		public DatabaseEntityBase(Database database, Guid databaseID, Nullable<int> databaseStateID, string name, string title, bool isDefaultDB, int maxSize, string physicalPath, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			// Assigns the fields directly, which bypasses the setters' null and length checks and
			// raises no change notifications.
			this._databaseID = databaseID;
			this._databaseStateID = databaseStateID;
			this._name = name;
			this._title = title;
			this._isDefaultDB = isDefaultDB;
			this._maxSize = maxSize;
			this._physicalPath = physicalPath;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		// Constructor allowing to instanciate an object with all the necessary informations
		public DatabaseEntityBase(bool loadingFromDatabase, Database database, Guid databaseID, Nullable<int> databaseStateID, string name, string title, bool isDefaultDB, int maxSize, string physicalPath, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			// Same direct assignment as the constructor above, with loadingFromDatabase also
			// passed to the base.
			this._databaseID = databaseID;
			this._databaseStateID = databaseStateID;
			this._name = name;
			this._title = title;
			this._isDefaultDB = isDefaultDB;
			this._maxSize = maxSize;
			this._physicalPath = physicalPath;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}


		/// <summary>
		/// Initializes all attributes to their default value.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A fresh Guid key and empty strings give the non-nullable Name and PhysicalPath valid
			// values. The base initialisation runs only after these assignments.
			this._databaseID = System.Guid.NewGuid();
			this._name = "";
			this._physicalPath = "";
			base.initializeNewObject();
			
		}

		/// <summary>
		/// Initializes the business object without doing a database call.
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#region Properties

		/// <summary>
		/// The setter goes through DatabaseID so change events fire. A value that is not a Guid
		/// fails the cast with InvalidCastException.
		/// </summary>
		public override Object PrimaryKey
		{
			get { return this._databaseID; }
			set { this.DatabaseID = (System.Guid)value; }
		}

		// Attribute "DatabaseID"

		/// <summary>
		/// PrimaryKey
		/// </summary>
		[PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
		public virtual System.Guid DatabaseID
		{
			get { return this._databaseID; }
			set
			{
				// Change events are raised only when the value differs, so assigning the same key
				// does nothing. Every setter below follows this pattern.
				if (value != this._databaseID)
				{
					raiseBeforePropertyChanged("DatabaseID");
					this._databaseID = value;
					propertyChanged("DatabaseID");
				}
			}
		}

		// Attribute "DatabaseStateID"

		[PersistAttribute(FieldLength = 0, Nullable = true, ForeignKeyObject = "DatabaseStateObj")]
		public virtual System.Nullable<int> DatabaseStateID
		{
			get { return this._databaseStateID; }
			set
			{
				// Nullable comparison: setting null when the field is already null is equal and
				// raises nothing, while going from null to 3 counts as a change.
				if (value != this._databaseStateID)
				{
					raiseBeforePropertyChanged("DatabaseStateID");
					this._databaseStateID = value;
					propertyChanged("DatabaseStateID");
				}
			}
		}

		// Attribute "Name"

		[PersistAttribute(FieldLength = 200, Nullable = false)]
		public virtual System.String Name
		{
			get { return this._name; }
			set
			{
				// Null is rejected before the length check. For example, a 201-character name
				// throws FieldLengthException while 200 characters pass, matching FieldLength =
				// 200 on the attribute.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", "200"));
				}

				if (value != this._name)
				{
					raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
			}
		}

		// Attribute "Title"

		[PersistAttribute(FieldLength = 200, Nullable = true)]
		public virtual System.String Title
		{
			get { return this._title; }
			set
			{
				// Title accepts null, unlike Name, but the same 200-character limit applies.
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", "200"));
				}

				if (value != this._title)
				{
					raiseBeforePropertyChanged("Title");
					this._title = value;
					propertyChanged("Title");
				}
			}
		}

		// Attribute "IsDefaultDB"

		[PersistAttribute(FieldLength = 0, Nullable = false)]
		public virtual bool IsDefaultDB
		{
			get { return this._isDefaultDB; }
			set
			{
				if (value != this._isDefaultDB)
				{
					raiseBeforePropertyChanged("IsDefaultDB");
					this._isDefaultDB = value;
					propertyChanged("IsDefaultDB");
				}
			}
		}

		// Attribute "MaxSize"

		[PersistAttribute(FieldLength = 0, Nullable = false)]
		public virtual int MaxSize
		{
			get { return this._maxSize; }
			set
			{
				if (value != this._maxSize)
				{
					raiseBeforePropertyChanged("MaxSize");
					this._maxSize = value;
					propertyChanged("MaxSize");
				}
			}
		}

		// Attribute "PhysicalPath"

		[PersistAttribute(FieldLength = 200, Nullable = false)]
		public virtual System.String PhysicalPath
		{
			get { return this._physicalPath; }
			set
			{
				// Same rules as Name: null throws NullNotAllowedException, more than 200
				// characters throws FieldLengthException, and in either case the field is left
				// unchanged.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "PhysicalPath"));
				}
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "PhysicalPath", "200"));
				}

				if (value != this._physicalPath)
				{
					raiseBeforePropertyChanged("PhysicalPath");
					this._physicalPath = value;
					propertyChanged("PhysicalPath");
				}
			}
		}

		// Attribute "ObjectIsDeleted"

		[PersistAttribute(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get { return this._objectIsDeleted; }
			set
			{
				if (value != this._objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		// Attribute "ObjectCreatedDateTime"

		[PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValueAttribute("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return this._objectCreatedDateTime; }
			set
			{
				if (value != this._objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		// Attribute "ObjectCreatedUserID"

		[PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValueAttribute("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get { return this._objectCreatedUserID; }
			set
			{
				if (value != this._objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		// Attribute "ObjectChangedDateTime"

		[PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValueAttribute("NowCalculator")]
		[SaveValueAttribute("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return this._objectChangedDateTime; }
			set
			{
				if (value != this._objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		// Attribute "ObjectChangedUserID"

		[PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValueAttribute("CurrentUserCalculator")]
		[SaveValueAttribute("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get { return this._objectChangedUserID; }
			set
			{
				if (value != this._objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}


		#endregion


		#region Related objects and lists


		// "DatabaseStateObj" property (extended property, required for real OO behaviour)


		[LinkedObjectProperty(typeof(DatabaseStateEntity), "DatabaseLstObj")]
		public virtual DatabaseStateEntity DatabaseStateObj
		{
			get
			{
				// A cached state, put there by the setter, wins over the stored ID even when
				// DatabaseStateID points elsewhere.
				if (cacheDatabaseStateObj.Count > 0)
					return cacheDatabaseStateObj[0];

				// With no cached object, each read that has an ID asks DatabaseStateDAC again,
				// because the result is not put into the cache.
				if (!this.DatabaseStateID.HasValue)
					return null;

				else
					return DatabaseStateDAC.Instance.FindByPrimaryKey(Database, this.DatabaseStateID.Value);
			}
			set
			{
				// Setting null clears both the ID and the cache. A non-null value only fills the
				// cache, and Save later takes DatabaseStateID from it.
				if (value == null)
				{
					this.DatabaseStateID = null;
					cacheDatabaseStateObj.Clear();
				}
				else
				{
					cacheDatabaseStateObj.Clear();
					cacheDatabaseStateObj.Add(value);
				}
			}
		}


		// "DocumentVersionLstObj" property (extended property, required for real OO behaviour)


		/// <summary>
		/// List of related DocumentVersionEntity objects
		/// </summary>
		[LinkedObjectProperty(typeof(DocumentVersionEntity), "DatabaseObj")]
		public virtual BusinessObjectsList<DocumentVersionEntity> DocumentVersionLstObj
		{
			get
			{
				// Loads from DocumentVersionDAC once per cache lifetime, and only when a Database
				// is attached. Without a Database, the current cache is returned as it is,
				// possibly empty.
				if (Database != null && !cacheDocumentVersionLstObj.IsLoaded)
				{
					System.Collections.Generic.List<DocumentVersionEntity> lst = new System.Collections.Generic.List<DocumentVersionEntity>();
					lst = DAC.DocumentVersionDAC.Instance.FindByDatabaseID(Database, DatabaseID);
					cacheDocumentVersionLstObj.LoadList(lst);
				}

				return cacheDocumentVersionLstObj;
			}
		}

		/// <summary>
		/// Must not be used directly, it is purely there for caching. Use DocumentVersionLstObj instead.
		/// </summary>
		private BusinessObjectsList<DocumentVersionEntity> cacheDocumentVersionLstObj
		{
			get
			{
				if (_cacheDocumentVersionLstObj == null)
				{
					// Created on first use with this entity as its owner, so callers of this
					// private property never see null.
					_cacheDocumentVersionLstObj = new BusinessObjectsList<DocumentVersionEntity>(this);
				}

				return _cacheDocumentVersionLstObj;
			}
		}

		public void ClearCacheDocumentVersionLstObj()
		{
			// Emptying the list and resetting IsLoaded makes the next DocumentVersionLstObj read
			// query the DAC again.
			cacheDocumentVersionLstObj.Clear();
			cacheDocumentVersionLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Must not be used directly, it is purely there for caching. Use DatabaseStateObj instead.
		/// </summary>
		private BusinessObjectsList<DatabaseStateEntity> cacheDatabaseStateObj
		{
			get
			{
				if (_cacheDatabaseStateObj == null)
				{
					_cacheDatabaseStateObj = new BusinessObjectsList<DatabaseStateEntity>(this);
				}

				return _cacheDatabaseStateObj;
			}
		}

		public void ClearCacheDatabaseStateObj()
		{
			// Makes DatabaseStateObj fall back to the stored DatabaseStateID and DatabaseStateDAC
			// on its next read.
			cacheDatabaseStateObj.Clear();
			cacheDatabaseStateObj.IsLoaded = false;
		}

		#endregion


		/// <summary>
		/// Adds an DocumentVersionEntity object to the lists DocumentVersionLstObj. This method ensures that
		/// data integrity ist guaranteed by passing the reference id to the related object in this objekt
		/// </summary>
		public virtual DocumentVersionEntity AddToDocumentVersionLstObj(DocumentVersionEntity _documentVersion)
		{
			// The foreign key is set before the add. Marking the cache loaded stops the getter
			// from loading from the DAC afterwards, so the list then holds exactly what is in the
			// cache.
			_documentVersion.DatabaseID = DatabaseID;
			cacheDocumentVersionLstObj.Add(_documentVersion);
			cacheDocumentVersionLstObj.IsLoaded = true;
			return _documentVersion;
		}

		/// <summary>
		/// Saves all related objects
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a copy of WorkList, so saves or deletes that change the cache do not
			// disturb the loop.
			DocumentVersionEntity[] lst = cacheDocumentVersionLstObj.WorkList.ToArray();
			foreach (DocumentVersionEntity documentVersion in lst)
			{
				// Ensures data integrity by passing the reference id to the related object
				documentVersion.DatabaseID = DatabaseID;
				// Each child is saved on this entity's Database and then moved to that database's
				// RootDatabase.
				documentVersion.Database = Database;
				// Drops the child's cached database object, so the DatabaseID set above is used
				// when that object is next resolved.
				documentVersion.ClearCacheDatabaseObj();
				// A child is deleted only when both delete and recursiveDelete are true. Otherwise
				// it is only saved.
				if (delete)
				{
					if (recursiveDelete)
					{
						documentVersion.Delete();
					}
				}
				documentVersion.Save();
				documentVersion.Database = documentVersion.Database.RootDatabase;
			}
			// Once all children are saved, the cache is emptied and marked unloaded so the next
			// read reloads from the DAC. base.SaveChilds runs last.
			cacheDocumentVersionLstObj.ClearComplete();
			cacheDocumentVersionLstObj.IsLoaded = false;
			propertyChanged("DocumentVersionLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Saves this object
		/// </summary>
		public override void Save()
		{
			// The setter keeps at most one cached state, so this loop copies that state's
			// DatabaseStateID onto this row before the base save writes it.
			DatabaseStateEntity[] lstDatabaseStateObj = cacheDatabaseStateObj.WorkList.ToArray();
			foreach (DatabaseStateEntity databaseStateObj in lstDatabaseStateObj)
			{
				// Ensures data integrity by passing the reference id to the related object in after object is saved
				this.DatabaseStateID = databaseStateObj.DatabaseStateID;
			}
			// When only validating, the cache is kept, so a later real Save still finds the state
			// to link.
			if (!OnlyValidating)
			{
				cacheDatabaseStateObj.ClearComplete();
				cacheDatabaseStateObj.IsLoaded = false;
				propertyChanged("DatabaseStateObj", false);
			}
			base.Save();
		}

		/// <summary>
		/// On Save all Lists of this and recursively all children which have bean NEW before are
		/// set on NotLoaded regardless if they are loaded.
		/// </summary>
		public override void ResetAllLists()
		{
			// Checks the backing fields so that lists never read are not created just to be
			// cleared.
			if (this._cacheDatabaseStateObj != null)
			{
				cacheDatabaseStateObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheDocumentVersionLstObj != null)
			{
				cacheDocumentVersionLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Undoes all after an Save() unsaved changes of this and all recursively related children
		/// </summary>
		public override bool UndoChanges()
		{
			// Both caches are emptied and marked unloaded, so after the undo the related objects
			// are read again from the DAC.
			cacheDatabaseStateObj.ClearComplete();
			cacheDatabaseStateObj.IsLoaded = false;
			cacheDocumentVersionLstObj.ClearComplete();
			cacheDocumentVersionLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// Use carefully !!! Creates a copy of another object.
		/// 
		/// Copies all attributes from another object here, so that it is more or less an identical object
		/// in memory - but handled as a separate one.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			#region Implicit copying
			// Any object that is not a DatabaseEntityBase fails this cast with
			// InvalidCastException.
			DatabaseEntityBase source = (DatabaseEntityBase)abstractBusinessObject;
			// Fields are copied directly, with no setter checks or change events. The cache lists
			// are not copied.
			this._databaseID = source._databaseID;
			this._databaseStateID = source._databaseStateID;
			this._name = source._name;
			this._title = source._title;
			this._isDefaultDB = source._isDefaultDB;
			this._maxSize = source._maxSize;
			this._physicalPath = source._physicalPath;
			this._objectIsDeleted = source._objectIsDeleted;
			this._objectCreatedDateTime = source._objectCreatedDateTime;
			this._objectCreatedUserID = source._objectCreatedUserID;
			this._objectChangedDateTime = source._objectChangedDateTime;
			this._objectChangedUserID = source._objectChangedUserID;
			#endregion
			base.CopyFrom(abstractBusinessObject);
			// Applied after the base copy, so the object state that remains is the source's.
			_objectState = source._objectState;
		}
		
		public override System.Object GetPropertyValue(string propertyName)
		{
			// Names not listed here, including DocumentVersionLstObj, fall through to the base
			// implementation.
			switch (propertyName)
			{
				case "DatabaseID":
					return this.DatabaseID;
				case "DatabaseStateID":
					return this.DatabaseStateID;
				case "Name":
					return this.Name;
				case "Title":
					return this.Title;
				case "IsDefaultDB":
					return this.IsDefaultDB;
				case "MaxSize":
					return this.MaxSize;
				case "PhysicalPath":
					return this.PhysicalPath;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				case "DatabaseStateObj":
					return this.DatabaseStateObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		
		public override void SetPropertyValue(string propertyName, Object value)
		{
			// Values go through the typed setters, so validation and change events apply. A value
			// of the wrong type fails its cast, and null for a non-nullable type such as Guid
			// throws when unboxed.
			switch (propertyName)
			{
				case "DatabaseID":
					this.DatabaseID = (System.Guid)value;
					return;
				case "DatabaseStateID":
					this.DatabaseStateID = (System.Nullable<int>)value;
					return;
				case "Name":
					this.Name = (System.String)value;
					return;
				case "Title":
					this.Title = (System.String)value;
					return;
				case "IsDefaultDB":
					this.IsDefaultDB = (System.Boolean)value;
					return;
				case "MaxSize":
					this.MaxSize = (System.Int32)value;
					return;
				case "PhysicalPath":
					this.PhysicalPath = (System.String)value;
					return;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (System.Boolean)value;
					return;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (System.DateTime)value;
					return;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (System.Guid)value;
					return;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (System.DateTime)value;
					return;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (System.Guid)value;
					return;
			}
			// DatabaseStateObj can be read through GetPropertyValue but is not handled here, so
			// setting it by name goes to the base.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
