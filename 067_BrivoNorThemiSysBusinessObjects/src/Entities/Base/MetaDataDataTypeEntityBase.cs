/*
 * Represents one row of the Dms.MetaDataDataType table as an entity with eleven persisted column
 * fields and two child lists, MetaDataEntity and MetaDataDataTypeControlPropertyEntity, linked
 * back through MetaDataDataTypeID. Each column setter validates its value, raises a before-change
 * notification, stores the value and then raises a change notification, and only does so when the
 * value differs. Each child list is created on first use and filled once from its DAC by this
 * object's ID. After that it holds loaded and added children until SaveChilds, UndoChanges or a
 * ClearCache method empties it. SaveChilds writes this object's ID into every child before saving
 * it, so children added before the parent's key was final still point at the right parent. The
 * string-keyed GetPropertyValue and SetPropertyValue map column names onto the same typed
 * properties, so their checks and notifications also apply there.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	[Serializable]
	[PersistToTable("Dms", "MetaDataDataType", true)]
	public abstract class MetaDataDataTypeEntityBase : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Primitive Fields
		/// <summary>
		/// The constructors and CopyFrom write these backing fields directly, so their values
		/// bypass the null and length checks and raise no change notifications; only the property
		/// setters enforce the column rules.
		/// </summary>
		private Guid _metaDataDataTypeID;
		private string _typeName;
		private string _typeTitle;
		private bool _isPrimitive;
		private string _controlClassName;
		private string _dataBoundControlProperty;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		#endregion

		#region Lists
		/// <summary>
		/// These stay null until the private cache properties first create them. ResetAllLists
		/// tests these fields, not the properties, so a reset never creates a list.
		/// </summary>
		private BusinessObjectsList<MetaDataEntity> _cacheMetaDataLstObj;
		private BusinessObjectsList<MetaDataDataTypeControlPropertyEntity> _cacheMetaDataDataTypeControlPropertyLstObj;
		#endregion


		#region Constructors
		public MetaDataDataTypeEntityBase()
		{
		}

		public MetaDataDataTypeEntityBase(Database database)
			: base(database)
		{
        
		}
		public MetaDataDataTypeEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
        
		}
		

		/// <summary>
		/// base.CopyFrom calls the DmsBaseEntity version, not this class's override, so this call
		/// copies only what the base class handles. The object state captured just before the call
		/// is written back afterwards.
		/// </summary>
		public MetaDataDataTypeEntityBase(DmsBaseEntity _metaDataDataType)
			: base(_metaDataDataType)
		{
        
			// workaround: because of the static properties, the ObjectState is overwritten...
			EObjectState _tempState = this._objectState;
			base.CopyFrom(_metaDataDataType);       
			this._objectState = _tempState;
		}





		/// <summary>
		/// Assigns every column straight to its field, so a null TypeName or an over-long
		/// DataBoundControlProperty is accepted here without any exception or notification.
		/// </summary>
		public MetaDataDataTypeEntityBase(Database database, Guid metaDataDataTypeID, string typeName, string typeTitle, bool isPrimitive, string controlClassName, string dataBoundControlProperty, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database)
		{
            
			_metaDataDataTypeID = metaDataDataTypeID;
			_typeName = typeName;
			_typeTitle = typeTitle;
			_isPrimitive = isPrimitive;
			_controlClassName = controlClassName;
			_dataBoundControlProperty = dataBoundControlProperty;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		/// <summary>
		/// Same as the constructor above, but also forwards loadingFromDatabase to the base
		/// constructor.
		/// </summary>
		public MetaDataDataTypeEntityBase(bool loadingFromDatabase, Database database, Guid metaDataDataTypeID, string typeName, string typeTitle, bool isPrimitive, string controlClassName, string dataBoundControlProperty, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
		{
            
			_metaDataDataTypeID = metaDataDataTypeID;
			_typeName = typeName;
			_typeTitle = typeTitle;
			_isPrimitive = isPrimitive;
			_controlClassName = controlClassName;
			_dataBoundControlProperty = dataBoundControlProperty;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		#endregion

		#region InitializeObject
		/// <summary>
		/// Gives a new object a fresh Guid key and empty strings for the three non-nullable string
		/// columns, so a save does not start with nulls in them. TypeTitle stays null because its
		/// column allows null; the booleans stay false and the dates stay default(DateTime).
		/// </summary>
		protected override void initializeNewObject()
		{
			this._metaDataDataTypeID = System.Guid.NewGuid();
			this._typeName = "";
			this._controlClassName = "";
			this._dataBoundControlProperty = "";
			base.initializeNewObject();
		}
		#endregion

		#region Public Methods
		protected override void initialize()
		{
			base.initialize();
		}
		#endregion



		#region PrimaryKey
		/// <summary>
		/// Returns or sets the object's primary key.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _metaDataDataTypeID; }
			// Routes through the MetaDataDataTypeID setter so change notifications fire. The
			// unboxing cast throws InvalidCastException for anything but a boxed Guid and
			// NullReferenceException for null.
			set { this.MetaDataDataTypeID = (Guid) value; }
		}

		#endregion

		#region Primitive Properties
		/// <summary>
		/// Gets or sets the MetaDataDataTypeID.
		/// </summary>
		[PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
		public virtual Guid MetaDataDataTypeID
		{
			get { return _metaDataDataTypeID; }
			set
			{
				// Assigning the current value does nothing, with no notifications. Otherwise
				// raiseBeforePropertyChanged runs before the field changes and propertyChanged
				// runs after it. Every column setter below uses this order.
				if (value != _metaDataDataTypeID)
				{
					raiseBeforePropertyChanged("MetaDataDataTypeID");					
					_metaDataDataTypeID = value;
					propertyChanged("MetaDataDataTypeID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TypeName.
		/// </summary>
		[PersistAttribute(FieldLength = 200, Nullable = false)]
		public virtual string TypeName
		{
			get { return _typeName; }
			set
			{
				// Null is rejected first, then length: a 200-character name is stored, a
				// 201-character one throws FieldLengthException. Both messages come from resource
				// strings formatted with the column name and, for length, the limit.
				if (value == null)
				{ 
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "TypeName"));
				}
			
				if ((value != null) && (value.Length > 200))
				{
					throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TypeName", 200));
				}
				if (value != _typeName)
				{
					raiseBeforePropertyChanged("TypeName");					
					_typeName = value;
					propertyChanged("TypeName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TypeTitle.
		/// </summary>
		[PersistAttribute(FieldLength = 200, Nullable = true)]
		public virtual string TypeTitle
		{
			get { return _typeTitle; }
			set
			{
			
				// The column is nullable, so null is stored as is; only the 200-character limit is
				// checked.
				if ((value != null) && (value.Length > 200))
				{
					throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TypeTitle", 200));
				}
				if (value != _typeTitle)
				{
					raiseBeforePropertyChanged("TypeTitle");					
					_typeTitle = value;
					propertyChanged("TypeTitle");
				}
			}
		}

		/// <summary>
		/// Gets or sets the IsPrimitive.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false)]
		public virtual bool IsPrimitive
		{
			get { return _isPrimitive; }
			set
			{
				if (value != _isPrimitive)
				{
					raiseBeforePropertyChanged("IsPrimitive");					
					_isPrimitive = value;
					propertyChanged("IsPrimitive");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ControlClassName.
		/// </summary>
		[PersistAttribute(FieldLength = 0x7FFFFFFF, Nullable = false)]
		public virtual string ControlClassName
		{
			get { return _controlClassName; }
			set
			{
				// Null is rejected, as the column is declared non-nullable.
				if (value == null)
				{ 
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ControlClassName"));
				}
			
				if ((value != null) && (value.Length > 2147483647))
				{
					throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ControlClassName", 2147483647));
				}
				if (value != _controlClassName)
				{
					raiseBeforePropertyChanged("ControlClassName");					
					_controlClassName = value;
					propertyChanged("ControlClassName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DataBoundControlProperty.
		/// </summary>
		[PersistAttribute(FieldLength = 500, Nullable = false)]
		public virtual string DataBoundControlProperty
		{
			get { return _dataBoundControlProperty; }
			set
			{
				if (value == null)
				{ 
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DataBoundControlProperty"));
				}
			
				// The limit matches the 500 declared in the PersistAttribute above; 501 characters
				// throw FieldLengthException.
				if ((value != null) && (value.Length > 500))
				{
					throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DataBoundControlProperty", 500));
				}
				if (value != _dataBoundControlProperty)
				{
					raiseBeforePropertyChanged("DataBoundControlProperty");					
					_dataBoundControlProperty = value;
					propertyChanged("DataBoundControlProperty");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ObjectIsDeleted.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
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
		/// Gets or sets the ObjectCreatedDateTime.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]		
		public virtual DateTime ObjectCreatedDateTime
		{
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
		/// Gets or sets the ObjectCreatedUserID.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]		
		public virtual Guid ObjectCreatedUserID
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
		/// Gets or sets the ObjectChangedDateTime.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]		
		public virtual DateTime ObjectChangedDateTime
		{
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
		/// Gets or sets the ObjectChangedUserID.
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]		
		public virtual Guid ObjectChangedUserID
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

		#region Link Lists
		/// <summary>
		/// Returns the list of linked MetaDataEntity. The list is automatically loaded
		/// when this property is first accessed.
		/// </summary>
		[LinkedObjectProperty(typeof(MetaDataEntity), "MetaDataDataTypeObj")]
		public virtual BusinessObjectsList<MetaDataEntity> MetaDataLstObj
		{
			get
			{
				// Queries only when a Database is attached and the cache is not yet marked loaded.
				// Without a Database it returns the cache unchanged, which may be empty or hold
				// only children added through AddToMetaDataLstObj.
				if ((Database != null) && (cacheMetaDataLstObj.IsLoaded == false))
				{
					List<MetaDataEntity> _tempList = new List<MetaDataEntity>();
					_tempList = MetaDataDAC.Instance.FindByMetaDataDataTypeID(Database, this.MetaDataDataTypeID);					
					// LoadList fills the cache from the query result. From then on the DAC is not
					// called again until ClearCacheMetaDataLstObj, SaveChilds or UndoChanges
					// resets IsLoaded.
					cacheMetaDataLstObj.LoadList(_tempList);
				}

				return cacheMetaDataLstObj;
			}
		}
		/// <summary>
		/// Returns the list of linked MetaDataDataTypeControlPropertyEntity. The list is automatically loaded
		/// when this property is first accessed.
		/// </summary>
		[LinkedObjectProperty(typeof(MetaDataDataTypeControlPropertyEntity), "MetaDataDataTypeObj")]
		public virtual BusinessObjectsList<MetaDataDataTypeControlPropertyEntity> MetaDataDataTypeControlPropertyLstObj
		{
			get
			{
				// Same lazy load as MetaDataLstObj, using MetaDataDataTypeControlPropertyDAC and
				// this object's ID.
				if ((Database != null) && (cacheMetaDataDataTypeControlPropertyLstObj.IsLoaded == false))
				{
					List<MetaDataDataTypeControlPropertyEntity> _tempList = new List<MetaDataDataTypeControlPropertyEntity>();
					_tempList = MetaDataDataTypeControlPropertyDAC.Instance.FindByMetaDataDataTypeID(Database, this.MetaDataDataTypeID);					
					cacheMetaDataDataTypeControlPropertyLstObj.LoadList(_tempList);
				}

				return cacheMetaDataDataTypeControlPropertyLstObj;
			}
		}
		#endregion

		#region Custom Methods

		#region MetaDataLstObj Members
		/// <summary>
		/// Creates the list on first access with this entity as its owner, so callers of this
		/// property never see null.
		/// </summary>
		private BusinessObjectsList<MetaDataEntity> cacheMetaDataLstObj
		{
			get
			{
				if (_cacheMetaDataLstObj == null)
				{
					_cacheMetaDataLstObj = new BusinessObjectsList<MetaDataEntity>(this);
				}

				return _cacheMetaDataLstObj;
			}
		}


		/// <summary>
		/// Empties the cache and marks it unloaded, so the next MetaDataLstObj access queries the
		/// database again.
		/// </summary>
		public void ClearCacheMetaDataLstObj()
		{
			this.cacheMetaDataLstObj.Clear();
			this.cacheMetaDataLstObj.IsLoaded = false;
		}
		#endregion
		#region MetaDataDataTypeControlPropertyLstObj Members
		private BusinessObjectsList<MetaDataDataTypeControlPropertyEntity> cacheMetaDataDataTypeControlPropertyLstObj
		{
			get
			{
				if (_cacheMetaDataDataTypeControlPropertyLstObj == null)
				{
					_cacheMetaDataDataTypeControlPropertyLstObj = new BusinessObjectsList<MetaDataDataTypeControlPropertyEntity>(this);
				}

				return _cacheMetaDataDataTypeControlPropertyLstObj;
			}
		}


		/// <summary>
		/// Empties the cache and marks it unloaded, so the next
		/// MetaDataDataTypeControlPropertyLstObj access queries the database again.
		/// </summary>
		public void ClearCacheMetaDataDataTypeControlPropertyLstObj()
		{
			this.cacheMetaDataDataTypeControlPropertyLstObj.Clear();
			this.cacheMetaDataDataTypeControlPropertyLstObj.IsLoaded = false;
		}
		#endregion

		#region AddTo methods
		/// <summary>
		/// Writes this object's ID into the child's foreign key, then adds the child to the cache.
		/// A null argument throws NullReferenceException on the first line.
		/// </summary>
		public virtual MetaDataEntity AddToMetaDataLstObj(MetaDataEntity _metaData)
		{
			 _metaData.MetaDataDataTypeID = this.MetaDataDataTypeID;
			 cacheMetaDataLstObj.Add(_metaData);
			 // Marking the list loaded stops the MetaDataLstObj getter from running its DAC query
			 // afterwards, so existing database rows are not fetched into this list until it is
			 // cleared or saved.
			 cacheMetaDataLstObj.IsLoaded = true;			 
			 return _metaData;
		}
		public virtual MetaDataDataTypeControlPropertyEntity AddToMetaDataDataTypeControlPropertyLstObj(MetaDataDataTypeControlPropertyEntity _metaDataDataTypeControlProperty)
		{
			 // Writes this object's ID into the child's foreign key, then adds the child to the
			 // cache.
			 _metaDataDataTypeControlProperty.MetaDataDataTypeID = this.MetaDataDataTypeID;
			 cacheMetaDataDataTypeControlPropertyLstObj.Add(_metaDataDataTypeControlProperty);
			 // Marking the list loaded stops the getter from querying the database afterwards.
			 cacheMetaDataDataTypeControlPropertyLstObj.IsLoaded = true;			 
			 return _metaDataDataTypeControlProperty;
		}
		#endregion
		#region Save Childs
		/// <summary>
		/// Saves the children of both lists and then calls base.SaveChilds. Each WorkList is copied
		/// to an array first, so the loop runs over a fixed snapshot even if a child's save changes
		/// the list.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Save all MetaDataLstObj objects
			MetaDataEntity[] _metaDataLstObj = this.cacheMetaDataLstObj.WorkList.ToArray();
			foreach (MetaDataEntity _metaData in _metaDataLstObj)
			{
				// The ID is written again here, so a child added before this object's key changed
				// still gets the current key.
				_metaData.MetaDataDataTypeID = this.MetaDataDataTypeID;
				
				_metaData.Database = this.Database;
				// The child's cached parent reference is cleared so it does not keep an outdated
				// parent object after the save.
				_metaData.ClearCacheMetaDataDataTypeObj();
				
				if (delete)
				{
					// When both flags are true, the child's Delete is called before its Save. With
					// delete true and recursiveDelete false, the child is only saved.
					if (recursiveDelete)
					{
						_metaData.Delete();
					}
				}
                _metaData.Save();
				// After the save, the child is moved from this save's Database to that Database's
				// RootDatabase.
				_metaData.Database = _metaData.Database.RootDatabase;
			}
            // Drops all children, including those just saved, and marks the list unloaded, so the
            // next access reloads the stored state from the database.
            this.cacheMetaDataLstObj.ClearComplete();
            this.cacheMetaDataLstObj.IsLoaded = false;
			this.propertyChanged("MetaDataLstObj", false);

			// Save all MetaDataDataTypeControlPropertyLstObj objects
			MetaDataDataTypeControlPropertyEntity[] _metaDataDataTypeControlPropertyLstObj = this.cacheMetaDataDataTypeControlPropertyLstObj.WorkList.ToArray();
			foreach (MetaDataDataTypeControlPropertyEntity _metaDataDataTypeControlProperty in _metaDataDataTypeControlPropertyLstObj)
			{
				_metaDataDataTypeControlProperty.MetaDataDataTypeID = this.MetaDataDataTypeID;
				
				_metaDataDataTypeControlProperty.Database = this.Database;
				_metaDataDataTypeControlProperty.ClearCacheMetaDataDataTypeObj();
				
				if (delete)
				{
					if (recursiveDelete)
					{
						_metaDataDataTypeControlProperty.Delete();
					}
				}
                // Same per-child sequence as the MetaDataEntity loop above: key, Database, parent
                // cache, optional Delete, Save, then RootDatabase.
                _metaDataDataTypeControlProperty.Save();
				_metaDataDataTypeControlProperty.Database = _metaDataDataTypeControlProperty.Database.RootDatabase;
			}
            this.cacheMetaDataDataTypeControlPropertyLstObj.ClearComplete();
            this.cacheMetaDataDataTypeControlPropertyLstObj.IsLoaded = false;
			this.propertyChanged("MetaDataDataTypeControlPropertyLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
		}


		public override void Save()
		{
            base.Save();
		}
		#endregion

		#region ResetAllLists
		public override void ResetAllLists()
		{
			// Only lists already created are reset. ClearIfNothingIsAddedOrDeleted is called on
			// each so that lists with pending additions or deletions can be left alone.
			if (_cacheMetaDataLstObj != null)
			{
				cacheMetaDataLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheMetaDataDataTypeControlPropertyLstObj != null)
			{
				cacheMetaDataDataTypeControlPropertyLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		} 
		#endregion
		/// <summary>
		/// Drops both child caches entirely, including children added but not saved, and marks them
		/// unloaded so the next access reloads. Going through the cache properties creates the
		/// lists if they did not exist yet.
		/// </summary>
		public override bool UndoChanges()
		{
            this.cacheMetaDataLstObj.ClearComplete();
            this.cacheMetaDataLstObj.IsLoaded = false;
            this.cacheMetaDataDataTypeControlPropertyLstObj.ClearComplete();
            this.cacheMetaDataDataTypeControlPropertyLstObj.IsLoaded = false;
 

			return base.UndoChanges();
		}

		#endregion

		#region CopyFrom
		/// <summary>
		/// The cast throws InvalidCastException if the source is not a MetaDataDataTypeEntityBase.
		/// All eleven columns are copied field to field with no checks or notifications, and
		/// neither child list is copied.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			MetaDataDataTypeEntityBase _copyFromTyped = (MetaDataDataTypeEntityBase) abstractBusinessObject;

			this._metaDataDataTypeID = _copyFromTyped._metaDataDataTypeID;
			this._typeName = _copyFromTyped._typeName;
			this._typeTitle = _copyFromTyped._typeTitle;
			this._isPrimitive = _copyFromTyped._isPrimitive;
			this._controlClassName = _copyFromTyped._controlClassName;
			this._dataBoundControlProperty = _copyFromTyped._dataBoundControlProperty;
			this._objectIsDeleted = _copyFromTyped._objectIsDeleted;
			this._objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			this._objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			this._objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			this._objectChangedUserID = _copyFromTyped._objectChangedUserID;
			// The source's object state is taken after base.CopyFrom has run, so the copy ends up
			// with the source's state.
			base.CopyFrom(abstractBusinessObject); 
			// workaround: because of the static properties, the ObjectState is overwritten...
			this._objectState = _copyFromTyped._objectState;
		}
		#endregion

		#region GetValue
		public override object GetPropertyValue(string propertyName)
		{
			// Names must match exactly, including case; any other name, such as a base-class
			// property, goes to the base implementation. Value-typed columns are returned boxed.
			switch (propertyName)
			{				
				case "MetaDataDataTypeID":
					return MetaDataDataTypeID;
				case "TypeName":
					return TypeName;
				case "TypeTitle":
					return TypeTitle;
				case "IsPrimitive":
					return IsPrimitive;
				case "ControlClassName":
					return ControlClassName;
				case "DataBoundControlProperty":
					return DataBoundControlProperty;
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
					return base.GetPropertyValue(propertyName);
			}
		}
		#endregion

		#region SetValue
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case goes through the typed property setter, so SetPropertyValue("TypeName",
			// null) throws NullNotAllowedException. A null for a Guid, bool or DateTime column
			// fails at the unboxing cast before any setter runs.
			switch (propertyName)
			{				
				case "MetaDataDataTypeID":
					MetaDataDataTypeID = (Guid) value;
					break;
				case "TypeName":
					TypeName = (string) value;
					break;
				case "TypeTitle":
					TypeTitle = (string) value;
					break;
				case "IsPrimitive":
					IsPrimitive = (bool) value;
					break;
				case "ControlClassName":
					ControlClassName = (string) value;
					break;
				case "DataBoundControlProperty":
					DataBoundControlProperty = (string) value;
					break;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool) value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime) value;
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid) value;
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime) value;
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid) value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
	}
}
