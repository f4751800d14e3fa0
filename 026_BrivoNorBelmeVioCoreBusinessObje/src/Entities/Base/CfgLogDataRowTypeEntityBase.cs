/*
 * An abstract persisted entity mapped to table CfgLogDataRowType in schema Core, holding an
 * integer key, two required strings of at most 50 characters, a deleted flag and created/changed
 * audit stamps, plus a lazily loaded list of LogDataRowEntity children. Each property setter
 * validates its value, then wraps an actual change in raiseBeforePropertyChanged and
 * propertyChanged so the base class sees every edit. The child list is read through LogDataRowDAC
 * on first access when a Database is set. SaveChilds writes every cached child under this entity's
 * key and then resets the cache, and UndoChanges and ResetAllLists drop cache state before
 * delegating to the base.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
	/// <summary>
	/// Serializable is what lets the unit test round-trip the entity through BinaryFormatter;
	/// PersistToTable binds it to table CfgLogDataRowType in schema Core.
	/// </summary>
	[Serializable()]
	[PersistToTable("Core","CfgLogDataRowType")]
	public abstract class CfgLogDataRowTypeEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged {
		#region Attributes

		/// <summary>
		/// Backing fields are written directly by the full-field constructors and by CopyFrom,
		/// which bypasses setter validation and change notifications.
		/// </summary>
		private int _cfgLogDataRowTypeID;
		private string _name;
		private string _title;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		#endregion

		#region Constructors

		public CfgLogDataRowTypeEntityBase() : base() {
		}
	
		public CfgLogDataRowTypeEntityBase(Database database) : base(database) {
		}

		public CfgLogDataRowTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
		}

		public CfgLogDataRowTypeEntityBase(CfgLogDataRowTypeEntityBase _cfgLogDataRowType) : base(_cfgLogDataRowType) {
		}
		
		/// <summary>
		/// Assigns every backing field directly, so no null or length check and no change event
		/// runs; a null name or title passed here stays null.
		/// </summary>
		public CfgLogDataRowTypeEntityBase(Database database, int cfgLogDataRowTypeID, string name, string title, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database) {
			_cfgLogDataRowTypeID = cfgLogDataRowTypeID;
			_name = name;
			_title = title;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct assignment as the constructor above, with the loadingFromDatabase flag
		/// passed through to the base constructor.
		/// </summary>
		public CfgLogDataRowTypeEntityBase(bool loadingFromDatabase, Database database, int cfgLogDataRowTypeID, string name, string title, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database) {
			_cfgLogDataRowTypeID = cfgLogDataRowTypeID;
			_name = name;
			_title = title;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Name and Title are set to empty strings before base initialization because the string
		/// default is null, while both columns are non-nullable and their setters reject null.
		/// </summary>
		protected override void initializeNewObject() {
			_name = "";
			_title = "";
			base.initializeNewObject();
		}

		protected override void initialize() {
			base.initialize();
		}
		#endregion

		#region Getter/Setter

		/// <summary>
		/// Generic key access for the base class; the setter goes through CfgLogDataRowTypeID so
		/// change events fire, and value must be a boxed int or the cast fails.
		/// </summary>
		public override object PrimaryKey {
			get { return _cfgLogDataRowTypeID; }
			set { CfgLogDataRowTypeID = (int)value; }
		}


		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual int CfgLogDataRowTypeID {
			get { return _cfgLogDataRowTypeID; }
			// Assigning the current value does nothing: no event is raised.
			set {
				if (value != _cfgLogDataRowTypeID) {
					raiseBeforePropertyChanged("CfgLogDataRowTypeID");
					_cfgLogDataRowTypeID = value;
					propertyChanged("CfgLogDataRowTypeID");
				}
			}
		}

		[Persist(FieldLength=50, Nullable=false)]
		public virtual string Name {
			get { return _name; }
			// Checks run in order: null throws NullNotAllowedException, then a length above 50,
			// matching FieldLength=50, throws FieldLengthException; for example 50 characters pass
			// and 51 throw. On either throw the field keeps its old value.
			set {
				if (value == null) {
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null && value.Length > 50) {
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				}
				// The comparison is string value equality, so assigning an equal string raises no
				// events.
				if (value != _name) {
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		[Persist(FieldLength=50, Nullable=false)]
		public virtual string Title {
			get { return _title; }
			// Same rules as Name: non-null, at most 50 characters, with events only on an actual
			// change.
			set {
				if (value == null) {
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
				}
				if (value != null && value.Length > 50) {
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 50));
				}
				if (value != _title) {
					raiseBeforePropertyChanged("Title");
					_title = value;
					propertyChanged("Title");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted {
			get { return _objectIsDeleted; }
			set {
				if (value != _objectIsDeleted) {
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// The attributes exclude this stamp from sync hash generation and attach NowCalculator as
		/// its InsertValue; the setter itself does no validation.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime {
			get { return _objectCreatedDateTime; }
			set {
				if (value != _objectCreatedDateTime) {
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID {
			get { return _objectCreatedUserID; }
			set {
				if (value != _objectCreatedUserID) {
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Unlike the created stamps, the changed stamps also carry a SaveValue calculator and are
		/// flagged IgnoreForOptimisticConcurrency.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime {
			get { return _objectChangedDateTime; }
			set {
				if (value != _objectChangedDateTime) {
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID {
			get { return _objectChangedUserID; }
			set {
				if (value != _objectChangedUserID) {
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		#endregion
		#region 1:n-Links

		#region LogDataRowLstObj

		/// <summary>
		/// Stays null until first touched through the property below; ResetAllLists relies on that
		/// null to skip a list that was never used.
		/// </summary>
		private BusinessObjectsList<LogDataRowEntity> _cacheLogDataRowLstObj;

		/// <summary>
		/// Creates the list on first access with this entity as owner; every other member reaches
		/// the cache through here.
		/// </summary>
		private BusinessObjectsList<LogDataRowEntity> cacheLogDataRowLstObj {
			get {
				if (_cacheLogDataRowLstObj == null) {
					_cacheLogDataRowLstObj = new BusinessObjectsList<LogDataRowEntity>(this);
				}
				return _cacheLogDataRowLstObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next LogDataRowLstObj read queries the
		/// database again.
		/// </summary>
		public void ClearCacheLogDataRowLstObj() {
			cacheLogDataRowLstObj.Clear();
			cacheLogDataRowLstObj.IsLoaded = false;
		}

		[LinkedObjectProperty(typeof(LogDataRowEntity), "CfgLogDataRowTypeObj")]
		public virtual BusinessObjectsList<LogDataRowEntity> LogDataRowLstObj {
			// Loads only when a Database is set and the cache is not yet loaded; without a
			// Database it returns whatever the cache holds, which may be empty. The empty list
			// allocated first is replaced by the DAC result.
			get {
				if (Database != null && !cacheLogDataRowLstObj.IsLoaded) {
					List<LogDataRowEntity> _list = new List<LogDataRowEntity>();
					_list = LogDataRowDAC.Instance.FindByCfgLogDataRowTypeID(Database, CfgLogDataRowTypeID);
					cacheLogDataRowLstObj.LoadList(_list);
				}
				return cacheLogDataRowLstObj;
			}
		}

		/// <summary>
		/// Stamps the parent key on the child and marks the cache loaded, so a later
		/// LogDataRowLstObj read skips the database; children already stored but not yet loaded
		/// stay out of the list until the cache is cleared.
		/// </summary>
		public virtual LogDataRowEntity AddToLogDataRowLstObj(LogDataRowEntity _logDataRow) {
			_logDataRow.CfgLogDataRowTypeID = CfgLogDataRowTypeID;
			cacheLogDataRowLstObj.Add(_logDataRow);
			cacheLogDataRowLstObj.IsLoaded = true;
			return _logDataRow;
		}


		#endregion

		#endregion

		#region Save

		/// <summary>
		/// Loops over a snapshot array of WorkList, so the loop is unaffected if a save changes the
		/// list. Each child gets the current key, this Database and a cleared back-reference cache,
		/// is saved, and then has its Database reset to the root database.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
			LogDataRowEntity[] helparrayLogDataRow = cacheLogDataRowLstObj.WorkList.ToArray();
			foreach (LogDataRowEntity c in helparrayLogDataRow) {
				c.CfgLogDataRowTypeID = CfgLogDataRowTypeID;
				c.Database = Database;
				c.ClearCacheCfgLogDataRowTypeObj();
				// With delete true but recursiveDelete false the child is only saved, not deleted.
				if (delete) {
					if (recursiveDelete) c.Delete();
				}
				c.Save();
				c.Database = c.Database.RootDatabase;
			}
			// After saving, the cache is emptied and unloaded so the next read returns the stored
			// state, and propertyChanged is called with false as its second argument.
			cacheLogDataRowLstObj.ClearComplete();
			cacheLogDataRowLstObj.IsLoaded = false;
			propertyChanged("LogDataRowLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save() {
			base.Save();
		}
		#endregion

		#region ResetAllLists
		public override void ResetAllLists() {
			// Only a cache that was ever created is cleared, so an untouched list is not allocated
			// here.
			if(_cacheLogDataRowLstObj != null) cacheLogDataRowLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}
		#endregion

		#region UndoChanges
		/// <summary>
		/// Discards all cached children, added ones included, before the base restores the field
		/// values.
		/// </summary>
		public override bool UndoChanges() {
			cacheLogDataRowLstObj.ClearComplete();
			cacheLogDataRowLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion
		#region CopyFrom
		/// <summary>
		/// Copies raw fields, _objectState included, without validation or events; the child list
		/// cache is not copied, and the cast throws if the argument is not this type.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			CfgLogDataRowTypeEntityBase c = (CfgLogDataRowTypeEntityBase)abstractBusinessObject;
			_cfgLogDataRowTypeID = c._cfgLogDataRowTypeID;
			_name = c._name;
			_title = c._title;
			_objectIsDeleted = c._objectIsDeleted;
			_objectCreatedDateTime = c._objectCreatedDateTime;
			_objectCreatedUserID = c._objectCreatedUserID;
			_objectChangedDateTime = c._objectChangedDateTime;
			_objectChangedUserID = c._objectChangedUserID;
			_objectState = c._objectState;
		}
		#endregion
		#region GetPropertyValue
		/// <summary>
		/// Maps each persisted property name to its getter; any other name, LogDataRowLstObj
		/// included, goes to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName) {
			switch (propertyName) {
				
				case "CfgLogDataRowTypeID" : return CfgLogDataRowTypeID;
				case "Name" : return Name;
				case "Title" : return Title;
				case "ObjectIsDeleted" : return ObjectIsDeleted;
				case "ObjectCreatedDateTime" : return ObjectCreatedDateTime;
				case "ObjectCreatedUserID" : return ObjectCreatedUserID;
				case "ObjectChangedDateTime" : return ObjectChangedDateTime;
				case "ObjectChangedUserID" : return ObjectChangedUserID;
			}

			return base.GetPropertyValue(propertyName);
		}
		#endregion
		#region SetPropertyValue
		/// <summary>
		/// Routes through the public setters, so validation and change events apply; values must be
		/// of the exact boxed type, for example a boxed long for CfgLogDataRowTypeID fails the
		/// unbox.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			switch (propertyName) {
				
				case "CfgLogDataRowTypeID" : CfgLogDataRowTypeID = (int)value; break;
				case "Name" : Name = (string)value; break;
				case "Title" : Title = (string)value; break;
				case "ObjectIsDeleted" : ObjectIsDeleted = (bool)value; break;
				case "ObjectCreatedDateTime" : ObjectCreatedDateTime = (DateTime)value; break;
				case "ObjectCreatedUserID" : ObjectCreatedUserID = (Guid)value; break;
				case "ObjectChangedDateTime" : ObjectChangedDateTime = (DateTime)value; break;
				case "ObjectChangedUserID" : ObjectChangedUserID = (Guid)value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	}
}
