/*
 * Holds one row of the Dms DocumentFileType table as a change-tracked business object, along with
 * a lazily loaded list of the Document rows that point to it. Each property setter checks its
 * value, then wraps the assignment in raiseBeforePropertyChanged and propertyChanged, and does
 * nothing if the value is unchanged. The document list is built on first use and filled from
 * DocumentDAC when a Database is set. SaveChilds writes it back: it pushes this object's key into
 * each child before saving it, then clears the cache so the next read queries again. CopyFrom,
 * GetPropertyValue and SetPropertyValue give the framework whole-object and by-name access to the
 * same fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.Datenbank;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	#region DocumentFileTypeEntityBase

	/// <summary>
	/// DocumentFileTypeEntityBase <br />
	/// Table: DocumentFileType
	/// </summary>
	[PersistToTable("Dms", "DocumentFileType", true)]
	[Serializable]
	public abstract class DocumentFileTypeEntityBase : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
        /// <summary>
        /// Backing fields for the persisted columns; the constructors and CopyFrom write them
        /// directly, bypassing setter validation and change notification.
        /// </summary>
        private System.Guid _documentFileTypeID;
        private System.String _name;
        private System.String _title;
        private System.Boolean _isCompressed;
        private System.String _description;
        private System.Byte[] _picture;
        private System.Boolean _objectIsDeleted;
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;
        /// <summary>
        /// Cache behind DocumentLstObj; it stays null until the cacheDocumentLstObj getter first
        /// builds it, which ResetAllLists checks for.
        /// </summary>
        private BusinessObjectsList<DocumentEntity> _cacheDocumentLstObj;
		#region Constructors

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public DocumentFileTypeEntityBase() : base()
		{
		}

		/// <summary>
		/// Constructor with database
		/// </summary>
		public DocumentFileTypeEntityBase(Database database) : base(database)
		{
		}


		/// <summary>
		/// Constructor telling whether the object is created for filling with initial load data from the database.
		/// </summary>
		public DocumentFileTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}


			/// <summary>
			/// Copy-Constructor
			/// </summary>
		public DocumentFileTypeEntityBase(DmsBaseEntity _documentFileType) : base(_documentFileType)
		{
			//  Store the state of the copied object
			EObjectState documentFileTypeState = _objectState;
			// Calls the base class CopyFrom directly; the state captured just before is put back
			// afterwards, so copying leaves this object's _objectState as it was.
			base.CopyFrom(_documentFileType);
			//  Restore the original state
			_objectState = documentFileTypeState;
		}

		/// <summary>
		/// Constructor with all properties
		/// </summary>
		public DocumentFileTypeEntityBase(Database database, System.Guid documentFileTypeID, System.String name, System.String title, 
		System.Boolean isCompressed, System.String description, System.Byte[] picture, 
		System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, 
		System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
		{
			// Direct assignment means the Name null and length checks in the setters are not
			// applied here and no change events are raised.
			this._documentFileTypeID = documentFileTypeID;
			this._name = name;
			this._title = title;
			this._isCompressed = isCompressed;
			this._description = description;
			this._picture = picture;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Constructor with all properties, telling whether the object is created for filling with initial load data from the database.
		/// </summary>
		public DocumentFileTypeEntityBase(bool loadingFromDatabase, Database database, System.Guid documentFileTypeID, System.String name, System.String title, 
		System.Boolean isCompressed, System.String description, System.Byte[] picture, 
		System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, 
		System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			// Same direct assignment as the constructor above; only the base call differs, by
			// passing loadingFromDatabase on.
			this._documentFileTypeID = documentFileTypeID;
			this._name = name;
			this._title = title;
			this._isCompressed = isCompressed;
			this._description = description;
			this._picture = picture;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		//  Transparency Framework-Support
		/// <summary>
		/// Initializes a new object.
		/// </summary>
		protected override void initializeNewObject()
		{
            // A new object gets a fresh key and an empty Name (the Name setter rejects null)
            // before the base initialisation runs.
            _documentFileTypeID = System.Guid.NewGuid();
            _name = "";
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

        /// <summary>
        /// Returns or defines the primary key of the object
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
               // Returns the Guid boxed as object.
               return _documentFileTypeID;
            }
            set
            {
                // Routes through the DocumentFileTypeID setter so change events fire; a value that
                // is not a boxed Guid fails the cast, and null throws on unboxing.
                DocumentFileTypeID = (System.Guid)value;
            }
        }

		#endregion


		#region Properties

			
		/// <summary>
		///   
		/// </summary>
		[PrimaryKey()]
		public virtual System.Guid DocumentFileTypeID 
		{ 
			get { return _documentFileTypeID; }
			set 
			{
				// Equal values return early, so re-setting the same key raises no events; the same
				// guard is used by every setter below.
				if (value != _documentFileTypeID)
				{
					raiseBeforePropertyChanged("DocumentFileTypeID");
					_documentFileTypeID = value;
					propertyChanged("DocumentFileTypeID");
                }
			}
		}

			
		/// <summary>
		///   
		/// </summary>
		[Persist(FieldLength = 200, Nullable = false)]
		public virtual System.String Name 
		{ 
			get { return _name; }
			set 
			{
				// Name is non-nullable, so null is rejected before any change event is raised.
				if (value == null)
				{
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				// The 200 limit matches the Persist FieldLength; for example a 201-character
				// string throws FieldLengthException and leaves _name unchanged.
				if (value != null && value.Length > 200)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
				}
				if (value != _name)
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
                }
			}
		}

		/// <summary>
		///   
		/// </summary>
		[Persist(FieldLength = 200, Nullable = true)]
		public virtual System.String Title 
		{ 
			get { return _title; }
			set 
			{
				// Title accepts null and is only checked against the 200-character limit.
				if (value != null && value.Length > 200)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
				}
				if (value != _title)
				{
					raiseBeforePropertyChanged("Title");
					_title = value;
					propertyChanged("Title");
                }
			}
		}
			
		/// <summary>
		///   
		/// </summary>
		[Persist]
		public virtual System.Boolean IsCompressed 
		{ 
			get { return _isCompressed; }
			set 
			{
				if (value != _isCompressed)
				{
					raiseBeforePropertyChanged("IsCompressed");
					_isCompressed = value;
					propertyChanged("IsCompressed");
                }
			}
		}

		/// <summary>
		///   
		/// </summary>
		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual System.String Description 
		{ 
			get { return _description; }
			set 
			{
				// Same limit as the Persist FieldLength on this property.
				if (value != null && value.Length > 1073741823)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				}
				if (value != _description)
				{
					raiseBeforePropertyChanged("Description");
					_description = value;
					propertyChanged("Description");
                }
			}
		}

		/// <summary>
		///   
		/// </summary>
        [Persist(Nullable = true)]
		public virtual System.Byte[] Picture 
		{ 
			get { return _picture; }
			set 
			{
				// Arrays compare by reference, so assigning a new array with identical bytes
				// counts as a change, while editing the current array in place raises nothing.
				if (value != _picture)
				{
					raiseBeforePropertyChanged("Picture");
					_picture = value;
					propertyChanged("Picture");
                }
			}
		}

		/// <summary>
		///   
		/// </summary>
		[Persist]
		public virtual System.Boolean ObjectIsDeleted 
		{ 
			get { return _objectIsDeleted; }
			set 
			{
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
                }
			}
		}
			
		/// <summary>
		///   
		/// </summary>
		[Persist(IsUsedForSyncHashGeneration = false), InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime 
		{ 
			// Its Persist attribute leaves this column out of sync hash generation, and
			// InsertValue names NowCalculator for the insert value.
			get { return _objectCreatedDateTime; }
			set 
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
                }
			}
		}
			
		/// <summary>
		///   
		/// </summary>
		[Persist(IsUsedForSyncHashGeneration = false), InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID 
		{ 
			get { return _objectCreatedUserID; }
			set 
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
                }
			}
		}
			
		/// <summary>
		///   
		/// </summary>
		[Persist(IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false), InsertValue("NowCalculator"), SaveValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime 
		{ 
			// Unlike the created columns, the attributes add a SaveValue and exclude this column
			// from optimistic concurrency checks.
			get { return _objectChangedDateTime; }
			set 
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
                }
			}
		}
			
		/// <summary>
		///   
		/// </summary>
		[Persist(IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false), InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID 
		{ 
			get { return _objectChangedUserID; }
			set 
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
                }
			}
		}
		#endregion


		#region Relationships

		/// <summary>
		/// Gets a list of Document objects
		/// related by the foreign key DocumentFileType.DocumentFileTypeID to Document.DocumentFileTypeID
		/// </summary>
		[LinkedObjectProperty(typeof(DocumentEntity), "DocumentFileTypeObj")]
		public virtual BusinessObjectsList<DocumentEntity> DocumentLstObj
		{
			get
			{
				// The query runs only when a Database is attached and the cache is not yet loaded;
				// otherwise the cache is returned as it stands, including documents added by
				// AddToDocumentLstObj.
				if (Database != null && (!cacheDocumentLstObj.IsLoaded))
				{
					List<DocumentEntity> documentLst = new List<DocumentEntity>();
					// Fetches every Document whose DocumentFileTypeID equals this object's key.
					documentLst = BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentDAC.Instance.FindByDocumentFileTypeID(Database, this.DocumentFileTypeID);
					cacheDocumentLstObj.LoadList(documentLst);
				}
				return cacheDocumentLstObj;
			}
		}

		private BusinessObjectsList<DocumentEntity> cacheDocumentLstObj
		{
			get
			{
				// Created lazily with this object as owner; later calls reuse the same list.
				if (_cacheDocumentLstObj == null)
				{
					_cacheDocumentLstObj = new BusinessObjectsList<DocumentEntity>(this);
				}
				return _cacheDocumentLstObj;
			}
		}

		public void ClearCacheDocumentLstObj()
		{
			// Emptying the list and marking it unloaded makes the next DocumentLstObj read query
			// the database again.
			cacheDocumentLstObj.Clear();
			cacheDocumentLstObj.IsLoaded = false;
		}

		public virtual DocumentEntity AddToDocumentLstObj(DocumentEntity _document)
		{
			// Sets the foreign key first so the document points at this type before it joins the
			// list; a null document throws here.
			_document.DocumentFileTypeID = this.DocumentFileTypeID;
			cacheDocumentLstObj.Add(_document);
			// Marking the cache loaded means a later DocumentLstObj read returns the cached list
			// without querying.
			cacheDocumentLstObj.IsLoaded = true;
			return _document;
		}
		#endregion

		#region Persistance

		/// <summary>
		/// //  Transparency Framework-Support
		/// Saves all objects that are contained in the business object class.
		/// </summary>
		protected override void SaveChilds( bool delete, bool recursiveDelete)
		{
            // Iterates over a snapshot of WorkList, so saving or deleting a child cannot change
            // the collection while it is enumerated.
            foreach (DocumentEntity _document in cacheDocumentLstObj.WorkList.ToArray())
			{
                // Re-aligns the foreign key, so children follow if this object's key was changed
                // before saving.
                if (_document.DocumentFileTypeID != this.DocumentFileTypeID)
                {
                    _document.DocumentFileTypeID = this.DocumentFileTypeID;
                }
                // The child saves through this object's Database and is pointed back to
                // RootDatabase after its save.
                _document.Database = Database;
                // Drops the child's cached reference back to its DocumentFileType so it is re-read
                // after the save.
                _document.ClearCacheDocumentFileTypeObj();
                // A child is deleted only when both flags are true; with delete alone it is just
                // saved as it is.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _document.Delete();
                    }
                }
                // Save runs for every child, including one just marked deleted, so the deletion is
                // written too.
                _document.Save();
                _document.Database = _document.Database.RootDatabase;
            }
            // After all children are saved the cache is emptied and marked unloaded, so the next
            // DocumentLstObj read reloads from the database.
            cacheDocumentLstObj.ClearComplete();
            cacheDocumentLstObj.IsLoaded = false;
			propertyChanged("DocumentLstObj", false);
			// Child saving for this class runs before the base class's own SaveChilds.
			base.SaveChilds( delete, recursiveDelete );
		}
		public override void Save()
		{
			//	Save parent class and contained objects
			base.Save();
		}

		/// <summary>
		/// Resets the lists to become reloaded next time they are accessed.
		/// </summary>
		public override void ResetAllLists()
		{
			// Checks the field, not the property, so no empty list is created just to be reset.
			if (_cacheDocumentLstObj != null)
			{
				// only reset the Children, if they are still loaded. Thus we avoid that already garbaged Children are now marked as IsLoaded == false. 
				cacheDocumentLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Cancels all unsaved changes and reloads current state from database.
		/// </summary>
		/// <returns>True, if its parent has undone its changes.</returns>
		public override bool UndoChanges()
		{

			// Discards all cached documents, including unsaved additions, before the base class
			// reverts this object.
			cacheDocumentLstObj.ClearComplete();
			cacheDocumentLstObj.IsLoaded = false;

			// Result comes from the base class; this override adds only the list reset.
			return base.UndoChanges();
		}
		#endregion

		/// <summary>
		/// Copy values from the given object
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException if the source is not a DocumentFileTypeEntityBase.
			DocumentFileTypeEntityBase _documentFileType = (DocumentFileTypeEntityBase)abstractBusinessObject;
            this._documentFileTypeID = _documentFileType._documentFileTypeID;
            this._name = _documentFileType._name;
            this._title = _documentFileType._title;
            this._isCompressed = _documentFileType._isCompressed;
            this._description = _documentFileType._description;
            // Only the array reference is assigned, so both objects share the same Picture bytes.
            this._picture = _documentFileType._picture;
            this._objectIsDeleted = _documentFileType._objectIsDeleted;
            this._objectCreatedDateTime = _documentFileType._objectCreatedDateTime;
            this._objectCreatedUserID = _documentFileType._objectCreatedUserID;
            this._objectChangedDateTime = _documentFileType._objectChangedDateTime;
            this._objectChangedUserID = _documentFileType._objectChangedUserID;
            // The base fields are copied after this class's fields.
            base.CopyFrom(abstractBusinessObject);
			// Unlike the copy constructor, this adopts the source's object state, overriding
			// whatever the base CopyFrom left.
			this._objectState = _documentFileType._objectState;
		}


		/// <summary>
		/// Returns the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property or property column the value is returned from.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Names match the property names exactly and are case-sensitive; values go through the
			// getters.
			switch (propertyName) {
				case "DocumentFileTypeID":
						return DocumentFileTypeID;
				case "Name":
						return Name;
				case "Title":
						return Title;
				case "IsCompressed":
						return IsCompressed;
				case "Description":
						return Description;
				case "Picture":
						return Picture;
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
				default:
						// Any other name, including DocumentLstObj, is passed to the base class.
						return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property or property column the value is set to.</param>
		/// <param name="value">The value of the property.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values go through the setters, so validation and change events apply; a value of the
			// wrong type fails its cast, and null for a Guid, Boolean or DateTime throws on
			// unboxing.
			switch (propertyName) {
				case "DocumentFileTypeID":
						DocumentFileTypeID = (System.Guid)value;
						break;
				case "Name":
						Name = (System.String)value;
						break;
				case "Title":
						Title = (System.String)value;
						break;
				case "IsCompressed":
						IsCompressed = (System.Boolean)value;
						break;
				case "Description":
						Description = (System.String)value;
						break;
                case "Picture":
						Picture = (System.Byte[])value;
						break;
				case "ObjectIsDeleted":
						ObjectIsDeleted = (System.Boolean)value;
						break;
				case "ObjectCreatedDateTime":
						ObjectCreatedDateTime = (System.DateTime)value;
						break;
				case "ObjectCreatedUserID":
						ObjectCreatedUserID = (System.Guid)value;
						break;
				case "ObjectChangedDateTime":
						ObjectChangedDateTime = (System.DateTime)value;
						break;
				case "ObjectChangedUserID":
						ObjectChangedUserID = (System.Guid)value;
						break;
				default:
						// Unknown names are passed to the base class.
						base.SetPropertyValue(propertyName,value);
						break;
			}
		}


	}

	#endregion

}
