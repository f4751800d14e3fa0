/*
 * Represents one row of the "FileSystemObject" table in the "Dms" schema, as named by the
 * PersistToTable attribute, and tracks ten scalar columns through setters that raise change
 * notifications only when a value really changes. A linked CfgTableDefinitionEntity and two child
 * collections are held in lazily created BusinessObjectsList caches, and the collections are
 * filled through DAC singletons queried by FileSystemObjectID. Save copies the cached parent's key
 * into CfgTableDefinitionID before the base save runs. SaveChilds stamps this object's key onto
 * every child in the work lists, saves each one and then empties the caches. UndoChanges,
 * ResetAllLists and the ClearCache methods discard cached lists so that the next read goes back to
 * the DAC.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.Businessobjects.Resources;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
	using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
	using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
	using BrivoNor.Datenbank;
	
	using BrivoNor.ThemiSys.BusinessObjects;
	using BrivoNor.ThemiSys.BusinessObjects.DAC;
	using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
	using BrivoNor.ThemiSys.BusinessObjects.Entities;

	/// <summary>
	/// class FileSystemObjectEntityBase.<br/>
	/// </summary>
	[Serializable]
	[PersistToTable("Dms",
	                "FileSystemObject")]
	public abstract class FileSystemObjectEntityBase : DmsBaseEntity, INotifyPropertyChanged {
		#region Fields
		/// <summary>
		/// Primary key column. initializeNewObject gives new objects a fresh Guid, and PrimaryKey
		/// reads and writes this same value.
		/// </summary>
		private Guid _fileSystemObjectID;
		
		/// <summary>
		/// Foreign key to the table definition. Save overwrites it from the cached
		/// CfgTableDefinitionObj whenever one has been assigned.
		/// </summary>
		private Guid _cfgTableDefinitionID;
		
		/// <summary>
		/// Name column. New objects start with an empty string rather than null, and the setter
		/// rejects null and anything longer than 200 characters.
		/// </summary>
		private String _name;
		
		private Boolean _isExpanded;
		
		private Boolean _isInherited;
		
		private Boolean _objectIsDeleted;
		
		/// <summary>
		/// The four audit fields below take their insert and save values from the calculators named
		/// in the attributes on their properties.
		/// </summary>
		private DateTime _objectCreatedDateTime;
		
		private Guid _objectCreatedUserID;
		
		private DateTime _objectChangedDateTime;
		
		private Guid _objectChangedUserID;

        /// <summary>
		/// _cacheReferencedFolderFileSystemObjectLstObj
		/// </summary>
		private BusinessObjectsList<FolderFileSystemObjectEntity> _cacheReferencedFolderFileSystemObjectLstObj;
		
		/// <summary>
		/// _cacheCfgGroupCfgUserFileSystemObjectLstObj
		/// </summary>
		private BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> _cacheCfgGroupCfgUserFileSystemObjectLstObj;

        /// <summary>
		/// _cacheCfgTableDefinitionObj
		/// </summary>
		private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;
		#endregion
		
		#region "Constructors, Classinitialization, Init methods"
		/// <summary>
		/// Does no setup of its own, so all fields keep their CLR defaults (Guid.Empty, false, a
		/// null Name) unless base code changes them.
		/// </summary>
		public FileSystemObjectEntityBase() {
		}
		
		public FileSystemObjectEntityBase(Database database) : 
				base(database) {
		}
		
		public FileSystemObjectEntityBase(Boolean loadingFromDatabase, Database database) : 
				base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// Keeps the object state set by the base constructor. base.CopyFrom would otherwise leave
		/// behind whatever it writes there, so the state is saved first and restored afterwards.
		/// </summary>
		public FileSystemObjectEntityBase(DmsBaseEntity _fileSystemObject) : 
				base(_fileSystemObject) {
            EObjectState saveState = this._objectState;
			base.CopyFrom(_fileSystemObject);
            this._objectState = saveState;
		}
		
		/// <summary>
		/// Writes straight to the fields and bypasses the setters, so no change notifications fire
		/// and Name is not checked for null or for the 200-character limit.
		/// </summary>
		public FileSystemObjectEntityBase(Database database, Guid fileSystemObjectID, Guid cfgTableDefinitionID, String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(database) {
			this._fileSystemObjectID = fileSystemObjectID;
			
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			
			this._name = name;
			
			this._isExpanded = isExpanded;
			
			this._isInherited = isInherited;
			
			this._objectIsDeleted = objectIsDeleted;
			
			this._objectCreatedDateTime = objectCreatedDateTime;
			
			this._objectCreatedUserID = objectCreatedUserID;
			
			this._objectChangedDateTime = objectChangedDateTime;
			
			this._objectChangedUserID = objectChangedUserID;
			
		}
		
		/// <summary>
		/// Same as the constructor above, but also passes the loadingFromDatabase flag on to the
		/// base constructor.
		/// </summary>
		public FileSystemObjectEntityBase(Boolean loadingFromDatabase, Database database, Guid fileSystemObjectID, Guid cfgTableDefinitionID, String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
				base(loadingFromDatabase, database) {
			this._fileSystemObjectID = fileSystemObjectID;
			
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			
			this._name = name;
			
			this._isExpanded = isExpanded;
			
			this._isInherited = isInherited;
			
			this._objectIsDeleted = objectIsDeleted;
			
			this._objectCreatedDateTime = objectCreatedDateTime;
			
			this._objectCreatedUserID = objectCreatedUserID;
			
			this._objectChangedDateTime = objectChangedDateTime;
			
			this._objectChangedUserID = objectChangedUserID;
			
		}
		
		protected override void initializeNewObject() {
			// Every new object gets a unique key before the base initialization runs.
			this._fileSystemObjectID = Guid.NewGuid();
			
			this._name = "";
			
			base.initializeNewObject();
		}
				
		protected override void initialize() {
			base.initialize();
		}
		#endregion

		#region "Properties"
		/// <summary>
		/// Exposes the Guid key as object. The setter unboxes it, so a value that is not a Guid
		/// throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		public override Object PrimaryKey {
			get {
				return this._fileSystemObjectID;
			}
			set {
				FileSystemObjectID = ((Guid)(value));
			}
		}
		
		[PrimaryKey(FieldLength = 0,
		            Nullable = false)]
		public virtual Guid FileSystemObjectID {
			get {
				return _fileSystemObjectID;
			}
			set {
				// The equality guard means that assigning the current value raises neither
				// notification. The remaining scalar setters follow the same pattern.
				if (value != _fileSystemObjectID) {
					raiseBeforePropertyChanged("FileSystemObjectID");
					this._fileSystemObjectID = value;
					propertyChanged("FileSystemObjectID");
				}
			}
		}
		
		
		[Persist(FieldLength = 0,
		         Nullable = false,
		         ForeignKeyObject = "CfgTableDefinitionObj")]
		public virtual Guid CfgTableDefinitionID {
			get {
				return _cfgTableDefinitionID;
			}
			set {
				if (value != _cfgTableDefinitionID) {
					raiseBeforePropertyChanged("CfgTableDefinitionID");
					this._cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				}
			}
		}
		
		[Persist(FieldLength = 200,
		         Nullable = false)]
		public virtual String Name {
			get {
				return _name;
			}
			set {
				// Null is rejected before the length check, and the message is built from the
				// NOTNULLEXCEPTION resource.
				if (value == null) {
					throw new NullNotAllowedException(this,
					                                  String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
					                                                "Name"));
				}
				// Length limit matches FieldLength = 200. A 200-character name is accepted, and a
				// 201-character name throws FieldLengthException.
				if (value != null && value.Length > 200) {
					throw new FieldLengthException(this,
					                               String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
					                                             "Name",
					                                             200));
				}
				// Strings are compared by value, so assigning an equal string instance raises no
				// notification.
				if (value != _name) {
					raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
			}
		}
		
		[Persist(FieldLength = 0,
		         Nullable = false)]
		public virtual Boolean IsExpanded {
			get {
				return _isExpanded;
			}
			set {
				if (value != _isExpanded) {
					raiseBeforePropertyChanged("IsExpanded");
					this._isExpanded = value;
					propertyChanged("IsExpanded");
				}
			}
		}
		
		[Persist(FieldLength = 0,
		         Nullable = false)]
		public virtual Boolean IsInherited {
			get {
				return _isInherited;
			}
			set {
				if (value != _isInherited) {
					raiseBeforePropertyChanged("IsInherited");
					this._isInherited = value;
					propertyChanged("IsInherited");
				}
			}
		}
		
		[Persist(FieldLength = 0,
		         Nullable = false)]
		public virtual Boolean ObjectIsDeleted {
			get {
				return _objectIsDeleted;
			}
			set {
				if (value != _objectIsDeleted) {
					raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}
		
		[Persist(FieldLength = 0,
		         Nullable = false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime {
			get {
				return _objectCreatedDateTime;
			}
			set {
				if (value != _objectCreatedDateTime) {
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		
		[Persist(FieldLength = 0,
		         Nullable = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID {
			get {
				return _objectCreatedUserID;
			}
			set {
				if (value != _objectCreatedUserID) {
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		
		/// <summary>
		/// Marked IgnoreForOptimisticConcurrency, and gets a value on every save as well as on
		/// insert.
		/// </summary>
		[Persist(FieldLength = 0,
		         Nullable = false,
		         IgnoreForOptimisticConcurrency = true)]
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime {
			get {
				return _objectChangedDateTime;
			}
			set {
				if (value != _objectChangedDateTime) {
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		
		/// <summary>
		/// Marked IgnoreForOptimisticConcurrency, and gets a value on every save as well as on
		/// insert, like ObjectChangedDateTime.
		/// </summary>
		[Persist(FieldLength = 0,
		         Nullable = false,
		         IgnoreForOptimisticConcurrency = true)]
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID {
			get {
				return _objectChangedUserID;
			}
			set {
				if (value != _objectChangedUserID) {
					raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}
		
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "FileSystemObjectLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj {
			get {
				// Returns the cached parent if one has been assigned. Otherwise it asks the DAC by
				// CfgTableDefinitionID on every read, and that result is never stored in the
				// cache.
				if (cacheCfgTableDefinitionObj.Count > 0) {
					return cacheCfgTableDefinitionObj[0];
				}
				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgTableDefinitionDAC.Instance.FindByPrimaryKey(
					Database, CfgTableDefinitionID);
			}
			set {
				// Null is refused. The cache then holds exactly the assigned object, but
				// CfgTableDefinitionID stays unchanged until Save copies the key across.
				if (value == null) {
					throw new NullNotAllowedException(this,
					                                  String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
					                                                "CfgTableDefinitionID"));
				}
				cacheCfgTableDefinitionObj.Clear();
				cacheCfgTableDefinitionObj.Add(value);
			}
		}
		
		[LinkedObjectProperty(typeof(FolderFileSystemObjectEntity), "ReferencedFileSystemObjectObj")]
		public virtual
			BusinessObjectsList<FolderFileSystemObjectEntity> ReferencedFolderFileSystemObjectLstObj {
			get {
				// Loads from the DAC only when a Database is attached and the list is not yet
				// flagged as loaded. With no Database, the cache is returned as it stands, which
				// may be empty.
				if(Database != null && !cacheReferencedFolderFileSystemObjectLstObj.IsLoaded) {
					List<FolderFileSystemObjectEntity> tmpBusinessObjs = new List<FolderFileSystemObjectEntity>();
					tmpBusinessObjs = BrivoNor.ThemiSys.BusinessObjects.DAC.FolderFileSystemObjectDAC.Instance.FindByFileSystemObjectID(
						Database,FileSystemObjectID);
					cacheReferencedFolderFileSystemObjectLstObj.LoadList(tmpBusinessObjs);
				} 
				return cacheReferencedFolderFileSystemObjectLstObj;
			}
		}
	
		[LinkedObjectProperty(typeof(CfgGroupCfgUserFileSystemObjectEntity), "FileSystemObjectObj")]
		public virtual
			BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> CfgGroupCfgUserFileSystemObjectLstObj {
			get {
				if(Database != null && !cacheCfgGroupCfgUserFileSystemObjectLstObj.IsLoaded) {
					List<CfgGroupCfgUserFileSystemObjectEntity> tmpBusinessObjs = new List<CfgGroupCfgUserFileSystemObjectEntity>();
					tmpBusinessObjs = BrivoNor.ThemiSys.BusinessObjects.DAC.CfgGroupCfgUserFileSystemObjectDAC.Instance.FindByFileSystemObjectID(
						Database,FileSystemObjectID);
					cacheCfgGroupCfgUserFileSystemObjectLstObj.LoadList(tmpBusinessObjs);
				} 
				return cacheCfgGroupCfgUserFileSystemObjectLstObj;
			}
		}
	
        /// <summary>
        /// cacheReferencedFolderFileSystemObjectLstObj
        /// </summary>
        private BusinessObjectsList<FolderFileSystemObjectEntity> cacheReferencedFolderFileSystemObjectLstObj {
			// Creates the list on first use with this entity as its owner, so callers never see
			// null.
			get
			{
				if (_cacheReferencedFolderFileSystemObjectLstObj == null)
				{
					_cacheReferencedFolderFileSystemObjectLstObj = new BusinessObjectsList<FolderFileSystemObjectEntity>(this);
				}
				return _cacheReferencedFolderFileSystemObjectLstObj;
			}
		}
		
        /// <summary>
        /// ClearCacheReferencedFolderFileSystemObjectLstObj
        /// </summary>
        public void ClearCacheReferencedFolderFileSystemObjectLstObj() {
			// Resetting IsLoaded makes the next read of ReferencedFolderFileSystemObjectLstObj
			// query the DAC again.
			cacheReferencedFolderFileSystemObjectLstObj.Clear();
			cacheReferencedFolderFileSystemObjectLstObj.IsLoaded = false;
		}
		
        /// <summary>
        /// cacheCfgGroupCfgUserFileSystemObjectLstObj
        /// </summary>
        private BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> cacheCfgGroupCfgUserFileSystemObjectLstObj {
			get
			{
				if (_cacheCfgGroupCfgUserFileSystemObjectLstObj == null)
				{
					// Created on first access with this entity as owner.
					_cacheCfgGroupCfgUserFileSystemObjectLstObj = new BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity>(this);
				}
				return _cacheCfgGroupCfgUserFileSystemObjectLstObj;
			}
		}
		
        /// <summary>
        /// ClearCacheCfgGroupCfgUserFileSystemObjectLstObj
        /// </summary>
        public void ClearCacheCfgGroupCfgUserFileSystemObjectLstObj() {
			// After this the public property reloads from the DAC on its next read.
			cacheCfgGroupCfgUserFileSystemObjectLstObj.Clear();
			cacheCfgGroupCfgUserFileSystemObjectLstObj.IsLoaded = false;
		}
		
        /// <summary>
        /// cacheCfgTableDefinitionObj
        /// </summary>
        private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity> cacheCfgTableDefinitionObj {
			get
			{
				if (_cacheCfgTableDefinitionObj == null)
				{
					// Created on first access. It holds at most the one object assigned through
					// CfgTableDefinitionObj.
					_cacheCfgTableDefinitionObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity>(this);
				}
				return _cacheCfgTableDefinitionObj;
			}
		}
		
        /// <summary>
        /// ClearCacheCfgTableDefinitionObj
        /// </summary>
        public void ClearCacheCfgTableDefinitionObj() {
			// Clearing this makes CfgTableDefinitionObj fall back to a DAC lookup by
			// CfgTableDefinitionID.
			cacheCfgTableDefinitionObj.Clear();
			cacheCfgTableDefinitionObj.IsLoaded = false;
		}
		#endregion

		#region "AddToXYZ methods"
		public virtual
			FolderFileSystemObjectEntity AddToReferencedFolderFileSystemObjectLstObj(FolderFileSystemObjectEntity _folderFileSystemObject) {
			// Links the child by copying this object's key into its FileSystemObjectID.
			_folderFileSystemObject.FileSystemObjectID = this.FileSystemObjectID;
			cacheReferencedFolderFileSystemObjectLstObj.Add(_folderFileSystemObject);
			// Marking the list as loaded stops the property getter from querying the DAC. If
			// nothing was loaded before, stored children stay out of the cache until it is
			// cleared.
			cacheReferencedFolderFileSystemObjectLstObj.IsLoaded = true;
			return _folderFileSystemObject;
		}
		
		public virtual
			CfgGroupCfgUserFileSystemObjectEntity AddToCfgGroupCfgUserFileSystemObjectLstObj(CfgGroupCfgUserFileSystemObjectEntity _cfgGroupCfgUserFileSystemObject) {
			// Links the child by copying this object's key, in the same way as the folder list.
			_cfgGroupCfgUserFileSystemObject.FileSystemObjectID = this.FileSystemObjectID;
			cacheCfgGroupCfgUserFileSystemObjectLstObj.Add(_cfgGroupCfgUserFileSystemObject);
			cacheCfgGroupCfgUserFileSystemObjectLstObj.IsLoaded = true;
			return _cfgGroupCfgUserFileSystemObject;
		}
		#endregion
		
		#region "Save methods"
		/// <summary>
		/// Saves the cached children of both lists. Each work list is copied to an array first, so
		/// the loop does not walk the live list while children are saved.
		/// </summary>
		protected override void SaveChilds(Boolean delete,Boolean recursiveDelete) {
			FolderFileSystemObjectEntity[] tmpBusinessObjs = cacheReferencedFolderFileSystemObjectLstObj.WorkList.ToArray();
			foreach(FolderFileSystemObjectEntity tmpBO in tmpBusinessObjs) {
				// The key is stamped again at save time, so children added before the key changed
				// still point at the current value.
				tmpBO.FileSystemObjectID = this.FileSystemObjectID;
				tmpBO.Database = Database;
				tmpBO.ClearCacheReferencedFileSystemObjectObj();
				// Delete is called only when both flags are true. With delete set and
				// recursiveDelete false, the child is only saved.
				if(delete) {
					if(recursiveDelete) {
						tmpBO.Delete();
					}
				}
				tmpBO.Save();
				// The child's Database is switched back to its RootDatabase once its own save has
				// finished.
				tmpBO.Database = tmpBO.Database.RootDatabase;
			}
			
			// After saving, the cache is emptied and marked unloaded, so the next read fetches the
			// stored state.
			cacheReferencedFolderFileSystemObjectLstObj.ClearComplete();
			cacheReferencedFolderFileSystemObjectLstObj.IsLoaded = false;
			propertyChanged("ReferencedFolderFileSystemObjectLstObj",
				false);
			CfgGroupCfgUserFileSystemObjectEntity[] tmpCfgGroupCfgUserFileSystemObjects = cacheCfgGroupCfgUserFileSystemObjectLstObj.WorkList.ToArray();
			foreach(CfgGroupCfgUserFileSystemObjectEntity tmpBO in tmpCfgGroupCfgUserFileSystemObjects) {
				tmpBO.FileSystemObjectID = this.FileSystemObjectID;
				tmpBO.Database = Database;
				tmpBO.ClearCacheFileSystemObjectObj();
				if(delete) {
					if(recursiveDelete) {
						tmpBO.Delete();
					}
				}
				tmpBO.Save();
				tmpBO.Database = tmpBO.Database.RootDatabase;
			}
			
			cacheCfgGroupCfgUserFileSystemObjectLstObj.ClearComplete();
			cacheCfgGroupCfgUserFileSystemObjectLstObj.IsLoaded = false;
			propertyChanged("CfgGroupCfgUserFileSystemObjectLstObj",
				false);
			// Both child lists are handled before the base class's SaveChilds runs.
			base.SaveChilds(delete,recursiveDelete);
		}
		
		public override void Save() {
			// Pushes the cached parent's key into the foreign key column before the base save
			// runs. If the work list ever held several entries, the last one would win.
			BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity[] tmpCfgTableDefinitionObjs = cacheCfgTableDefinitionObj.WorkList.ToArray();
			foreach(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity tmp in tmpCfgTableDefinitionObjs) {
				CfgTableDefinitionID = tmp.CfgTableDefinitionID;
			}
			// The cache is kept while only validating, so a validation pass does not discard the
			// assigned parent.
			if(!OnlyValidating) {
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj",false);
			}
			// Runs after CfgTableDefinitionID has been updated, so the base save sees the new key.
			base.Save();
		}
		#endregion

		#region "ResetAllLists"
		public override void ResetAllLists() {
			// Checks the backing fields directly so that caches never created are not created by
			// the lazy getters here.
			if (_cacheCfgTableDefinitionObj != null) {
				cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheReferencedFolderFileSystemObjectLstObj != null) {
				cacheReferencedFolderFileSystemObjectLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheCfgGroupCfgUserFileSystemObjectLstObj != null) {
				cacheCfgGroupCfgUserFileSystemObjectLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		#endregion
		
		#region "Undo method"
        /// <summary>
        /// UndoChanges
        /// </summary>
        public override Boolean UndoChanges() {
			// Drops all three caches, creating any that do not exist yet, before the base undo, so
			// linked objects are reloaded afterwards.
			cacheCfgTableDefinitionObj.ClearComplete();
			cacheCfgTableDefinitionObj.IsLoaded = false;
			cacheReferencedFolderFileSystemObjectLstObj.ClearComplete();
			cacheReferencedFolderFileSystemObjectLstObj.IsLoaded = false;
			cacheCfgGroupCfgUserFileSystemObjectLstObj.ClearComplete();
			cacheCfgGroupCfgUserFileSystemObjectLstObj.IsLoaded = false;
		    return base.UndoChanges();
		}
		#endregion		

		#region "CopyFrom"
        /// <summary>
        /// CopyFrom
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject) {
			// Any argument that is not a FileSystemObjectEntityBase throws InvalidCastException.
			// The fields are copied directly, with no notifications and no Name validation, and
			// the caches are not copied.
			FileSystemObjectEntityBase _fileSystemObject = (FileSystemObjectEntityBase)abstractBusinessObject;
			this._fileSystemObjectID = _fileSystemObject._fileSystemObjectID;
			this._cfgTableDefinitionID = _fileSystemObject._cfgTableDefinitionID;
			this._name = _fileSystemObject._name;
			this._isExpanded = _fileSystemObject._isExpanded;
			this._isInherited = _fileSystemObject._isInherited;
			this._objectIsDeleted = _fileSystemObject._objectIsDeleted;
			this._objectCreatedDateTime = _fileSystemObject._objectCreatedDateTime;
			this._objectCreatedUserID = _fileSystemObject._objectCreatedUserID;
			this._objectChangedDateTime = _fileSystemObject._objectChangedDateTime;
			this._objectChangedUserID = _fileSystemObject._objectChangedUserID;
base.CopyFrom(abstractBusinessObject);
            // Set after base.CopyFrom, so the source's object state overrides whatever the base
            // copy left in place.
            this._objectState = _fileSystemObject._objectState;
		}
		#endregion
		
		#region "GetPropertyValue"
        /// <summary>
        /// GetPropertyValue
        /// </summary>
        public override object GetPropertyValue(String propertyName) {
			// Resolves property names to values. Names not listed here, including the two child
			// list properties, are passed to the base implementation.
			switch(propertyName) {
				case "FileSystemObjectID":
					return FileSystemObjectID;
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "Name":
					return Name;
				case "IsExpanded":
					return IsExpanded;
				case "IsInherited":
					return IsInherited;
				case "ObjectIsDeleted":
					return ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
				case "CfgTableDefinitionObj":
					// Goes through the getter, so it may trigger a DAC lookup when no parent is
					// cached.
					return CfgTableDefinitionObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		#endregion
	
		#region "SetPropertyValue"
        /// <summary>
        /// SetPropertyValue
        /// </summary>
        public override void SetPropertyValue(String propertyName, object value) {
			// Values are cast to the column type, so a mismatched or null value throws. Name still
			// goes through its setter's checks, and CfgTableDefinitionObj is not handled here, so
			// it falls through to the base.
			switch(propertyName) {
				case "FileSystemObjectID":
					FileSystemObjectID = ((Guid)(value));
					return;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = ((Guid)(value));
					return;
				case "Name":
					Name = ((String)(value));
					return;
				case "IsExpanded":
					IsExpanded = ((Boolean)(value));
					return;
				case "IsInherited":
					IsInherited = ((Boolean)(value));
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = ((Boolean)(value));
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = ((DateTime)(value));
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = ((Guid)(value));
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = ((DateTime)(value));
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = ((Guid)(value));
					return;
			}
			base.SetPropertyValue(propertyName,value);
		}
		#endregion
	}
}
