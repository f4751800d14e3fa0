namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	using System;
	using System.Collections.Generic;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.Datenbank;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
	
	
	/// <summary>
	/// The EntityBase-class DocumentVersionEntityBase. Not to use directly.
	/// Use DAC and BusinessObject instances to work with objetc of type BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity.
	/// </summary>
	/// <remarks>
	/// Inherits from DmsBaseEntity and thus contains the possibility of multiple databases and
	/// indirect access to the DbSpecific DBMS connections.
	/// </remarks>
	[PersistToTable("Dms", "DocumentVersion", true)]
	[Serializable]
	public abstract class DocumentVersionEntityBase  : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged 
	{
	
		/// <summary>
		/// Constructor with no parameters. To initialize a new not yet persisted instance
		/// of the business object.
		/// </summary>
		public DocumentVersionEntityBase() : base()
		{
		}
		
		/// <summary>
		/// Constructor with database as parameter. To initialize a new not yet persisted instance
		/// of the business object. 
		/// </summary>
		/// <param name="database">Database to use</param>
		public DocumentVersionEntityBase(Database database) : base((database))
		{
		}
	
		/// <summary>
		/// Constructor with database and bool as parameter. To initialize a new not yet persisted instance
		/// of the business object without lists for related objects (loadingFromDatabase = true).
		/// Or to create a real new one (loadingFromDatabase = false). 
		/// </summary>
		/// <param name="loadingFromDatabase">bool for preventing list initialization</param>
		/// <param name="database">Database to use</param>
		public DocumentVersionEntityBase(bool loadingFromDatabase, Database database) : base((loadingFromDatabase), (database))
		{
		}
		
		/// <summary>Constructor with base data object type as parameter, for easy switching
		/// between different forms in user interface.</summary>
		/// <param name="_documentVersion">Base data object</param>
		public DocumentVersionEntityBase(DmsBaseEntity _documentVersion) : base((_documentVersion))
		{
			// The base constructor may already set the object state. The state is saved here so
			// that copying the other entity's fields does not bring over its new, changed or
			// deleted status. This keeps the fresh instance in the state the constructor chose.
			EObjectState objectState = _objectState;
			// This dispatches to the most derived CopyFrom override. That override casts its
			// argument to DocumentVersionEntityBase, so passing any other DmsBaseEntity throws
			// InvalidCastException.
			base.CopyFrom((BrivoNor.Businessobjects.AbstractObject)_documentVersion);
			// This restores the state captured before the copy, because CopyFrom overwrites
			// _objectState with the source's state as its last step.
			_objectState = objectState;
		}
		
		/// <summary>
		/// Constructor with database and property values as parameters. To initialize a new not yet persisted instance
		/// of the business object with the given property values and empty list initializations. 
		/// </summary>
		public DocumentVersionEntityBase(	Database database,
				System.Guid documentVersionID,
				System.Guid documentID,
				System.Nullable<System.Guid> databaseID,
				System.Guid cfgUserID,
				Int32 versionNumber,
				System.DateTime versionDateTime,
				string dataContent,
				string comment,
				bool objectIsDeleted,
				System.DateTime objectCreatedDateTime,
				System.Guid objectCreatedUserID,
				System.DateTime objectChangedDateTime,
				System.Guid objectChangedUserID,
				bool isSigned,
				System.Nullable<Int64> fileSize
			) : base((database))
		{
		// The fields are assigned directly, bypassing the setters. As a result, no change
		// notifications fire, the object is not marked dirty, and no length check runs on
		// DataContent or Comment here.
		this._documentVersionID = documentVersionID;
		this._documentID = documentID;
		this._databaseID = databaseID;
		this._cfgUserID = cfgUserID;
		this._versionNumber = versionNumber;
		this._versionDateTime = versionDateTime;
		this._dataContent = dataContent;
		this._comment = comment;
		this._objectIsDeleted = objectIsDeleted;
		this._objectCreatedDateTime = objectCreatedDateTime;
		this._objectCreatedUserID = objectCreatedUserID;
		this._objectChangedDateTime = objectChangedDateTime;
		this._objectChangedUserID = objectChangedUserID;
		this._isSigned = isSigned;
		this._fileSize = fileSize;
		}
		
		/// <summary>
		/// Constructor with database, bool and property values as parameter. To initialize a new not yet 
		/// persisted instance of the business object with the given property values and without related 
		/// lists initializations(loadingFromDatabase = true). Or to create a real new one (loadingFromDatabase = false).  
		/// </summary>
		public DocumentVersionEntityBase(	bool loadingFromDatabase,
				Database database,
				System.Guid documentVersionID,
				System.Guid documentID,
				System.Nullable<System.Guid> databaseID,
				System.Guid cfgUserID,
				Int32 versionNumber,
				System.DateTime versionDateTime,
				string dataContent,
				string comment,
				bool objectIsDeleted,
				System.DateTime objectCreatedDateTime,
				System.Guid objectCreatedUserID,
				System.DateTime objectChangedDateTime,
				System.Guid objectChangedUserID,
				bool isSigned,
				System.Nullable<Int64> fileSize
			) : base((loadingFromDatabase), (database))
		{
		// The fields are set directly, as in the constructor above, so loading from the database
		// neither raises change events nor validates field lengths.
		this._documentVersionID = documentVersionID;
		this._documentID = documentID;
		this._databaseID = databaseID;
		this._cfgUserID = cfgUserID;
		this._versionNumber = versionNumber;
		this._versionDateTime = versionDateTime;
		this._dataContent = dataContent;
		this._comment = comment;
		this._objectIsDeleted = objectIsDeleted;
		this._objectCreatedDateTime = objectCreatedDateTime;
		this._objectCreatedUserID = objectCreatedUserID;
		this._objectChangedDateTime = objectChangedDateTime;
		this._objectChangedUserID = objectChangedUserID;
		this._isSigned = isSigned;
		this._fileSize = fileSize;
		}

		/// <summary>
		/// Method to initialize a new not yet persisted instance
		/// of the business object with default values.
		/// </summary>
		protected override void initializeNewObject()
		{
			// The key is generated before base initialization runs, so any base logic that reads
			// PrimaryKey during setup already sees a non-empty Guid.
			_documentVersionID = System.Guid.NewGuid();
			base.initializeNewObject();
		}



		
		/// <summary>
		/// Method to initialize a new not yet persisted instance of the business object.
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
			
		}

		/// <summary>
		/// Property for primary key in generic context. Don't use for 
		/// querys and so on, only in generic algorithms.
		/// </summary>
		/// <remarks>
		///  This property does not appear in the databse, only in the business object!</remarks>
		public override object PrimaryKey 
		{
			get
			{	
				return _documentVersionID;
			}
			
			set
			{
				// The setter goes through DocumentVersionID so that change notifications fire. A
				// value that is not a boxed Guid, including null, throws InvalidCastException.
				this.DocumentVersionID = (System.Guid)value;
			}
		}
		

		private System.Guid _documentVersionID;
		/// <summary>
		/// Property getter for _documentVersionID<br />
		/// Property setter for _documentVersionID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: DocumentVersionID
		/// </summary>
		[PrimaryKey (FieldLength=0, Nullable=false)]
		public virtual System.Guid DocumentVersionID
		{
			get
			{
				return this._documentVersionID;
			}
			set
			{
				// The comparison skips notification when the value is unchanged, so assigning the
				// same value never marks the object as modified.
				if (value != this._documentVersionID)
				{
					// The before-change hook runs while the old value is still in place, so
					// anything that records original values for UndoChanges reads the prior key.
					this.raiseBeforePropertyChanged("DocumentVersionID"); //string param not needed, but faster. constant
					
					
					this._documentVersionID = value;
					
					
					this.propertyChanged("DocumentVersionID"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Guid _documentID;
		/// <summary>
		/// Property getter for _documentID<br />
		/// Property setter for _documentID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: DocumentID
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, ForeignKeyObject="DocumentObj")]
		public virtual System.Guid DocumentID
		{
			get
			{
				return this._documentID;
			}
			set
			{
				if (value != this._documentID)
				{
					this.raiseBeforePropertyChanged("DocumentID"); //string param not needed, but faster. constant
					
					
					this._documentID = value;
					
					
					this.propertyChanged("DocumentID"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Nullable<System.Guid> _databaseID;
		/// <summary>
		/// Property getter for _databaseID<br />
		/// Property setter for _databaseID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: DatabaseID
		/// </summary>
		[Persist (FieldLength=0, Nullable=true, ForeignKeyObject="DatabaseObj")]
		public virtual System.Nullable<System.Guid> DatabaseID
		{
			get
			{
				return this._databaseID;
			}
			set
			{
				// This is a nullable comparison: null compared with null counts as equal, and null
				// compared with a Guid counts as a change.
				if (value != this._databaseID)
				{
					this.raiseBeforePropertyChanged("DatabaseID"); //string param not needed, but faster. constant
					
					
					this._databaseID = value;
					
					
					this.propertyChanged("DatabaseID"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Guid _cfgUserID;
		/// <summary>
		/// Property getter for _cfgUserID<br />
		/// Property setter for _cfgUserID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: CfgUserID
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, ForeignKeyObject="CfgUserObj")]
		public virtual System.Guid CfgUserID
		{
			get
			{
				return this._cfgUserID;
			}
			set
			{
				if (value != this._cfgUserID)
				{
					this.raiseBeforePropertyChanged("CfgUserID"); //string param not needed, but faster. constant
					
					
					this._cfgUserID = value;
					
					
					this.propertyChanged("CfgUserID"); //string param not needed, but faster. constant
				}
			}
		}

		private Int32 _versionNumber;
		/// <summary>
		/// Property getter for _versionNumber<br />
		/// Property setter for _versionNumber<br />
		/// DB-Table: DocumentVersion, DB-FieldName: VersionNumber
		/// </summary>
		[Persist (FieldLength=0, Nullable=false)]
		public virtual Int32 VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				if (value != this._versionNumber)
				{
					this.raiseBeforePropertyChanged("VersionNumber"); //string param not needed, but faster. constant
					
					
					this._versionNumber = value;
					
					
					this.propertyChanged("VersionNumber"); //string param not needed, but faster. constant
				}
			}
		}

		private System.DateTime _versionDateTime;
		/// <summary>
		/// Property getter for _versionDateTime<br />
		/// Property setter for _versionDateTime<br />
		/// DB-Table: DocumentVersion, DB-FieldName: VersionDateTime
		/// </summary>
		[Persist (FieldLength=0, Nullable=false)]
		public virtual System.DateTime VersionDateTime
		{
			get
			{
				return this._versionDateTime;
			}
			set
			{
				if (value != this._versionDateTime)
				{
					this.raiseBeforePropertyChanged("VersionDateTime"); //string param not needed, but faster. constant
					
					
					this._versionDateTime = value;
					
					
					this.propertyChanged("VersionDateTime"); //string param not needed, but faster. constant
				}
			}
		}

		private string _dataContent;
		/// <summary>
		/// Property getter for _dataContent<br />
		/// Property setter for _dataContent<br />
		/// DB-Table: DocumentVersion, DB-FieldName: DataContent
		/// Maximum length: 1.073.741.823 chars
		/// </summary>
		[Persist (FieldLength=1073741823, Nullable=true)]
		public virtual string DataContent
		{
			get
			{
				return this._dataContent;
			}
			set
			{
				// The check runs before the equality test, so an oversized value throws even when
				// it matches the current value. 1073741823 is 2^30 − 1, which is the declared
				// FieldLength. Null is allowed.
				if (value != null && (value.Length) > 1073741823)
				{
					throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DataContent", 1073741823));
				}
				if (value != this._dataContent)
				{
					this.raiseBeforePropertyChanged("DataContent"); //string param not needed, but faster. constant
					
					
					this._dataContent = value;
					
					
					this.propertyChanged("DataContent"); //string param not needed, but faster. constant
				}
			}
		}

		private string _comment;
		/// <summary>
		/// Property getter for _comment<br />
		/// Property setter for _comment<br />
		/// DB-Table: DocumentVersion, DB-FieldName: Comment
		/// Maximum length: 1.073.741.823 chars
		/// </summary>
		[Persist (FieldLength=1073741823, Nullable=true)]
		public virtual string Comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				// This applies the same limit and the same ordering as DataContent: the length
				// check comes first, and null passes.
				if (value != null && (value.Length) > 1073741823)
				{
					throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Comment", 1073741823));
				}
				if (value != this._comment)
				{
					this.raiseBeforePropertyChanged("Comment"); //string param not needed, but faster. constant
					
					
					this._comment = value;
					
					
					this.propertyChanged("Comment"); //string param not needed, but faster. constant
				}
			}
		}

		private bool _objectIsDeleted;
		/// <summary>
		/// Property getter for _objectIsDeleted<br />
		/// Property setter for _objectIsDeleted<br />
		/// DB-Table: DocumentVersion, DB-FieldName: ObjectIsDeleted
		/// </summary>
		[Persist (FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return this._objectIsDeleted;
			}
			// This flag is an ordinary persisted column with notifications. Setting it does not
			// delete the object or change its state.
			set
			{
				if (value != this._objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted"); //string param not needed, but faster. constant
					
					
					this._objectIsDeleted = value;
					
					
					this.propertyChanged("ObjectIsDeleted"); //string param not needed, but faster. constant
				}
			}
		}

		private System.DateTime _objectCreatedDateTime;
		/// <summary>
		/// Property getter for _objectCreatedDateTime<br />
		/// Property setter for _objectCreatedDateTime<br />
		/// DB-Table: DocumentVersion, DB-FieldName: ObjectCreatedDateTime<br />
		/// Value will be set on insert by expression: NowCalculator<br />
		/// 
		/// This column will NOT be used for generation of the 
		/// hash code for manual synchronization! 
		/// (IsUsedForSyncHashGeneration = False)
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return this._objectCreatedDateTime;
			}
			set
			{
				// The value is stamped on insert by NowCalculator, per the InsertValue attribute.
				// The column is excluded from the sync hash, so differences in this value do not
				// count as content changes for synchronization.
				if (value != this._objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime"); //string param not needed, but faster. constant
					
					
					this._objectCreatedDateTime = value;
					
					
					this.propertyChanged("ObjectCreatedDateTime"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Guid _objectCreatedUserID;
		/// <summary>
		/// Property getter for _objectCreatedUserID<br />
		/// Property setter for _objectCreatedUserID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: ObjectCreatedUserID<br />
		/// Value will be set on insert by expression: CurrentUserCalculator
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return this._objectCreatedUserID;
			}
			set
			{
				if (value != this._objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID"); //string param not needed, but faster. constant
					
					
					this._objectCreatedUserID = value;
					
					
					this.propertyChanged("ObjectCreatedUserID"); //string param not needed, but faster. constant
				}
			}
		}

		private System.DateTime _objectChangedDateTime;
		/// <summary>
		/// Property getter for _objectChangedDateTime<br />
		/// Property setter for _objectChangedDateTime<br />
		/// DB-Table: DocumentVersion, DB-FieldName: ObjectChangedDateTime<br />
		/// Value will be set on insert and on update by expression: NowCalculator
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get
			{
				return this._objectChangedDateTime;
			}
			set
			{
				// This value is restamped on every save and is ignored for optimistic concurrency.
				// Two saves that differ only here therefore do not conflict.
				if (value != this._objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime"); //string param not needed, but faster. constant
					
					
					this._objectChangedDateTime = value;
					
					
					this.propertyChanged("ObjectChangedDateTime"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Guid _objectChangedUserID;
		/// <summary>
		/// Property getter for _objectChangedUserID<br />
		/// Property setter for _objectChangedUserID<br />
		/// DB-Table: DocumentVersion, DB-FieldName: ObjectChangedUserID<br />
		/// Value will be set on insert and on update by expression: CurrentUserCalculator
		/// </summary>
		[Persist (FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return this._objectChangedUserID;
			}
			set
			{
				if (value != this._objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID"); //string param not needed, but faster. constant
					
					
					this._objectChangedUserID = value;
					
					
					this.propertyChanged("ObjectChangedUserID"); //string param not needed, but faster. constant
				}
			}
		}

		private bool _isSigned;
		/// <summary>
		/// Property getter for _isSigned<br />
		/// Property setter for _isSigned<br />
		/// DB-Table: DocumentVersion, DB-FieldName: IsSigned
		/// </summary>
		[Persist (FieldLength=0, Nullable=false)]
		public virtual bool IsSigned
		{
			get
			{
				return this._isSigned;
			}
			set
			{
				if (value != this._isSigned)
				{
					this.raiseBeforePropertyChanged("IsSigned"); //string param not needed, but faster. constant
					
					
					this._isSigned = value;
					
					
					this.propertyChanged("IsSigned"); //string param not needed, but faster. constant
				}
			}
		}

		private System.Nullable<Int64> _fileSize;
		/// <summary>
		/// Property getter for _fileSize<br />
		/// Property setter for _fileSize<br />
		/// DB-Table: DocumentVersion, DB-FieldName: FileSize
		/// </summary>
		[Persist (FieldLength=0, Nullable=true)]
		public virtual System.Nullable<Int64> FileSize
		{
			get
			{
				return this._fileSize;
			}
			set
			{
				if (value != this._fileSize)
				{
					this.raiseBeforePropertyChanged("FileSize"); //string param not needed, but faster. constant
					
					
					this._fileSize = value;
					
					
					this.propertyChanged("FileSize"); //string param not needed, but faster. constant
				}
			}
		}




		
		/// <summary>
		/// Gets or sets the related DocumentObj object. It represents the corresponding object in a 1:1 relation. 
		/// No refresh nessecary after insert or update.
		/// </summary>
		[LinkedObjectProperty(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity), "DocumentVersionLstObj")]
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity DocumentObj
		{
			get
			{
				// A cached object set through the setter or still pending in the cache takes
				// precedence. Otherwise every get queries the DAC afresh, and the result is not
				// stored in the cache.
				if (cacheDocumentObj.Count > 0) 
				{
					return (cacheDocumentObj[0]);
				}
				else 
				{
					// This looks up the document by the current DocumentID. If no row matches, the
					// DAC's result is returned as is.
					return (ThemiSys.BusinessObjects.DAC.DocumentDAC.Instance.FindByPrimaryKey(Database, DocumentID));
				}		
			}
			
			set
			{
				// DocumentID cannot be null, so clearing the link is refused. Assigning an object
				// only caches it; DocumentID is copied from it later, in Save.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentID"));
				}
				// The cache is cleared before adding so that it holds at most one entry, which the
				// getter reads as index 0.
				cacheDocumentObj.Clear();
				cacheDocumentObj.Add(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the related CfgUserObj object. It represents the corresponding object in a 1:1 relation. 
		/// No refresh nessecary after insert or update.
		/// </summary>
		[LinkedObjectProperty(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity), "DocumentVersionLstObj")]
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity CfgUserObj
		{
			get
			{
				if (cacheCfgUserObj.Count > 0) 
				{
					return (cacheCfgUserObj[0]);
				}
				else 
				{
					// This is not cached, so every get without a pending assignment hits the DAC.
					return (BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindByPrimaryKey(Database, CfgUserID));
				}		
			}
			
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgUserID"));
				}
				cacheCfgUserObj.Clear();
				cacheCfgUserObj.Add(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the related DatabaseObj object. It represents the corresponding object in a 1:1 relation. 
		/// No refresh nessecary after insert or update.
		/// </summary>
		[LinkedObjectProperty(typeof(ThemiSys.BusinessObjects.Entities.DatabaseEntity), "DocumentVersionLstObj")]
		public virtual ThemiSys.BusinessObjects.Entities.DatabaseEntity DatabaseObj
		{
			get
			{
				if (cacheDatabaseObj.Count > 0) 
				{
					return (cacheDatabaseObj[0]);
				}
				else 
				{
					// A null DatabaseID means there is no linked database, so no lookup is
					// attempted.
					if (DatabaseID == null)
					{
						return null;
					}
					return (ThemiSys.BusinessObjects.DAC.DatabaseDAC.Instance.FindByPrimaryKey(Database, DatabaseID.Value));
				}		
			}
			
			set
			{
				if (value == null)
				{
					// Unlike the other links, this one is optional. Assigning null clears the
					// foreign key immediately and drops any pending object.
					DatabaseID = null;
					cacheDatabaseObj.Clear();
					return;
				}
				// Only the object is cached here. DatabaseID is updated from it in Save.
				cacheDatabaseObj.Clear();
				cacheDatabaseObj.Add(value);
			}
		}
		
	
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity> _cacheDocumentLstObjCurrentVersionObj;
		/// <summary>
		/// Get a related list of DocumentLstObjCurrentVersionObj objects
		/// </summary>
		[LinkedObjectProperty(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity), "CurrentDocumentVersionObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<ThemiSys.BusinessObjects.Entities.DocumentEntity> DocumentLstObjCurrentVersionObj
		{
			get
			{
				// The list loads only once per cache lifetime, and only when a database is
				// attached. Without a database the getter returns the current, possibly empty,
				// cache.
				if (this.Database != null && !cacheDocumentLstObjCurrentVersionObj.IsLoaded) // lazy loading attempt
				{
					// This empty list is immediately replaced by the DAC result.
					List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity> list = new List<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity>();
					list = ThemiSys.BusinessObjects.DAC.DocumentDAC.Instance.FindByCurrentDocumentVersionID(this.Database, DocumentVersionID);
					cacheDocumentLstObjCurrentVersionObj.LoadList(list);
				}

				return cacheDocumentLstObjCurrentVersionObj;
			}
		}
		
		/// <summary>
		/// Property getter for the cache for _cacheDocumentLstObjCurrentVersionObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity> cacheDocumentLstObjCurrentVersionObj
		{
			get
			{
				if (this._cacheDocumentLstObjCurrentVersionObj  == null)
				{
					// The list is created on first use and owned by this entity, which the
					// constructor argument passes in as the parent.
					this._cacheDocumentLstObjCurrentVersionObj = new BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity>(this);
				}
				return this._cacheDocumentLstObjCurrentVersionObj;
			}
		}
		
		/// <summary>
		/// Clears the cache and marks it as not loaded.
		/// </summary>
		public void ClearCacheDocumentLstObjCurrentVersionObj()
		{
			this.cacheDocumentLstObjCurrentVersionObj.Clear();
			// Resetting IsLoaded makes the next access to DocumentLstObjCurrentVersionObj reload
			// the list from the database.
			this.cacheDocumentLstObjCurrentVersionObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity> _cacheDocumentObj;
		/// <summary>
		/// Property getter for the cache for _cacheDocumentObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity> cacheDocumentObj
		{
			get
			{
				if (this._cacheDocumentObj  == null)
				{
					this._cacheDocumentObj = new BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity>(this);
				}
				return this._cacheDocumentObj;
			}
		}
		
		/// <summary>
		/// Clears the cache and marks it as not loaded.
		/// </summary>
		public void ClearCacheDocumentObj()
		{
			this.cacheDocumentObj.Clear();
			this.cacheDocumentObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> _cacheCfgUserObj;
		/// <summary>
		/// Property getter for the cache for _cacheCfgUserObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> cacheCfgUserObj
		{
			get
			{
				if (this._cacheCfgUserObj  == null)
				{
					this._cacheCfgUserObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity>(this);
				}
				return this._cacheCfgUserObj;
			}
		}
		
		/// <summary>
		/// Clears the cache and marks it as not loaded.
		/// </summary>
		public void ClearCacheCfgUserObj()
		{
			this.cacheCfgUserObj.Clear();
			this.cacheCfgUserObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DatabaseEntity> _cacheDatabaseObj;
		/// <summary>
		/// Property getter for the cache for _cacheDatabaseObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DatabaseEntity> cacheDatabaseObj
		{
			get
			{
				if (this._cacheDatabaseObj  == null)
				{
					this._cacheDatabaseObj = new BusinessObjectsList<BrivoNor.ThemiSys.BusinessObjects.Entities.DatabaseEntity>(this);
				}
				return this._cacheDatabaseObj;
			}
		}
		
		/// <summary>
		/// Clears the cache and marks it as not loaded.
		/// </summary>
		public void ClearCacheDatabaseObj()
		{
			this.cacheDatabaseObj.Clear();
			this.cacheDatabaseObj.IsLoaded = false;
		}


		

		/// <summary> 
		/// Add business object DocumentLstObjCurrentVersionObj to related list.
		/// </summary>
		/// <param name="_document">
		/// DocumentLstObjCurrentVersionObj object to add</param>
		/// <returns>
		/// Added DocumentLstObjCurrentVersionObj object</returns>
		public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity AddToDocumentLstObjCurrentVersionObj(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity _document)
		{
			// The document's foreign key is pointed at this version before it is cached, so the
			// link holds even if the version is never saved.
			_document.CurrentDocumentVersionID = this.DocumentVersionID;
			cacheDocumentLstObjCurrentVersionObj.Add(_document);
			// The list is marked as loaded so that the next get does not replace the cached
			// additions with a database reload.
			cacheDocumentLstObjCurrentVersionObj.IsLoaded = true; // we don't need to reload from database because we know, that this is the only one added element
			return _document;
		}


		/// <summary>
		/// Method for saving childs (when a parents save method is called, this member is called
		/// recursively for saving the childs. (BaseClass Datamanager of the Busines Logic).
		/// </summary>
		/// <param name="delete">bool for deletion to distinguish between insert or update AND delete</param>
		/// <param name="recursiveDelete">bool for recursive deletion of lists</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			
			// The code takes a snapshot with ToArray, because saving each child can change
			// WorkList while it is being iterated.
			BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity[] list_DocumentLstObjCurrentVersionObj = cacheDocumentLstObjCurrentVersionObj.WorkList.ToArray();
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity obj in list_DocumentLstObjCurrentVersionObj)
			{
				// This reapplies the key, because DocumentVersionID may have changed since the
				// child was added.
				obj.CurrentDocumentVersionID = this.DocumentVersionID;
				
				// The child saves through this entity's database, which may be a
				// transaction-specific database rather than the root one.
				obj.Database = this.Database;
				// This drops any stale cached version object on the child, so it resolves through
				// the updated key.
				obj.ClearCacheCurrentDocumentVersionObj();
				// save depends on whether the object must be saved or it must be deleted
				if (delete)
				{ 
					// On a non-recursive delete, the children are still saved as they stand rather
					// than deleted.
					if (recursiveDelete)
					{
						obj.Delete();
					}
				}
				// Save is called after Delete as well; the Delete call only marks the child, and
				// Save applies the change.
				obj.Save();
				// The child is switched back to the root database so that it does not keep a
				// reference to a connection that ends with this save.
				obj.Database = obj.Database.RootDatabase;
			}
			// The cache is cleared and marked as not loaded, so the next read reflects the
			// database state after the save.
			cacheDocumentLstObjCurrentVersionObj.ClearComplete();
			cacheDocumentLstObjCurrentVersionObj.IsLoaded = false;
			// refresh gui
			propertyChanged("DocumentLstObjCurrentVersionObj", false);
			// The base call runs last, after this entity's own children have been handled.
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Method for saving the current object. First, related objects of inserted, deleted
		/// and not saved in 1:1 relation are saved and new referential integrity is established. 
		/// </summary>
		public override void Save()
		{
			// Each pending object in the cache overwrites DocumentID before the row is written. If
			// there are several, the last one wins.
			BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity[] list_DocumentObj = cacheDocumentObj.WorkList.ToArray();
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity obj in list_DocumentObj)
			{
				this.DocumentID = obj.DocumentID;
			}
			

			// While the object is only being validated, the pending objects are kept so that a
			// later real save can still apply them.
			if (!this.OnlyValidating)
			{
				// After the key is applied the cached object is discarded, so that DocumentObj
				// reloads by the key later.
				cacheDocumentObj.ClearComplete();
				cacheDocumentObj.IsLoaded = false;
				// refresh gui
				propertyChanged("DocumentObj", false);
			}
			
			BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity[] list_CfgUserObj = cacheCfgUserObj.WorkList.ToArray();
			foreach (BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity obj in list_CfgUserObj)
			{
				this.CfgUserID = obj.CfgUserID;
			}
			

			if (!this.OnlyValidating)
			{
				cacheCfgUserObj.ClearComplete();
				cacheCfgUserObj.IsLoaded = false;
				// refresh gui
				propertyChanged("CfgUserObj", false);
			}
			
			BrivoNor.ThemiSys.BusinessObjects.Entities.DatabaseEntity[] list_DatabaseObj = cacheDatabaseObj.WorkList.ToArray();
			foreach (BrivoNor.ThemiSys.BusinessObjects.Entities.DatabaseEntity obj in list_DatabaseObj)
			{
				this.DatabaseID = obj.DatabaseID;
			}
			

			if (!this.OnlyValidating)
			{
				cacheDatabaseObj.ClearComplete();
				cacheDatabaseObj.IsLoaded = false;
				// refresh gui
				propertyChanged("DatabaseObj", false);
			}
			

			// The base save runs only after all three foreign keys have been taken from the
			// pending objects, so the row is written with the new links.
			base.Save();
			
		}

		/// <summary>
		/// Methode set the flag to mark child lists empty of added or deleted objects. After this step child lists (by marked) will not 
		/// be reloaded from database at the child access but the old child objects returned.
		/// Normally this action is the one of DAC's save mehtodes and don't have to call by the using class self. This methode 
		/// themself calls their children and also recursive. 
		/// </summary>
		public override void ResetAllLists()
		{
			//  1:1 lists
			if (this._cacheDocumentObj != null)
			{
				// A cache is kept if it has pending additions or deletions, and otherwise cleared
				// so that it reloads. Caches that were never created are skipped, which avoids
				// allocating them here.
				cacheDocumentObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheCfgUserObj != null)
			{
				cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheDatabaseObj != null)
			{
				cacheDatabaseObj.ClearIfNothingIsAddedOrDeleted();
			}
			//  1:m lists
			if (this._cacheDocumentLstObjCurrentVersionObj != null)
			{
				cacheDocumentLstObjCurrentVersionObj.ClearIfNothingIsAddedOrDeleted();
			}
			
			base.ResetAllLists();
		}

		/// <summary>
		/// Method to undo all changes on this object (only in cache, no database action)
		/// </summary>
		/// <returns>True, if there was something to undo.</returns>
		public override bool UndoChanges()
		{
			// 1:1 lists
			cacheDocumentObj.ClearComplete();
			// Every cache is discarded, including pending link assignments, so that after undo the
			// linked objects reload by the restored keys.
			cacheDocumentObj.IsLoaded = false;
			cacheCfgUserObj.ClearComplete();
			cacheCfgUserObj.IsLoaded = false;
			cacheDatabaseObj.ClearComplete();
			cacheDatabaseObj.IsLoaded = false;
			// 1:m lists
			cacheDocumentLstObjCurrentVersionObj.ClearComplete();
			cacheDocumentLstObjCurrentVersionObj.IsLoaded = false;
			// The base call decides the return value. Clearing the caches does not by itself count
			// as something undone.
			return base.UndoChanges();
		}

		/// <summary>
		/// Method to copy all properties from one instance to another.
		/// </summary>
		/// <param name="abstractBusinessObject">Object to copy properties from</param>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for any source that is not a
			// DocumentVersionEntityBase.
			DocumentVersionEntityBase _from = (DocumentVersionEntityBase)abstractBusinessObject;
				// The fields are copied without notifications. The linked-object caches are not
				// copied, so the target resolves its links by key.
				this._documentVersionID = _from._documentVersionID;
				this._documentID = _from._documentID;
				this._databaseID = _from._databaseID;
				this._cfgUserID = _from._cfgUserID;
				this._versionNumber = _from._versionNumber;
				this._versionDateTime = _from._versionDateTime;
				this._dataContent = _from._dataContent;
				this._comment = _from._comment;
				this._objectIsDeleted = _from._objectIsDeleted;
				this._objectCreatedDateTime = _from._objectCreatedDateTime;
				this._objectCreatedUserID = _from._objectCreatedUserID;
				this._objectChangedDateTime = _from._objectChangedDateTime;
				this._objectChangedUserID = _from._objectChangedUserID;
				this._isSigned = _from._isSigned;
				this._fileSize = _from._fileSize;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is copied after the base copy, so it overrides whatever state the
			// base set. The copy constructor relies on this and restores its own state afterwards.
			_objectState = _from._objectState;
		}

		/// <summary>
		/// Method to get a property value by its name.
		/// </summary>
		/// <param name="propertyName">Property name</param>
		/// <returns>Property value</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Linked objects can be read by name, but DocumentLstObjCurrentVersionObj is not
			// handled here and falls through to the base.
			switch (propertyName) 
			{
				case "DocumentVersionID":
					return this.DocumentVersionID;
				case "DocumentID":
					return this.DocumentID;
				case "DatabaseID":
					return this.DatabaseID;
				case "CfgUserID":
					return this.CfgUserID;
				case "VersionNumber":
					return this.VersionNumber;
				case "VersionDateTime":
					return this.VersionDateTime;
				case "DataContent":
					return this.DataContent;
				case "Comment":
					return this.Comment;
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
				case "IsSigned":
					return this.IsSigned;
				case "FileSize":
					return this.FileSize;
				case "DocumentObj":
					return this.DocumentObj;
				case "CfgUserObj":
					return this.CfgUserObj;
				case "DatabaseObj":
					return this.DatabaseObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// Method to set a property value by its name.
		/// </summary>
		/// <param name="propertyName">Property name</param>
		/// <param name="value">Property value</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Only scalar columns can be set by name. The casts require the exact boxed type: for
			// example, passing an Int64 for VersionNumber, or null for a non-nullable property,
			// throws InvalidCastException or NullReferenceException.
			switch (propertyName) 
			{
				case "DocumentVersionID":
					this.DocumentVersionID = (System.Guid)value; 
					break;
				case "DocumentID":
					this.DocumentID = (System.Guid)value; 
					break;
				case "DatabaseID":
					// A null value is accepted here and clears the optional database link key.
					this.DatabaseID = (System.Nullable<System.Guid>)value; 
					break;
				case "CfgUserID":
					this.CfgUserID = (System.Guid)value; 
					break;
				case "VersionNumber":
					this.VersionNumber = (Int32)value; 
					break;
				case "VersionDateTime":
					this.VersionDateTime = (System.DateTime)value; 
					break;
				case "DataContent":
					this.DataContent = (string)value; 
					break;
				case "Comment":
					this.Comment = (string)value; 
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value; 
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (System.DateTime)value; 
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (System.Guid)value; 
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (System.DateTime)value; 
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (System.Guid)value; 
					break;
				case "IsSigned":
					this.IsSigned = (bool)value; 
					break;
				case "FileSize":
					this.FileSize = (System.Nullable<Int64>)value; 
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		
	}
}
