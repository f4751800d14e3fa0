/*
 * Persists a grid format row in table GFGridFormat of schema Core, holding its own Guid key, the
 * key of a linked table definition and a name. The entity also keeps three cache lists: its bands,
 * its layout storages, and a one-element holder for the linked table definition. The child lists
 * fill from their DACs on first read when a Database is set. Save copies a cached table
 * definition's key into CfgTableDefinitionID before the base save. SaveChilds writes each cached
 * child with this entity's key and database and then empties the caches so the next read reloads
 * them. Every setter raises before- and after-change notifications only when the value actually
 * differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;




namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
	/// <summary>
	/// Objects descending from "AbstractBusinessObject" configured in the core.xml
	/// are derived from an actual entity. For Details see Class Documentation of AbstractBusinessObject.
	/// </summary>
	[Serializable()]
	[PersistToTable("Core", "GFGridFormat")]
	public abstract class GFGridFormatEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged {
		// member variables
		private System.Guid _gFGridFormatID;
		private System.Guid _cfgTableDefinitionID;
		private System.String _name;
		/// <summary>
		/// These cache fields stay null until the private cache properties create them, which is
		/// why ResetAllLists tests the fields rather than the properties.
		/// </summary>
		private BusinessObjectsList<GFBandEntity> _cacheGFBandLstObj;
		private BusinessObjectsList<GFGridFormatLayoutStorageEntity> _cacheGFGridFormatLayoutStorageLstObj;
		private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;

		#region constructors

		/// <summary>
		/// Default Constructor. Use this Constructor to create a new object of this class.
		/// Database will be the default database of the application (use "SimpleConnect" class from BrivoNor.Datenbank).
		/// Database can be changes with the property "Database".
		/// </summary>
		public GFGridFormatEntityBase() : base() { }

		/// <summary>
		/// This constructor is used to create objects in the DAC classes, which are
		/// reading records from the database. Create a new object of this class to store a new record.
		/// If 'database' is Null, the the default database is used.
		/// 
		/// Please set loadingFromDatabase to TRUE, if this Constructors is called in a FindBy-method of
		/// the DAC classes.
		/// </summary>
		public GFGridFormatEntityBase(Database database) : base(database) { }
		public GFGridFormatEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }


		/// <summary>
		/// The object state set by the base constructor is saved and restored around CopyFrom,
		/// because CopyFrom overwrites _objectState with the source's state.
		/// </summary>
		public GFGridFormatEntityBase(BelmeVioBaseEntity _gFGridFormat) : base(_gFGridFormat) {
			EObjectState tempState = _objectState;
			base.CopyFrom(_gFGridFormat);
			_objectState = tempState;
		}
		public GFGridFormatEntityBase(Database database, System.Guid gFGridFormatID, System.Guid cfgTableDefinitionID, System.String name) : base(database) {
			_gFGridFormatID = gFGridFormatID;
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_name = name;
		}

		/// <summary>
		/// Same as the previous constructor, but passes loadingFromDatabase through, so the object
		/// can be marked as read from an existing row.
		/// </summary>
		public GFGridFormatEntityBase(bool loadingFromDatabase, Database database, System.Guid gFGridFormatID, System.Guid cfgTableDefinitionID, System.String name) : base(loadingFromDatabase, database) {
			_gFGridFormatID = gFGridFormatID;
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_name = name;
		}

		// initialization
		protected override void initializeNewObject() {
			// A new object gets a fresh Guid key and an empty name, which keeps Name within its
			// non-null rule before the first save.
			_gFGridFormatID = Guid.NewGuid();
			_name = "";
			base.initializeNewObject();
		}
		protected override void initialize() {
			base.initialize();
		}
		#endregion

		#region public properties
		/// <summary>
		/// The setter goes through GFGridFormatID so that change notifications fire, and a value
		/// that is not a boxed Guid throws on the cast.
		/// </summary>
		public override object PrimaryKey {
			get { return _gFGridFormatID; }
			set { GFGridFormatID = (System.Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid GFGridFormatID {
			get { return _gFGridFormatID; }
			set {
				// Assigning the current value does nothing, so no events are raised and no change
				// is recorded.
				if (value != _gFGridFormatID) {
					raiseBeforePropertyChanged("GFGridFormatID");
					_gFGridFormatID = value;
					propertyChanged("GFGridFormatID");
				}
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this column to the CfgTableDefinitionObj property.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="CfgTableDefinitionObj")]
		public virtual System.Guid CfgTableDefinitionID {
			get { return _cfgTableDefinitionID; }
			set {
				if (value != _cfgTableDefinitionID) {
					raiseBeforePropertyChanged("CfgTableDefinitionID");
					_cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				}
			}
		}

		[Persist(FieldLength = 250, Nullable = false)]
		public virtual System.String Name {
			get { return _name; }
			set {
				// Null is rejected before the length check, and the length limit works like this:
				// a 250-character name is accepted, while 251 characters throws
				// FieldLengthException.
				if (value == null) {
					throw new NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"Name"));
				}
				if (value != null && value.Length > 250){
					throw new FieldLengthException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name", 250));
				}
				if (value != _name) {
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}
		/// <summary>
		/// Once an object has been assigned through the setter, the getter returns it; otherwise
		/// every read queries CfgTableDefinitionDAC by CfgTableDefinitionID and does not cache the
		/// result.
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(CfgTableDefinitionEntity), "GFGridFormatLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj {
			get {
				if(cacheCfgTableDefinitionObj.Count > 0) {
					return cacheCfgTableDefinitionObj[0];
				}
				else {
					return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, CfgTableDefinitionID);
				}
			}
			set {
				// The comparison casts to object to bypass any overloaded equality operator on the
				// entity. The setter only fills the cache, and CfgTableDefinitionID changes when
				// Save copies the key.
				if ((object)value == null) {
					throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"CfgTableDefinitionID"));
				}
				cacheCfgTableDefinitionObj.Clear();
				cacheCfgTableDefinitionObj.Add(value);
			}
		}
		[LinkedObjectPropertyAttribute(typeof(GFBandEntity), "GFGridFormatObj")]
		public virtual BusinessObjectsList<GFBandEntity> GFBandLstObj {
			get {				
				// The DAC is queried only while the cache is not yet loaded. Without a Database,
				// the cache is returned as it is and may be empty.
				if (Database != null && !cacheGFBandLstObj.IsLoaded) {
					List<GFBandEntity> loadedList = new List<GFBandEntity>();
					loadedList = GFBandDAC.Instance.FindByGFGridFormatID(Database, GFGridFormatID);
					cacheGFBandLstObj.LoadList(loadedList);
				}
				return cacheGFBandLstObj;
			}
		}

		[LinkedObjectPropertyAttribute(typeof(GFGridFormatLayoutStorageEntity), "GFGridFormatObj")]
		public virtual BusinessObjectsList<GFGridFormatLayoutStorageEntity> GFGridFormatLayoutStorageLstObj {
			get {				
				if (Database != null && !cacheGFGridFormatLayoutStorageLstObj.IsLoaded) {
					List<GFGridFormatLayoutStorageEntity> loadedList = new List<GFGridFormatLayoutStorageEntity>();
					loadedList = GFGridFormatLayoutStorageDAC.Instance.FindByGFGridFormatID(Database, GFGridFormatID);
					cacheGFGridFormatLayoutStorageLstObj.LoadList(loadedList);
				}
				return cacheGFGridFormatLayoutStorageLstObj;
			}
		}

		#region internal cache data bindings

		/// <summary>
		/// The list is created on first use with this entity as its owner.
		/// </summary>
		private BusinessObjectsList<GFBandEntity> cacheGFBandLstObj {
			get {
				if (_cacheGFBandLstObj == null) {
					_cacheGFBandLstObj = new BusinessObjectsList<GFBandEntity>(this);
				}
				return _cacheGFBandLstObj; 
			}
		}


		/// <summary>
		/// Clearing the list and resetting IsLoaded makes the next GFBandLstObj read query
		/// GFBandDAC again.
		/// </summary>
		public void ClearCacheGFBandLstObj() {
			cacheGFBandLstObj.Clear();
			cacheGFBandLstObj.IsLoaded = false;
		}
		private BusinessObjectsList<GFGridFormatLayoutStorageEntity> cacheGFGridFormatLayoutStorageLstObj {
			get {
				if (_cacheGFGridFormatLayoutStorageLstObj == null) {
					_cacheGFGridFormatLayoutStorageLstObj = new BusinessObjectsList<GFGridFormatLayoutStorageEntity>(this);
				}
				return _cacheGFGridFormatLayoutStorageLstObj; 
			}
		}


		public void ClearCacheGFGridFormatLayoutStorageLstObj() {
			cacheGFGridFormatLayoutStorageLstObj.Clear();
			cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
		}
		private BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj {
			get {
				if (_cacheCfgTableDefinitionObj == null) {
					_cacheCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
				}
				return _cacheCfgTableDefinitionObj; 
			}
		}
		public void ClearCacheCfgTableDefinitionObj() {
			cacheCfgTableDefinitionObj.Clear();
			cacheCfgTableDefinitionObj.IsLoaded = false;
		}

		#endregion
		#endregion

		#region public methods
		/// <summary>
		/// The band's foreign key is set to this format's ID. Marking the cache loaded means a
		/// later GFBandLstObj read returns the cache without querying the DAC.
		/// </summary>
		public virtual GFBandEntity AddToGFBandLstObj(GFBandEntity _gFBand) {
			_gFBand.GFGridFormatID = GFGridFormatID;
			cacheGFBandLstObj.Add(_gFBand);
			cacheGFBandLstObj.IsLoaded = true;
			return _gFBand;
		}
		public virtual GFGridFormatLayoutStorageEntity AddToGFGridFormatLayoutStorageLstObj(GFGridFormatLayoutStorageEntity _gFGridFormatLayoutStorage) {
			_gFGridFormatLayoutStorage.GFGridFormatID = GFGridFormatID;
			cacheGFGridFormatLayoutStorageLstObj.Add(_gFGridFormatLayoutStorage);
			cacheGFGridFormatLayoutStorageLstObj.IsLoaded = true;
			return _gFGridFormatLayoutStorage;
		}
		#endregion

		#region overrided methods
		/// <summary>
		/// Each child list is copied with ToArray before the loop, so saving a child cannot alter
		/// the collection being iterated. Each child receives this format's key and Database and
		/// has its back-reference cache cleared. It is deleted only when delete and recursiveDelete
		/// are both true, and it is saved in every case.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
				GFBandEntity[] loopList_cacheGFBandLstObj_Save = cacheGFBandLstObj.WorkList.ToArray();
				foreach (GFBandEntity workObj in loopList_cacheGFBandLstObj_Save) {
					workObj.GFGridFormatID = GFGridFormatID;
					workObj.Database = Database;
					workObj.ClearCacheGFGridFormatObj();
					if (delete) {
						if (recursiveDelete) {
							workObj.Delete();
						}
					}
					workObj.Save();
					// After saving, the child is switched back to the root database so it does not
					// keep this save's database.
					workObj.Database = workObj.Database.RootDatabase;
				}
				// The list is fully cleared and marked unloaded, so the next read reloads the
				// saved state from the database.
				cacheGFBandLstObj.ClearComplete();
				cacheGFBandLstObj.IsLoaded = false;
				propertyChanged("GFBandLstObj", false);

				GFGridFormatLayoutStorageEntity[] loopList_cacheGFGridFormatLayoutStorageLstObj_Save = cacheGFGridFormatLayoutStorageLstObj.WorkList.ToArray();
				foreach (GFGridFormatLayoutStorageEntity workObj in loopList_cacheGFGridFormatLayoutStorageLstObj_Save) {
					workObj.GFGridFormatID = GFGridFormatID;
					workObj.Database = Database;
					workObj.ClearCacheGFGridFormatObj();
					if (delete) {
						if (recursiveDelete) {
							workObj.Delete();
						}
					}
					workObj.Save();
					workObj.Database = workObj.Database.RootDatabase;
				}
				cacheGFGridFormatLayoutStorageLstObj.ClearComplete();
				cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
				propertyChanged("GFGridFormatLayoutStorageLstObj", false);
				base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// When several objects are cached, the key of the last one wins. Unless OnlyValidating is
		/// set, the cache is then cleared, so later CfgTableDefinitionObj reads look up the row by
		/// the key just copied.
		/// </summary>
		public override void Save() {
			CfgTableDefinitionEntity[] loopList_cacheCfgTableDefinitionObj_Save = cacheCfgTableDefinitionObj.WorkList.ToArray();
				foreach (CfgTableDefinitionEntity workObj in loopList_cacheCfgTableDefinitionObj_Save) {
					CfgTableDefinitionID = workObj.CfgTableDefinitionID;
				}
				if(!OnlyValidating) {
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj", false);
				}
			base.Save();
		}

		/// <summary>
		/// Only caches already created are reset; each one is cleared only if nothing in it was
		/// added or deleted.
		/// </summary>
		public override void ResetAllLists() {
			if (_cacheCfgTableDefinitionObj != null) {
				cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheGFBandLstObj != null) {
				cacheGFBandLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheGFGridFormatLayoutStorageLstObj != null) {
				cacheGFGridFormatLayoutStorageLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// All three caches are emptied and marked unloaded before the base undo, so linked data is
		/// reloaded on the next read instead of keeping pending changes.
		/// </summary>
		public override bool UndoChanges() {
			cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
			cacheGFBandLstObj.ClearComplete();
				cacheGFBandLstObj.IsLoaded = false;
			cacheGFGridFormatLayoutStorageLstObj.ClearComplete();
				cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// A source that is not a GFGridFormatEntityBase throws on the cast. The fields are copied,
		/// then base state is copied, and finally the source's object state is adopted.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			GFGridFormatEntityBase sourceObj = (GFGridFormatEntityBase)abstractBusinessObject;

			_gFGridFormatID = sourceObj._gFGridFormatID;
			_cfgTableDefinitionID = sourceObj._cfgTableDefinitionID;
			_name = sourceObj._name;
			base.CopyFrom(abstractBusinessObject);
				_objectState = sourceObj._objectState;
}
		#endregion
		#region reflection methods

		/// <summary>
		/// CfgTableDefinitionObj can be read by name here but not set through SetPropertyValue.
		/// Unknown names fall through to the base class.
		/// </summary>
		public override object GetPropertyValue(string propertyName) {
			
			switch (propertyName){
				case "GFGridFormatID":
					return GFGridFormatID;
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "Name":
					return Name;
				case "CfgTableDefinitionObj":
					return CfgTableDefinitionObj;
				default: 
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Each value is cast to the property's type, so a mismatched type throws. Null throws for
		/// the Guid properties, and for Name it reaches the setter's NullNotAllowedException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			
			switch (propertyName){
				case "GFGridFormatID":
					GFGridFormatID = (System.Guid)value;
					break;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (System.Guid)value;
					break;
				case "Name":
					Name = (System.String)value;
					break;
				default: 
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}


		#endregion

	}
}
