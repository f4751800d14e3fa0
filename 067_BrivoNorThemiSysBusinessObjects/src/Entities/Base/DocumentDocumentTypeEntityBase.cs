/*
 * Entity base for a row of the Dms.DocumentDocumentType table, which links one DocumentID to one
 * DocumentTypeID under its own Guid key. Scalar properties hold column values and raise before and
 * after change notifications only when the value really differs. The DocumentObj and
 * DocumentTypeObj references are held in lazily created lists. Save copies the keys of cached
 * objects into the foreign-key columns and empties the caches before base.Save writes the row.
 * ResetAllLists, UndoChanges and CopyFrom keep these caches and the object state in step with the
 * base class.
 */
#pragma warning disable 1591

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	using System;


	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.ThemiSys.BusinessObjects.DAC;



	[Serializable()]
	[PersistToTableAttribute("Dms", "DocumentDocumentType", true)]
	public abstract class DocumentDocumentTypeEntityBase : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Stores the property value for the database column called DocumentDocumentTypeID
		/// </summary>
		private Guid _documentDocumentTypeID;
		/// <summary>
		/// Stores the property value for the database column called DocumentID
		/// </summary>
		private Guid _documentID;
		/// <summary>
		/// Stores the property value for the database column called DocumentTypeID
		/// </summary>
		private Guid _documentTypeID;
		/// <summary>
		/// Stores the property value for the database column called ObjectIsDeleted
		/// </summary>
		private bool _objectIsDeleted;
		/// <summary>
		/// Stores the property value for the database column called ObjectCreatedDateTime
		/// </summary>
		private DateTime _objectCreatedDateTime;
		/// <summary>
		/// Stores the property value for the database column called ObjectCreatedUserID
		/// </summary>
		private Guid _objectCreatedUserID;
		/// <summary>
		/// Stores the property value for the database column called ObjectChangedDateTime
		/// </summary>
		private DateTime _objectChangedDateTime;
		/// <summary>
		/// Stores the property value for the database column called ObjectChangedUserID
		/// </summary>
		private Guid _objectChangedUserID;

		#region references

		/// <summary>
		/// Created lazily by the cacheDocumentObj property; ResetAllLists tests this field rather
		/// than the property so it does not create an empty list.
		/// </summary>
		private BusinessObjectsList<DocumentEntity> _cacheDocumentObj = null;
		private BusinessObjectsList<DocumentTypeEntity> _cacheDocumentTypeObj = null;
		#endregion

		public DocumentDocumentTypeEntityBase()
		{
		}

		public DocumentDocumentTypeEntityBase(Database database) : base(database)
		{
		}

		public DocumentDocumentTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Saves _objectState before base.CopyFrom and restores it afterwards, so the copy keeps
		/// the state this instance had from its own construction.
		/// </summary>
		public DocumentDocumentTypeEntityBase(DmsBaseEntity _documentDocumentType) : base(_documentDocumentType)
		{
			EObjectState objectState = this._objectState;
			base.CopyFrom(_documentDocumentType);
			this._objectState = objectState;
		}

		/// <summary>
		/// Fills every column field directly instead of through the setters, so no change
		/// notifications fire during construction.
		/// </summary>
		public DocumentDocumentTypeEntityBase(Database database, Guid documentDocumentTypeID, Guid documentID, Guid documentTypeID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database)
		{
			this._documentDocumentTypeID = documentDocumentTypeID;
			this._documentID = documentID;
			this._documentTypeID = documentTypeID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		/// <summary>
		/// Same as the overload above, but also forwards loadingFromDatabase to the base.
		/// </summary>
		public DocumentDocumentTypeEntityBase(bool loadingFromDatabase, Database database, Guid documentDocumentTypeID, Guid documentID, Guid documentTypeID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			this._documentDocumentTypeID = documentDocumentTypeID;
			this._documentID = documentID;
			this._documentTypeID = documentTypeID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// The new key is written to the field, not the property, so no change events fire; it is
		/// set before base.initializeNewObject runs.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._documentDocumentTypeID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
		    base.initialize();
			
		}

		/// <summary>
		/// The getter returns the boxed Guid. The setter unboxes with a cast, so a non-Guid value
		/// throws InvalidCastException, and it goes through DocumentDocumentTypeID so notifications
		/// fire.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return this._documentDocumentTypeID;
			}
			set
			{
				this.DocumentDocumentTypeID = (System.Guid)value;
			}
		}

		
		/// <summary>
		/// This property accesses the database column DocumentDocumentTypeID. 
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable=false)]
		public virtual Guid DocumentDocumentTypeID
		{
			get
			{
				return this._documentDocumentTypeID;
			}
			set
			{
				// Assigning the current value returns at once, with neither
				// raiseBeforePropertyChanged nor propertyChanged; every column property uses this
				// same pattern.
				if(value != this._documentDocumentTypeID)
				{
					this.raiseBeforePropertyChanged("DocumentDocumentTypeID");
					this._documentDocumentTypeID = value;
					this.propertyChanged("DocumentDocumentTypeID");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column DocumentID. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, ForeignKeyObject="DocumentObj")]
		public virtual Guid DocumentID
		{
			get
			{
				return this._documentID;
			}
			set
			{
				if(value != this._documentID)
				{
					this.raiseBeforePropertyChanged("DocumentID");
					this._documentID = value;
					this.propertyChanged("DocumentID");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column DocumentTypeID. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, ForeignKeyObject="DocumentTypeObj")]
		public virtual Guid DocumentTypeID
		{
			get
			{
				return this._documentTypeID;
			}
			set
			{
				if(value != this._documentTypeID)
				{
					this.raiseBeforePropertyChanged("DocumentTypeID");
					this._documentTypeID = value;
					this.propertyChanged("DocumentTypeID");
				}
			}
		}

		
		/// <summary>
		/// This property accesses the database column ObjectIsDeleted. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return this._objectIsDeleted;
			}
			set
			{
				if(value != this._objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column ObjectCreatedDateTime. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return this._objectCreatedDateTime;
			}
			set
			{
				if(value != this._objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column ObjectCreatedUserID. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return this._objectCreatedUserID;
			}
			set
			{
				if(value != this._objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column ObjectChangedDateTime. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			// Unlike the created pair, this property and ObjectChangedUserID also carry SaveValue
			// and IgnoreForOptimisticConcurrency, naming the same calculators for saves as for
			// inserts.
			get
			{
				return this._objectChangedDateTime;
			}
			set
			{
				if(value != this._objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		
		/// <summary>
		/// This property accesses the database column ObjectChangedUserID. 
		/// </summary>
		[Persist(FieldLength = 0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return this._objectChangedUserID;
			}
			set
			{
				if(value != this._objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
 

	
		/// <summary>
		/// This property represents the object that is referenced by the foreign key (many-to-one) and is stored in the database column DocumentID.
		/// </summary>
		[LinkedObjectProperty(typeof(DocumentEntity), "DocumentDocumentTypeLstObj")]
		public virtual DocumentEntity DocumentObj
		{
			// Returns the cached object if one was assigned; otherwise it loads by DocumentID
			// through DocumentDAC on this entity's Database. The loaded object is not put into the
			// cache, so each later read without a cached object calls FindByPrimaryKey again.
			get
			{

				if(this.cacheDocumentObj.Count > 0)
				{
					return this.cacheDocumentObj[0];
				}
				return DocumentDAC.Instance.FindByPrimaryKey(this.Database, this.DocumentID);
			}
			set
			{
				// Null is rejected with NullNotAllowedException naming the non-nullable DocumentID
				// column. A non-null value replaces the cache contents, but DocumentID itself
				// changes only when Save runs.
				if(value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentID")); 
				}
				this.cacheDocumentObj.Clear();
				this.cacheDocumentObj.Add(value);
			}
		}

		/// <summary>
		/// This property represents the object that is referenced by the foreign key (many-to-one) and is stored in the database column DocumentTypeID.
		/// </summary>
		[LinkedObjectProperty(typeof(DocumentTypeEntity), "DocumentDocumentTypeLstObj")]
		public virtual DocumentTypeEntity DocumentTypeObj
		{
			// Same lookup as DocumentObj, using DocumentTypeDAC and DocumentTypeID.
			get
			{

				if(this.cacheDocumentTypeObj.Count > 0)
				{
					return this.cacheDocumentTypeObj[0];
				}
				return DocumentTypeDAC.Instance.FindByPrimaryKey(this.Database, this.DocumentTypeID);
			}
			set
			{
				// Null is rejected because DocumentTypeID is non-nullable; DocumentTypeID is
				// copied from the cached object only during Save.
				if(value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentTypeID")); 
				}
				this.cacheDocumentTypeObj.Clear();
				this.cacheDocumentTypeObj.Add(value);
			}
		}
		
	

		
		/// <summary>
		/// Created on first use with this entity as owner; the DocumentObj getter and setter, Save
		/// and UndoChanges all go through here.
		/// </summary>
		private BusinessObjectsList<DocumentEntity> cacheDocumentObj 
		{
			get
			{
				if(this._cacheDocumentObj == null)
				{
					this._cacheDocumentObj = new BusinessObjectsList<DocumentEntity>(this);
				}
				return this._cacheDocumentObj;
			}
		}
		/// <summary>
		/// Empties the cache and marks it not loaded, so the next DocumentObj read falls back to
		/// DocumentDAC; an assigned but unsaved object is dropped and DocumentID keeps its old
		/// value.
		/// </summary>
		public void ClearCacheDocumentObj()
		{
			this.cacheDocumentObj.Clear();
			this.cacheDocumentObj.IsLoaded = false;
		}

		
		private BusinessObjectsList<DocumentTypeEntity> cacheDocumentTypeObj 
		{
			get
			{
				if(this._cacheDocumentTypeObj == null)
				{
					this._cacheDocumentTypeObj = new BusinessObjectsList<DocumentTypeEntity>(this);
				}
				return this._cacheDocumentTypeObj;
			}
		}
		/// <summary>
		/// Same as ClearCacheDocumentObj for the document-type reference.
		/// </summary>
		public void ClearCacheDocumentTypeObj()
		{
			this.cacheDocumentTypeObj.Clear();
			this.cacheDocumentTypeObj.IsLoaded = false;
		}
		

		/// <summary>
		/// Adds no handling of its own; both references are many-to-one and are handled in Save
		/// instead.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
		    base.SaveChilds(delete, recursiveDelete);
			
		}

		/// <summary>
		/// Copies each cached DocumentEntity's key into DocumentID before base.Save, so the row is
		/// written pointing at that document. If the work list holds several, the last one's key is
		/// kept. ToArray takes a snapshot, so changes to the list while the setter raises events do
		/// not break the loop.
		/// </summary>
		public override void Save()
		{

			DocumentEntity[] documentLst = this.cacheDocumentObj.WorkList.ToArray();
			foreach(DocumentEntity document in documentLst)
			{
				
				this.DocumentID = document.DocumentID;
				
			}
			// When only validating, the caches are kept so a later real save still sees the
			// assigned objects; otherwise they are emptied and DocumentObj is reported as changed,
			// with false as the second argument.
			if(!this.OnlyValidating)
			{
				this.cacheDocumentObj.ClearComplete();
				this.cacheDocumentObj.IsLoaded = false;
				this.propertyChanged("DocumentObj", false);
			}

			// Same key copy for the document type, done before base.Save for the same reason.
			DocumentTypeEntity[] documentTypeLst = this.cacheDocumentTypeObj.WorkList.ToArray();
			foreach(DocumentTypeEntity documentType in documentTypeLst)
			{
				
				this.DocumentTypeID = documentType.DocumentTypeID;
				
			}
			if(!this.OnlyValidating)
			{
				this.cacheDocumentTypeObj.ClearComplete();
				this.cacheDocumentTypeObj.IsLoaded = false;
				this.propertyChanged("DocumentTypeObj", false);
			}
			

		    // Runs last, so the foreign-key columns already hold the keys copied above.
		    base.Save();
			
		}

		public override void ResetAllLists()
		{
		   

			// Only caches that already exist are passed to ClearIfNothingIsAddedOrDeleted, then
			// the base resets its own lists.
			if(this._cacheDocumentObj != null)
			{
				this.cacheDocumentObj.ClearIfNothingIsAddedOrDeleted();
			}

			if(this._cacheDocumentTypeObj != null)
			{
				this.cacheDocumentTypeObj.ClearIfNothingIsAddedOrDeleted();
			}

		    base.ResetAllLists();
		}
		

		/// <summary>
		/// Drops any assigned but unsaved reference objects and marks both caches not loaded. The
		/// reference getters then load by whatever keys base.UndoChanges leaves behind.
		/// </summary>
		public override bool UndoChanges()
		{
			

			this.cacheDocumentObj.ClearComplete();
			this.cacheDocumentObj.IsLoaded = false;
			
			this.cacheDocumentTypeObj.ClearComplete();
			this.cacheDocumentTypeObj.IsLoaded = false;
			

		    return base.UndoChanges();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the source is not a
		/// DocumentDocumentTypeEntityBase. Fields are copied directly, so no change events fire.
		/// base.CopyFrom runs next, and _objectState is then taken from the source last, so the
		/// source's state is what remains.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			DocumentDocumentTypeEntityBase documentDocumentTypeEntityBase = (DocumentDocumentTypeEntityBase) (object)abstractBusinessObject;

			this._documentDocumentTypeID = documentDocumentTypeEntityBase._documentDocumentTypeID;
			this._documentID = documentDocumentTypeEntityBase._documentID;
			this._documentTypeID = documentDocumentTypeEntityBase._documentTypeID;
			this._objectIsDeleted = documentDocumentTypeEntityBase._objectIsDeleted;
			this._objectCreatedDateTime = documentDocumentTypeEntityBase._objectCreatedDateTime;
			this._objectCreatedUserID = documentDocumentTypeEntityBase._objectCreatedUserID;
			this._objectChangedDateTime = documentDocumentTypeEntityBase._objectChangedDateTime;
			this._objectChangedUserID = documentDocumentTypeEntityBase._objectChangedUserID;

		    base.CopyFrom(abstractBusinessObject);
			_objectState = documentDocumentTypeEntityBase._objectState;
		}

		/// <summary>
		/// Maps each column and reference name to its property, so asking for DocumentObj or
		/// DocumentTypeObj may load through their DACs; unknown names go to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case "DocumentDocumentTypeID":
					return DocumentDocumentTypeID;
				case "DocumentID":
					return DocumentID;
				case "DocumentTypeID":
					return DocumentTypeID;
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
				case "DocumentObj":
					return DocumentObj;
				case "DocumentTypeObj":
					return DocumentTypeObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// The casts unbox, so a wrong type throws InvalidCastException and null throws
		/// NullReferenceException for these value-type properties. Values go through the setters so
		/// change events fire; the reference names are not handled here and fall through to the
		/// base.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "DocumentDocumentTypeID":
					
					DocumentDocumentTypeID = (Guid)value;
					break;
				case "DocumentID":
					
					DocumentID = (Guid)value;
					break;
				case "DocumentTypeID":
					
					DocumentTypeID = (Guid)value;
					break;
				case "ObjectIsDeleted":
					
					ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					
					ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					
					ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					
					ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					
					ObjectChangedUserID = (Guid)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}



		 
	}
}
