/*
 * Holds one row of the Dms.DocumentVersionHistory table in memory: eight column values, lazily
 * resolved links to the owning document version, history type and user, and a lazily loaded list
 * of detail rows. Each property setter raises a before-change hook and a change notification only
 * when the new value differs, and PCName, Details1 and Details2 throw on disallowed null or
 * overlong values. Objects assigned through the link properties are only cached at first; Save
 * copies their IDs into the foreign-key fields, empties those caches unless only validating, and
 * then calls the base Save. SaveChilds hands this entity's ID and database to each cached detail
 * row before saving it, and UndoChanges and ResetAllLists empty or trim the caches.
 */
using System;
using System.Collections.Generic;
using BrivoNor;



using System.ComponentModel;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base {
	/// <summary>
	/// Contains a detailed history of a document version (who created, modified etc.)
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("Dms", "DocumentVersionHistory")]
	[Serializable()]
	public abstract partial class DocumentVersionHistoryEntityBase : DmsBaseEntity, INotifyPropertyChanged {
		/// <summary>
		/// Backing fields for the persisted columns. Constructors and CopyFrom write them directly,
		/// which skips the setters' null and length checks and raises no change notifications.
		/// </summary>
		private System.Guid _documentVersionHistoryID;
		private System.Nullable<System.Guid> _documentVersionID;
		private System.Guid _cfgUserID;
		private System.Int16 _documentVersionHistoryTypeID;
		private System.String _pCName;
		private System.DateTime _objectCreatedDateTime;
		private System.String _details1;
		private System.String _details2;

		
	#region Konstruktoren
		public DocumentVersionHistoryEntityBase ()
			: base() {
		}

		public DocumentVersionHistoryEntityBase (BrivoNor.Datenbank.Database database)
			: base(database) {
		}

		/// <summary>
		/// The flag is only passed through to DmsBaseEntity; nothing in this class reads it.
		/// </summary>
		public DocumentVersionHistoryEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database) {
		}
		
		/// <summary>
		/// base.CopyFrom is a non-virtual call into DmsBaseEntity, so this constructor copies only
		/// what DmsBaseEntity copies, not the eight fields declared in this class.
		/// </summary>
		public DocumentVersionHistoryEntityBase (DmsBaseEntity _documentVersionHistory)
			: base(_documentVersionHistory) {
			// The object state set up by the base constructor is saved here and restored
			// afterwards, so copying from the source cannot change this instance's state.
			BrivoNor.Businessobjects.EObjectState objectState = _objectState;
			base.CopyFrom(_documentVersionHistory);
			_objectState = objectState;
		}

		/// <summary>
		/// Creates new instance of class that is initialized with database values.
		/// </summary>
		public DocumentVersionHistoryEntityBase(BrivoNor.Datenbank.Database database, 
			System.Guid documentVersionHistoryID, 
			System.Nullable<System.Guid> documentVersionID, 
			System.Guid cfgUserID, 
			System.Int16 documentVersionHistoryTypeID, 
			System.String pCName, 
			System.DateTime objectCreatedDateTime, 
			System.String details1, 
			System.String details2
			) : base(database)

		{
			// Direct assignment, so a null PCName passed here is stored even though the PCName
			// setter would reject it.
			_documentVersionHistoryID = documentVersionHistoryID;
			_documentVersionID = documentVersionID;
			_cfgUserID = cfgUserID;
			_documentVersionHistoryTypeID = documentVersionHistoryTypeID;
			_pCName = pCName;
			_objectCreatedDateTime = objectCreatedDateTime;
			_details1 = details1;
			_details2 = details2;
		}
		public DocumentVersionHistoryEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, 
			System.Guid documentVersionHistoryID, 
			System.Nullable<System.Guid> documentVersionID, 
			System.Guid cfgUserID, 
			System.Int16 documentVersionHistoryTypeID, 
			System.String pCName, 
			System.DateTime objectCreatedDateTime, 
			System.String details1, 
			System.String details2
			) : base(loadingFromDatabase, database)

		{
			// Same direct assignment as the constructor above, with loadingFromDatabase forwarded
			// to the base.
			_documentVersionHistoryID = documentVersionHistoryID;
			_documentVersionID = documentVersionID;
			_cfgUserID = cfgUserID;
			_documentVersionHistoryTypeID = documentVersionHistoryTypeID;
			_pCName = pCName;
			_objectCreatedDateTime = objectCreatedDateTime;
			_details1 = details1;
			_details2 = details2;
		}
	#endregion
		
	#region ... Methoden ...
		/// <summary>
		/// Gives a new object a fresh GUID key and an empty PCName, because the PCName column is
		/// not nullable and the setter rejects null. Both are set before the base initialization
		/// runs.
		/// </summary>
		protected override void initializeNewObject ()
		{
			_documentVersionHistoryID = System.Guid.NewGuid();
			_pCName = "";
			base.initializeNewObject();
		}

		protected override void initialize ()
		{
			base.initialize();
		}
	#endregion

	#region ... Properties ...

		/// <summary>
		/// The setter goes through DocumentVersionHistoryID, so change notification applies. The
		/// unboxing cast throws InvalidCastException for a value that is not a Guid and
		/// NullReferenceException for null.
		/// </summary>
		public override object PrimaryKey {
			get { return _documentVersionHistoryID; }
			set { DocumentVersionHistoryID = (System.Guid)value; }
		}


		[BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid DocumentVersionHistoryID { 
			get {
				return _documentVersionHistoryID; 
			}
			set {
				// Common setter pattern: when the value is equal, nothing is raised; otherwise the
				// before-change hook runs before the field is written and propertyChanged runs
				// after it.
				if (value != _documentVersionHistoryID) {
					raiseBeforePropertyChanged("DocumentVersionHistoryID");
					_documentVersionHistoryID = value;
					propertyChanged("DocumentVersionHistoryID");
				}	
			}	
		}	
		
		
		/// <summary>
		/// The version this history information belongs to.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true,  ForeignKeyObject="DocumentVersionObj")]
		public virtual System.Nullable<System.Guid> DocumentVersionID { 
			get {
				return _documentVersionID; 
			}
			set {
				// Change is detected when exactly one side is null or both have differing values.
				// Examples: null to null, no change; null to X, change; X to Y, change; X to X, no
				// change.
				if (value.HasValue != _documentVersionID.HasValue || (value.HasValue && value.GetValueOrDefault() != _documentVersionID.GetValueOrDefault()))
				{
					raiseBeforePropertyChanged("DocumentVersionID");
					_documentVersionID = value;
					propertyChanged("DocumentVersionID");
				}	
			}	
		}	
		
		
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false,  ForeignKeyObject="CfgUserObj")]
		public virtual System.Guid CfgUserID { 
			get {
				return _cfgUserID; 
			}
			set {
				if (value != _cfgUserID) {
					raiseBeforePropertyChanged("CfgUserID");
					_cfgUserID = value;
					propertyChanged("CfgUserID");
				}	
			}	
		}	
		
		
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false,  ForeignKeyObject="DocumentVersionHistoryTypeObj")]
		public virtual System.Int16 DocumentVersionHistoryTypeID { 
			get {
				return _documentVersionHistoryTypeID; 
			}
			set {
				if (value != _documentVersionHistoryTypeID) {
					raiseBeforePropertyChanged("DocumentVersionHistoryTypeID");
					_documentVersionHistoryTypeID = value;
					propertyChanged("DocumentVersionHistoryTypeID");
				}	
			}	
		}	
		
		
		/// <summary>
		/// Name of the PC used to create or modify this object.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=100, Nullable=false)]
		public virtual System.String PCName { 
			get {
				return _pCName; 
			}
			set {
				// Null is rejected first with NullNotAllowedException. Then any string longer than
				// 100 characters is rejected, so 100 characters is accepted and 101 throws
				// FieldLengthException.
				if (value == null) {
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this,  
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "PCName"));
				}
				if (value != null && value.Length > 100) {
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this,  
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "PCName", 100));
				}
				// String != compares contents, so assigning an equal but different string instance
				// raises nothing.
				if (value != _pCName) {
					raiseBeforePropertyChanged("PCName");
					_pCName = value;
					propertyChanged("PCName");
				}	
			}	
		}	
		
		
		/// <summary>
		/// The date and time the object was created. This property will automatically be set when save is called.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime { 
			get {
				return _objectCreatedDateTime; 
			}
			set {
				// The same equality guard as the other setters; the attribute above marks this
				// column as one the framework fills in on insert.
				if (value != _objectCreatedDateTime) {
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}	
			}	
		}	
		
		
		/// <summary>
		/// Saves details depending on the DocumentVersionHistoryType.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=1073741823, Nullable=true)]
		public virtual System.String Details1 { 
			get {
				return _details1; 
			}
			set {
				// Details1 may be null; only the length is limited, to the same 1073741823
				// declared in the Persist attribute.
				if (value != null && value.Length > 1073741823) {
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this,  
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Details1", 1073741823));
				}
				if (value != _details1) {
					raiseBeforePropertyChanged("Details1");
					_details1 = value;
					propertyChanged("Details1");
				}	
			}	
		}	
		
		
		/// <summary>
		/// Saves details depending on the DocumentVersionHistoryType.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=1073741823, Nullable=true)]
		public virtual System.String Details2 { 
			get {
				return _details2; 
			}
			set {
				// Same rules as Details1: null allowed, length limited to 1073741823 characters.
				if (value != null && value.Length > 1073741823) {
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this,  
						string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Details2", 1073741823));
				}
				if (value != _details2) {
					raiseBeforePropertyChanged("Details2");
					_details2 = value;
					propertyChanged("Details2");
				}	
			}	
		}	

	#endregion
		
		#region LinkedEntities
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity), "DocumentVersionHistoryLstObj")]
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity DocumentVersionObj { 
			get {
				
				// An object assigned through the setter takes precedence over DocumentVersionID.
				// If none is cached, a null ID yields null; otherwise the object is fetched by ID
				// through the DAC on each access, because the result is not put into the cache.
				if (cacheDocumentVersionObj.Count > 0) {
					return cacheDocumentVersionObj[0];
				}
				else if (DocumentVersionID == null) {
					return null;
				}
				else {
					// The cast cannot fail because the null case was handled above.
					return BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentVersionDAC.Instance.FindByPrimaryKey(Database, (System.Guid)DocumentVersionID); 
				}
			}
			set {
				// Assigning null clears both the foreign key and the cache. A non-null object is
				// only cached, so DocumentVersionID keeps its old value until Save copies the
				// object's ID across.
				if (value == null) {
					DocumentVersionID = null;
					cacheDocumentVersionObj.Clear();
				} else {
					cacheDocumentVersionObj.Clear();
					cacheDocumentVersionObj.Add(value);
				}
			}	
		}	
		
		
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity), "DocumentVersionHistoryLstObj")]
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity DocumentVersionHistoryTypeObj { 
			get {
				
				// Unlike DocumentVersionObj there is no null branch: the short ID always has a
				// value, so the DAC is asked even when it is 0.
				if (cacheDocumentVersionHistoryTypeObj.Count > 0) {
					return cacheDocumentVersionHistoryTypeObj[0];
				}
				else {
					return BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentVersionHistoryTypeDAC.Instance.FindByPrimaryKey(Database, DocumentVersionHistoryTypeID); 
				}
			}
			set {
				// Null is rejected because the underlying column is not nullable; a non-null
				// object replaces the cache and its ID is applied in Save.
				if (value == null) {
				throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this,  
					string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentVersionHistoryTypeID"));
				} else {
					cacheDocumentVersionHistoryTypeObj.Clear();
					cacheDocumentVersionHistoryTypeObj.Add(value);
				}
			}	
		}	
		
		
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity), "DocumentVersionHistoryLstObj")]
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity CfgUserObj { 
			get {
				
				// The same lookup-or-cache logic as DocumentVersionHistoryTypeObj, resolved
				// through the user DAC in another module.
				if (cacheCfgUserObj.Count > 0) {
					return cacheCfgUserObj[0];
				}
				else {
					return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindByPrimaryKey(Database, CfgUserID); 
				}
			}
			set {
				if (value == null) {
				throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this,  
					string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgUserID"));
				} else {
					cacheCfgUserObj.Clear();
					cacheCfgUserObj.Add(value);
				}
			}	
		}	
		
		
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity), "DocumentVersionHistoryObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity> DocumentVersionHistoryDetailLstObj {
			get {
				// Loaded from the DAC only once, and only while a Database is set. Without one,
				// whatever is already cached is returned, possibly an empty list. IsLoaded stays
				// set until a clear method, SaveChilds or UndoChanges resets it.
				if (Database != null && !cacheDocumentVersionHistoryDetailLstObj.IsLoaded) {
					List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity> col;
					col = BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentVersionHistoryDetailDAC.Instance.FindByDocumentVersionHistoryID(Database, this.DocumentVersionHistoryID);
					cacheDocumentVersionHistoryDetailLstObj.LoadList(col);
				}						
				return cacheDocumentVersionHistoryDetailLstObj; 	
			} 
		}	
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity> _cacheDocumentVersionHistoryDetailLstObj;
		/// <summary>
		/// Lazily created list owned by this entity. ResetAllLists reads the backing field instead
		/// of this getter so that it does not create lists just to check them.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity> cacheDocumentVersionHistoryDetailLstObj 
		{ 
			get { 
				if (_cacheDocumentVersionHistoryDetailLstObj == null) {
					_cacheDocumentVersionHistoryDetailLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity>(this);
				}
				return _cacheDocumentVersionHistoryDetailLstObj; 			
			} 
		}
		
		/// <summary>
		/// Leert die Liste der verknüpften Listen-Entities DocumentVersionHistoryDetailLstObj.
		/// </summary>
		public void ClearCacheDocumentVersionHistoryDetailLstObj()
		{
			// Clearing and resetting IsLoaded makes the next DocumentVersionHistoryDetailLstObj
			// access reload from the database.
			cacheDocumentVersionHistoryDetailLstObj.Clear();
			cacheDocumentVersionHistoryDetailLstObj.IsLoaded = false;
		}	

		
		
		
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity> _cacheDocumentVersionObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity> cacheDocumentVersionObj 
		{ 
			get { 
				if (_cacheDocumentVersionObj == null) {
					_cacheDocumentVersionObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity>(this);
				}
				return _cacheDocumentVersionObj; 			
			} 
		}
		
		/// <summary>
		/// Leert die Liste der verknüpften Listen-Entities DocumentVersionObj.
		/// </summary>
		public void ClearCacheDocumentVersionObj()
		{
			// The single-object getters check Count, not IsLoaded, so emptying the cache is what
			// makes DocumentVersionObj fall back to a lookup by DocumentVersionID.
			cacheDocumentVersionObj.Clear();
			cacheDocumentVersionObj.IsLoaded = false;
		}	

		
		
		
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity> _cacheDocumentVersionHistoryTypeObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity> cacheDocumentVersionHistoryTypeObj 
		{ 
			get { 
				if (_cacheDocumentVersionHistoryTypeObj == null) {
					_cacheDocumentVersionHistoryTypeObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity>(this);
				}
				return _cacheDocumentVersionHistoryTypeObj; 			
			} 
		}
		
		/// <summary>
		/// Leert die Liste der verknüpften Listen-Entities DocumentVersionHistoryTypeObj.
		/// </summary>
		public void ClearCacheDocumentVersionHistoryTypeObj()
		{
			cacheDocumentVersionHistoryTypeObj.Clear();
			cacheDocumentVersionHistoryTypeObj.IsLoaded = false;
		}	

		
		
		
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> _cacheCfgUserObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> cacheCfgUserObj 
		{ 
			get { 
				if (_cacheCfgUserObj == null) {
					_cacheCfgUserObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity>(this);
				}
				return _cacheCfgUserObj; 			
			} 
		}
		
		/// <summary>
		/// Leert die Liste der verknüpften Listen-Entities CfgUserObj.
		/// </summary>
		public void ClearCacheCfgUserObj()
		{
			cacheCfgUserObj.Clear();
			cacheCfgUserObj.IsLoaded = false;
		}	

		#endregion
		
		
		#region Entity-Methoden

	/// <summary>
	/// Fügt ein Element der Liste DocumentVersionHistoryDetailLstObj hinzu.
	/// </summary>
	public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity AddToDocumentVersionHistoryDetailLstObj(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity _documentVersionHistoryDetail)
	{
			// The child's foreign key is set before it is added. Marking the list loaded stops the
			// getter from loading from the DAC over the entries added by hand.
			_documentVersionHistoryDetail.DocumentVersionHistoryID = this.DocumentVersionHistoryID;
			cacheDocumentVersionHistoryDetailLstObj.Add(_documentVersionHistoryDetail);
			cacheDocumentVersionHistoryDetailLstObj.IsLoaded = true;
			return _documentVersionHistoryDetail;
	}
		#endregion

		#region DB-Methoden
		/// <summary>
		/// The work list is copied to an array first so the loop is not affected if saving a child
		/// changes the list.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)	{		
			//Liste der DocumentVersionHistoryDetailLstObj
			BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity[] documentVersionHistoryDetailLstObjArray = 
				cacheDocumentVersionHistoryDetailLstObj.WorkList.ToArray();
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryDetailEntity _documentVersionHistoryDetailObj in documentVersionHistoryDetailLstObjArray) {
				
				// Each child gets this entity's current ID, which covers a key that changed after
				// the child was added, and shares this Database so its save runs in the same
				// transaction.
				_documentVersionHistoryDetailObj.DocumentVersionHistoryID = this.DocumentVersionHistoryID;			
				//database an kind weiterreichen, damit alle in dieser transaction sind
				_documentVersionHistoryDetailObj.Database = this.Database;
			
				// Clears the child's cached back-reference so it resolves this entity again by ID.
				_documentVersionHistoryDetailObj.ClearCacheDocumentVersionHistoryObj();
			
				// A child is deleted only when both flags are true; with delete set but
				// recursiveDelete false it is only saved.
				if (delete) {
					if (recursiveDelete) {
						_documentVersionHistoryDetailObj.Delete();
					} 
				}
				_documentVersionHistoryDetailObj.Save();
				//Transaction vom Kind auf root wieder zurücksetzen, weil Kind in anderer Transaction eigentlich rootDatabase hätte haben sollen.
				_documentVersionHistoryDetailObj.Database = _documentVersionHistoryDetailObj.Database.RootDatabase;
			
			} 
			// After saving, the list is emptied and marked unloaded, so the next access reads the
			// saved rows back from the database.
			cacheDocumentVersionHistoryDetailLstObj.ClearComplete();
			cacheDocumentVersionHistoryDetailLstObj.IsLoaded = false;
			propertyChanged("DocumentVersionHistoryDetailLstObj", false);
		
			base.SaveChilds (delete, recursiveDelete);
		}
	
		public override void Save ()	{
		
			//DocumentVersionObj
			BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity[] documentVersionLstObjArray = 
				cacheDocumentVersionObj.WorkList.ToArray();
			// Copies the ID of each object assigned through DocumentVersionObj into the foreign
			// key; with several objects in the work list, the last one's ID is kept.
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity _documentVersionObj in documentVersionLstObjArray) {
				DocumentVersionID = _documentVersionObj.DocumentVersionID;
			}
			// During validation-only runs the cache is kept, so the assigned object is still there
			// for the real save.
			if (!OnlyValidating) {
				cacheDocumentVersionObj.ClearComplete();
				cacheDocumentVersionObj.IsLoaded = false;
				propertyChanged("DocumentVersionObj", false);
			}

		
			//DocumentVersionHistoryTypeObj
			BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity[] documentVersionHistoryTypeLstObjArray = 
				cacheDocumentVersionHistoryTypeObj.WorkList.ToArray();
			// Same transfer for the history type: a cached DocumentVersionHistoryTypeEntity with
			// ID 3 makes DocumentVersionHistoryTypeID 3 before the base save.
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryTypeEntity _documentVersionHistoryTypeObj in documentVersionHistoryTypeLstObjArray) {
				DocumentVersionHistoryTypeID = _documentVersionHistoryTypeObj.DocumentVersionHistoryTypeID;
			}
			if (!OnlyValidating) {
				cacheDocumentVersionHistoryTypeObj.ClearComplete();
				cacheDocumentVersionHistoryTypeObj.IsLoaded = false;
				propertyChanged("DocumentVersionHistoryTypeObj", false);
			}

		
			//CfgUserObj
			BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity[] cfgUserLstObjArray = 
				cacheCfgUserObj.WorkList.ToArray();
			foreach (BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity _cfgUserObj in cfgUserLstObjArray) {
				CfgUserID = _cfgUserObj.CfgUserID;
			}
			if (!OnlyValidating) {
				cacheCfgUserObj.ClearComplete();
				cacheCfgUserObj.IsLoaded = false;
				propertyChanged("CfgUserObj", false);
			}

			// The base save runs last, after all three foreign keys hold the IDs of the linked
			// objects.
			base.Save();
		}
		
		public override void ResetAllLists() {
			// Only lists that already exist are trimmed; a list keeps its contents if it holds
			// added or deleted entries.
			if (_cacheDocumentVersionObj != null) {
				cacheDocumentVersionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheDocumentVersionHistoryTypeObj != null) {
				cacheDocumentVersionHistoryTypeObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheCfgUserObj != null) {
				cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
			}
			
			if (_cacheDocumentVersionHistoryDetailLstObj != null) {
				cacheDocumentVersionHistoryDetailLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			
			base.ResetAllLists();
		}

		public override bool UndoChanges ()
		{
			// Uses the lazy getters, so missing lists are created before being emptied; all link
			// caches and the detail list are discarded before the base undoes field changes.
			cacheDocumentVersionObj.ClearComplete();
			cacheDocumentVersionObj.IsLoaded = false;
			cacheDocumentVersionHistoryTypeObj.ClearComplete();
			cacheDocumentVersionHistoryTypeObj.IsLoaded = false;
			cacheCfgUserObj.ClearComplete();
			cacheCfgUserObj.IsLoaded = false;
			
			cacheDocumentVersionHistoryDetailLstObj.ClearComplete();
			cacheDocumentVersionHistoryDetailLstObj.IsLoaded = false;
			
			return base.UndoChanges ();
		}

		/// <summary>
		/// Wird von Copy()-Methode des abstractBusinessObject aufgerufen.
		/// </summary>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject) {
			// The cast throws InvalidCastException for any other type. Fields are copied directly
			// without notifications, and the link caches and detail list are not copied.
			DocumentVersionHistoryEntityBase _original = (DocumentVersionHistoryEntityBase)abstractBusinessObject;
			_documentVersionHistoryID = _original._documentVersionHistoryID;
			_documentVersionID = _original._documentVersionID;
			_cfgUserID = _original._cfgUserID;
			_documentVersionHistoryTypeID = _original._documentVersionHistoryTypeID;
			_pCName = _original._pCName;
			_objectCreatedDateTime = _original._objectCreatedDateTime;
			_details1 = _original._details1;
			_details2 = _original._details2;

			
			base.CopyFrom(abstractBusinessObject);
			 // Restored after base.CopyFrom so the source's object state is the one that remains.
			 _objectState = _original._objectState;
		}
		#endregion			
		
		#region Namenbasierter Zugriff
		
		public override object GetPropertyValue(string propertyName) {
			// Names are matched case-sensitively. Reading a link name may trigger a DAC lookup,
			// and DocumentVersionHistoryDetailLstObj is not listed here, so it falls through to
			// the base.
			switch(propertyName) {
				case "DocumentVersionHistoryID":
					return DocumentVersionHistoryID;
				case "DocumentVersionID":
					return DocumentVersionID;
				case "CfgUserID":
					return CfgUserID;
				case "DocumentVersionHistoryTypeID":
					return DocumentVersionHistoryTypeID;
				case "PCName":
					return PCName;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "Details1":
					return Details1;
				case "Details2":
					return Details2;
				case "DocumentVersionObj":
					return DocumentVersionObj;
				case "DocumentVersionHistoryTypeObj":
					return DocumentVersionHistoryTypeObj;
				case "CfgUserObj":
					return CfgUserObj;
				default:
					return base.GetPropertyValue(propertyName); 
			}
		}

		public override void SetPropertyValue(string propertyName, object value) {
			switch(propertyName) {
				// Only the eight column properties are handled; link names go to the base. A value
				// of the wrong type throws InvalidCastException, and null for a Guid, short or
				// DateTime throws NullReferenceException.
				case "DocumentVersionHistoryID":
					DocumentVersionHistoryID = (System.Guid)value;
					break;
				case "DocumentVersionID":
					DocumentVersionID = (System.Nullable<System.Guid>)value;
					break;
				case "CfgUserID":
					CfgUserID = (System.Guid)value;
					break;
				case "DocumentVersionHistoryTypeID":
					DocumentVersionHistoryTypeID = (System.Int16)value;
					break;
				case "PCName":
					PCName = (System.String)value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (System.DateTime)value;
					break;
				case "Details1":
					Details1 = (System.String)value;
					break;
				case "Details2":
					Details2 = (System.String)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value); 
					break;
			}
		}
		#endregion

	}
	
} 
