/*
 * Maps one row of the Dfs.Field table to a business object. Twelve column values live in private
 * fields, and each is exposed through a property whose setter checks null and length where
 * declared and raises a change notification only when the value actually changes. Each of the four
 * foreign keys (query, data type, operator, value list) is paired with a small cache list that
 * holds an object assigned through its ...Obj property; the getter returns that object or else
 * looks it up by key through the matching DAC. Save copies each cached object's key into its ID
 * field before the base save, and SaveChilds writes the saved-field children that point at this
 * field. GetPropertyValue and SetPropertyValue offer name-based access to the same properties and
 * pass unknown names to the base class.
 */
using System; 
using System.ComponentModel;
using System.Collections.Generic; 

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank; 

using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities; 



#pragma warning disable 1591

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{

	/// <summary>
	/// DOBase for DFSFieldDataObject 
	/// </summary>
	[Serializable]
	[PersistToTable( "Dfs", "Field" )]
	public abstract class FieldEntityBase : BL.Entities.DynamicFilterSearchBaseEntity, INotifyPropertyChanged
	{
	
#region Attributes

		/// <summary>
		/// Primary key; initializeNewObject gives new objects a fresh Guid here.
		/// </summary>
		private System.Guid _fieldID;
		private System.Guid _queryID;
		private System.Guid _dataTypeID;
		private System.Guid _operatorID;
		/// <summary>
		/// Nullable: a field without a value list keeps null here, and ValueListObj then returns
		/// null without querying the DAC.
		/// </summary>
		private System.Guid? _valueListID;
		private string _fieldNameSQL;
		private string _fieldTitle;
		private bool _isActive;
		private System.Boolean _isVisible;
		private bool _isNotNull;
		private string _defaultValue;
		private Int32 _sequenceNumber;
		/// <summary>
		/// Created on first access by the private cacheSavedFieldLstObj property. It stays null
		/// until then, which ResetAllLists checks so it does not create a list only to reset it.
		/// </summary>
		private BusinessObjectsList<SavedFieldEntity> _cacheSavedFieldLstObj; // GENERATE IF FK

		#region Cache For Keymappings

		/// <summary>
		/// These four caches are filled only through the matching ...Obj setters, which clear
		/// before adding, so each holds at most one object; each is created lazily by its private
		/// property below.
		/// </summary>
		private BusinessObjectsList<DataTypeEntity> _cacheDataTypeObj; // Cache for KeyMapping Collection
		private BusinessObjectsList<OperatorEntity> _cacheOperatorObj; // Cache for KeyMapping Collection
		private BusinessObjectsList<QueryEntity> _cacheQueryObj; // Cache for KeyMapping Collection
		private BusinessObjectsList<ValueListEntity> _cacheValueListObj; // Cache for KeyMapping Collection

		#endregion

#endregion

#region Konstruktoren 

		public FieldEntityBase():base(){}
	
		public FieldEntityBase( Database database):base(database){}
	
		public FieldEntityBase( bool loadingFromDatabase, Database database):base(loadingFromDatabase, database){}
	
        public FieldEntityBase(DynamicFilterSearchBaseEntity _field)
            : base(_field)
        {
            // Keeps the object state set by the base constructor, so the base-class copy from the
            // source cannot replace it with the source's state.
            EObjectState objectState = _objectState;
            base.CopyFrom(_field);
            _objectState = objectState;
        }
	
        /// <summary>
        /// Konstruktor, der alle 
        /// Klasseneigenschaften der Businessklasse setzt. 
        /// </summary>
        /// <param name="database">das Datenbankobjekt, unter dem das Businessobject angelegt werden soll</param>
        /// <param name="fieldID"></param>
        /// <param name="queryID"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="operatorID"></param>
        /// <param name="valueListID"></param>
        /// <param name="fieldNameSQL"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isNotNull"></param>
        /// <param name="defaultValue"></param>
        /// <param name="sequenceNumber"></param>
		public FieldEntityBase( Database database, System.Guid fieldID,  System.Guid queryID,  System.Guid dataTypeID,  System.Guid operatorID,  System.Guid? valueListID, 
            string fieldNameSQL,  string fieldTitle,  bool isActive,  bool isVisible,  bool isNotNull,  string defaultValue, 
            Int32 sequenceNumber):base(database)
		{
			// Assigns the backing fields directly, so no setter checks run and no change
			// notifications are raised; a null fieldTitle or a title over 100 characters is stored
			// as given.
			this._fieldID = fieldID;
			this._queryID = queryID;
			this._dataTypeID = dataTypeID;
			this._operatorID = operatorID;
			this._valueListID = valueListID;
			this._fieldNameSQL = fieldNameSQL;
			this._fieldTitle = fieldTitle;
			this._isActive = isActive;
			this._isVisible = isVisible;
			this._isNotNull = isNotNull;
			this._defaultValue = defaultValue;
			this._sequenceNumber = sequenceNumber;
		}
	
        /// <summary>
        /// Konstruktor, der alle 
        /// Klasseneigenschaften der Businessklasse setzt. 
        /// </summary>
        /// <param name="loadingFromDatabase">Gibt an, ob dieses Objekt initialisiert wird, um von der Datenbank geladen zu werden.</param>
        /// <param name="database">das Datenbankobjekt, unter dem das Businessobject angelegt werden soll</param>
        /// <param name="fieldID"></param>
        /// <param name="queryID"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="operatorID"></param>
        /// <param name="valueListID"></param>
        /// <param name="fieldNameSQL"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isNotNull"></param>
        /// <param name="defaultValue"></param>
        /// <param name="sequenceNumber"></param>
		public FieldEntityBase( bool loadingFromDatabase, Database database,  System.Guid fieldID,  System.Guid queryID,  System.Guid dataTypeID,  System.Guid operatorID, 
            System.Guid? valueListID,  string fieldNameSQL,  string fieldTitle, bool isActive,  bool isVisible, bool isNotNull,  string defaultValue, 
            Int32 sequenceNumber):base(loadingFromDatabase, database)
		{
			// Same direct assignment as the constructor above; only the base call differs, by
			// passing loadingFromDatabase on.
			this._fieldID = fieldID;
			this._queryID = queryID;
			this._dataTypeID = dataTypeID;
			this._operatorID = operatorID;
			this._valueListID = valueListID;
			this._fieldNameSQL = fieldNameSQL;
			this._fieldTitle = fieldTitle;
			this._isActive = isActive;
			this._isVisible = isVisible;
			this._isNotNull = isNotNull;
			this._defaultValue = defaultValue;
			this._sequenceNumber = sequenceNumber;
		}
		#endregion

#region Methods

		/// <summary>
         /// Methode um neue Objekte zu initialisieren
         /// </summary>
         protected override void initializeNewObject()
         {
			// New objects get a fresh Guid key and empty strings for the two non-nullable text
			// columns, so FieldNameSQL and FieldTitle read "" rather than null before anything is
			// assigned; the base step runs after these assignments.
			this._fieldID = System.Guid.NewGuid();
			this._fieldNameSQL = "";
			this._fieldTitle = "";
            base.initializeNewObject();
         }
		protected override void initialize()
         {
            base.initialize();
         }
#endregion

#region Properties

		/// <summary>
		/// PrimaryKey des Businessobjects
		/// </summary>
        public override object PrimaryKey
        {
            set
            {
				// Unboxes to Guid, so a value of any other type throws InvalidCastException; it
				// goes through FieldID so the change notification fires.
				this.FieldID = (System.Guid)value;
            }
			get
			{
				return this._fieldID;
			}
        }

		/// <summary>
		/// ID zur Kennung des Feldes
		/// </summary>
		[PrimaryKey( Nullable = false, FieldLength = 0)]
		public virtual System.Guid FieldID
		{ 
			get
			{
				return this._fieldID;
			}
			set
			{
				// The setter compares first, so assigning the current value raises no
				// notification; every scalar property below follows the same pattern.
				if (value != this._fieldID)
				{
					this._fieldID = value;
					this.propertyChanged("FieldID");
				}
			}
		}

		/// <summary>
		/// ID Query zu der das Feld als Standardfeld gehört
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0, ForeignKeyObject="QueryObj")]
		public virtual System.Guid QueryID
		{ 
			get
			{
				return this._queryID;
			}
			set
			{
				if (value != this._queryID)
				{
					this._queryID = value;
					this.propertyChanged("QueryID");
				}
			}
		}

		/// <summary>
		/// ID Datatyp für das Feld
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0, ForeignKeyObject="DataTypeObj")]
		public virtual System.Guid DataTypeID
		{ 
			get
			{
				return this._dataTypeID;
			}
			set
			{
				if (value != this._dataTypeID)
				{
					this._dataTypeID = value;
					this.propertyChanged("DataTypeID");
				}
			}
		}

		/// <summary>
		/// ID Operator für das Feld
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0, ForeignKeyObject="OperatorObj")]
		public virtual System.Guid OperatorID
		{ 
			get
			{
				return this._operatorID;
			}
			set
			{
				if (value != this._operatorID)
				{
					this._operatorID = value;
					this.propertyChanged("OperatorID");
				}
			}
		}

		/// <summary>
		/// ID in der ValueList stehen die Wertemöglichkeiten und das Select Statement bei Selectfeldern
		/// </summary>
		[Persist( Nullable = true, FieldLength = 0, ForeignKeyObject="ValueListObj")]
		public virtual System.Guid? ValueListID
		{ 
			get
			{
				return this._valueListID;
			}
			set
			{
				if (value != this._valueListID)
				{
					this._valueListID = value;
					this.propertyChanged("ValueListID");
				}
			}
		}

		/// <summary>
		/// der SQL name des Feldes
		/// </summary>
		[Persist( Nullable = false, FieldLength = Int32.MaxValue)]
		public virtual string FieldNameSQL
		{ 
			get
			{
				return this._fieldNameSQL;
			}
			set
			{
				// Null is rejected with a NullNotAllowedException whose message is the
				// NOTNULLEXCEPTION resource formatted with the property name.
				if (value == null)
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FieldNameSQL"));
				
				if (value != null && value.Length > Int32.MaxValue)
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldNameSQL", Int32.MaxValue));
				
				if (value != this._fieldNameSQL)
				{
					this._fieldNameSQL = value;
					this.propertyChanged("FieldNameSQL");
				}
			}
		}

		/// <summary>
		/// der angezeigte Titel des Feldes
		/// </summary>
		[Persist( Nullable = false, FieldLength = 100)]
		public virtual string FieldTitle
		{ 
			get
			{
				return this._fieldTitle;
			}
			set
			{
				if (value == null)
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FieldTitle"));
				
				// Titles longer than 100 characters throw FieldLengthException, matching
				// FieldLength = 100 in the Persist attribute: a 100-character title is stored,
				// while a 101-character one throws and leaves the old value.
				if (value != null && value.Length > 100)
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldTitle", 100));
				
				if (value != this._fieldTitle)
				{
					this._fieldTitle = value;
					this.propertyChanged("FieldTitle");
				}
			}
		}

		/// <summary>
		/// wenn das Feld ein Standard-Nachschlagefeld ist wird dies nur verwendet, bei true
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0)]
		public virtual bool IsActive
		{ 
			get
			{
				return this._isActive;
			}
			set
			{
				if (value != this._isActive)
				{
					this._isActive = value;
					this.propertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// soll das Feld angezeigt werden
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0)]
		public virtual System.Boolean IsVisible
		{ 
			get
			{
				return this._isVisible;
			}
			set
			{
				if (value != this._isVisible)
				{
					this._isVisible = value;
					this.propertyChanged("IsVisible");
				}
			}
		}

		/// <summary>
		/// Gibt an ob das Feld nicht Null sein darf
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0)]
		public virtual bool IsNotNull
		{ 
			get
			{
				return this._isNotNull;
			}
			set
			{
				if (value != this._isNotNull)
				{
					this._isNotNull = value;
					this.propertyChanged("IsNotNull");
				}
			}
		}

		/// <summary>
		/// Default-Inhalt des Feldes
		/// </summary>
		[Persist( Nullable = true, FieldLength = Int32.MaxValue)]
		public virtual string DefaultValue
		{ 
			get
			{
				return this._defaultValue;
			}
			set
			{
				if (value != null && value.Length > Int32.MaxValue)
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DefaultValue", Int32.MaxValue));
				
				// Unlike FieldNameSQL and FieldTitle, null passes through and is stored here,
				// matching Nullable = true in the attribute.
				if (value != this._defaultValue)
				{
					this._defaultValue = value;
					this.propertyChanged("DefaultValue");
				}
			}
		}

		/// <summary>
		/// SequenceNumber des Feldes
		/// </summary>
		[Persist( Nullable = false, FieldLength = 0)]
		public virtual System.Int32 SequenceNumber
		{ 
			get
			{
				return this._sequenceNumber;
			}
			set
			{
				if (value != this._sequenceNumber)
				{
					this._sequenceNumber = value;
					this.propertyChanged("SequenceNumber");
				}
			}
		}
		
		/// <summary>
		/// lazy Init um Objekt DataTypeObj zu setzen und zu pushen
		/// </summary>
		[LinkedObjectProperty(typeof(DataTypeEntity), "FieldLstObj")]
		public virtual DataTypeEntity DataTypeObj
		{ 
			get
			{
                // An object assigned through the setter takes precedence over the stored
                // DataTypeID. Otherwise every get calls the DAC again, because the lookup result
                // is returned but not put into the cache.
                if (cacheDataTypeObj.Count > 0)
                {
                    return cacheDataTypeObj[0];
                }
                else
                {
                    return DataTypeDAC.Instance.FindByPrimaryKey(Database, this.DataTypeID);
                }
			}
			set
			{
                // A null value throws, so the data type link cannot be removed this way.
                if (null == value)
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DataTypeID"));
				// Only the cache changes here; DataTypeID itself is taken from the cached object
				// when Save runs, so until then DataTypeID and DataTypeObj can disagree.
				cacheDataTypeObj.Clear();
                cacheDataTypeObj.Add(value);
			}
		}

		/// <summary>
		/// lazy Init um Objekt OperatorObj zu setzen und zu pushen
		/// </summary>
		[LinkedObjectProperty(typeof(OperatorEntity), "FieldLstObj")]
		public virtual OperatorEntity OperatorObj
		{ 
			get
			{
                // Same order as DataTypeObj: the cached object first, else a fresh DAC lookup by
                // OperatorID on each get.
                if (cacheOperatorObj.Count > 0)
                {
                    return cacheOperatorObj[0];
                }
                else
                {
                    return OperatorDAC.Instance.FindByPrimaryKey(Database, this.OperatorID);
                }
			}
			set
			{
                if (null == value)
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "OperatorID"));
				// As with DataTypeObj, OperatorID is updated from this cached object only in Save.
				cacheOperatorObj.Clear();
                cacheOperatorObj.Add(value);
			}
		}

		/// <summary>
		/// lazy Init um Objekt QueryObj zu setzen und zu pushen
		/// </summary>
		[LinkedObjectProperty(typeof(QueryEntity), "FieldLstObj")]
		public virtual QueryEntity QueryObj
		{ 
			get
			{
                // Same order: the cached query first, else a DAC lookup by QueryID on each get.
                if (cacheQueryObj.Count > 0)
                {
                    return cacheQueryObj[0];
                }
                else
                {
                    return QueryDAC.Instance.FindByPrimaryKey(Database, this.QueryID);
                }
			}
			set
			{
                if (null == value)
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "QueryID"));
				// QueryID follows this cached object only when Save runs.
				cacheQueryObj.Clear();
                cacheQueryObj.Add(value);
			}
		}

		/// <summary>
		/// lazy Init um Objekt ValueListObj zu setzen und zu pushen
		/// </summary>
		[LinkedObjectProperty(typeof(ValueListEntity), "FieldLstObj")]
		public virtual ValueListEntity ValueListObj
		{ 
			get
			{
                if (cacheValueListObj.Count > 0)
                {
                    return cacheValueListObj[0];
                }
                else
                {
					// With no ValueListID there is nothing to look up, so null is returned without
					// calling the DAC.
					if (this.ValueListID == null)
						return null;
					else
						return ValueListDAC.Instance.FindByPrimaryKey(Database, this.ValueListID.Value);
                }
			}
			set
			{
                if (null == value)
                {
					// Assigning null clears both the key and the cache, leaving the field with no
					// value list; unlike the other three ...Obj setters, null does not throw here.
					this.ValueListID = null;
                    cacheValueListObj.Clear();
                }
				else
				{
	                // For a non-null list only the cache changes; ValueListID is taken from it in
	                // Save.
	                cacheValueListObj.Clear();
                    cacheValueListObj.Add(value);
				}
			}
		}

#region Properties für n:m

		/// <summary>
		/// lazy Init um ObjectList SavedFieldLstObj zu setzen und zu pushen
		/// </summary>
		[LinkedObjectProperty(typeof(SavedFieldEntity), "FieldObj")]
		public virtual BusinessObjectsList<SavedFieldEntity> SavedFieldLstObj
		{ 
			get
			{
				// Loads from the DAC by FieldID once, and only when a Database is attached.
				// IsLoaded stays set until ClearCacheSavedFieldLstObj, SaveChilds or UndoChanges
				// resets it, so later gets return the same list without a query. Without a
				// Database, the list is returned unloaded.
				if (null != Database && !cacheSavedFieldLstObj.IsLoaded)
				{
					List<SavedFieldEntity> lst = new List<SavedFieldEntity>();
                    lst = SavedFieldDAC.Instance.FindByFieldID(Database, this.FieldID);
					cacheSavedFieldLstObj.LoadList(lst);
				}
				return cacheSavedFieldLstObj;
			}
		}

        /// <summary>
        /// Cache für n:m-Relation
        /// </summary>
        private BusinessObjectsList<SavedFieldEntity> cacheSavedFieldLstObj
        {
            get
            {
                if (null == _cacheSavedFieldLstObj)
                {
                    // The list is created with this object as its owner.
                    _cacheSavedFieldLstObj = new BusinessObjectsList<SavedFieldEntity>(this);
                }
                return _cacheSavedFieldLstObj;
            }
        }

        /// <summary>
        /// Methode um den Zwischenspeicher zu löschen
        /// </summary>
        public void ClearCacheSavedFieldLstObj()
        {
            // Resetting IsLoaded makes the next SavedFieldLstObj get reload the children from the
            // database.
            cacheSavedFieldLstObj.Clear();
            cacheSavedFieldLstObj.IsLoaded = false;
        }

#endregion

#region KeyMapping-Properties

		private BusinessObjectsList<DataTypeEntity> cacheDataTypeObj
        {
            get
            {
                if (null == _cacheDataTypeObj)
                {
                    _cacheDataTypeObj = new BusinessObjectsList<DataTypeEntity>(this);
                }
                return _cacheDataTypeObj;
            }
        }

        /// <summary>
        /// Methode um den Zwischenspeicher zu löschen
        /// </summary>
        public void ClearCacheDataTypeObj()
        {
            // With the cache empty, DataTypeObj falls back to a DAC lookup by DataTypeID.
            cacheDataTypeObj.Clear();
            cacheDataTypeObj.IsLoaded = false;
        }

		private BusinessObjectsList<OperatorEntity> cacheOperatorObj
        {
            get
            {
                if (null == _cacheOperatorObj)
                {
                    _cacheOperatorObj = new BusinessObjectsList<OperatorEntity>(this);
                }
                return _cacheOperatorObj;
            }
        }

        /// <summary>
        /// Methode um den Zwischenspeicher zu löschen
        /// </summary>
        public void ClearCacheOperatorObj()
        {
            // Afterwards OperatorObj resolves through OperatorID again.
            cacheOperatorObj.Clear();
            cacheOperatorObj.IsLoaded = false;
        }

		private BusinessObjectsList<QueryEntity> cacheQueryObj
        {
            get
            {
                if (null == _cacheQueryObj)
                {
                    _cacheQueryObj = new BusinessObjectsList<QueryEntity>(this);
                }
                return _cacheQueryObj;
            }
        }

        /// <summary>
        /// Methode um den Zwischenspeicher zu löschen
        /// </summary>
        public void ClearCacheQueryObj()
        {
            // Afterwards QueryObj resolves through QueryID again.
            cacheQueryObj.Clear();
            cacheQueryObj.IsLoaded = false;
        }

		private BusinessObjectsList<ValueListEntity> cacheValueListObj
        {
            get
            {
                if (null == _cacheValueListObj)
                {
                    _cacheValueListObj = new BusinessObjectsList<ValueListEntity>(this);
                }
                return _cacheValueListObj;
            }
        }

        /// <summary>
        /// Methode um den Zwischenspeicher zu löschen
        /// </summary>
        public void ClearCacheValueListObj()
        {
            // Afterwards ValueListObj resolves through ValueListID, or returns null if that is
            // null.
            cacheValueListObj.Clear();
            cacheValueListObj.IsLoaded = false;
        }

#endregion

#region p:q Methoden

        public virtual SavedFieldEntity AddToSavedFieldLstObj(SavedFieldEntity _savedField)
        {
            // Sets the child's foreign key before adding it, then marks the list as loaded. A
            // later SavedFieldLstObj get therefore keeps this list instead of loading from the
            // database. The child is written when SaveChilds runs.
            _savedField.FieldID = this.FieldID;
            cacheSavedFieldLstObj.Add(_savedField);
            cacheSavedFieldLstObj.IsLoaded = true;
            return _savedField;
        }
#endregion

        protected override void  SaveChilds(bool delete, bool recursiveDelete)
        {
            
            // Works on an array copy of WorkList, so the loop is not affected if the list changes
            // while the children are saved.
            SavedFieldEntity[] entSavedFieldLstObj = cacheSavedFieldLstObj.WorkList.ToArray();
			foreach (SavedFieldEntity _savedField in entSavedFieldLstObj)
			{

				// Re-applies this field's key to each child, so children added before FieldID was
				// final still point at this row.
				_savedField.FieldID = this.FieldID; // ForeignKey
				// Each child is saved under this object's Database and is then switched to that
				// database's RootDatabase.
				_savedField.Database = this.Database;
				_savedField.ClearCacheFieldObj();
				// When delete is set, a child is deleted only if recursiveDelete is also set; Save
				// is called for every child in either case.
				if (delete)// Delete
				{
					if (recursiveDelete)
					{
						_savedField.Delete();
					}
				}

				_savedField.Save();
				_savedField.Database = _savedField.Database.RootDatabase;
			}
            // After saving, the cache is emptied and marked unloaded, so the next SavedFieldLstObj
            // get reloads from the database.
            cacheSavedFieldLstObj.ClearComplete();
            cacheSavedFieldLstObj.IsLoaded = false;
            this.propertyChanged("SavedFieldLstObj", false);
            

           // The base step runs only after all saved-field children have been written.
           base.SaveChilds(delete, recursiveDelete);
        }

		public override void Save ()
		{
			#region Save KeyMapping-Refs
			// Copies the key of the object assigned through DataTypeObj into DataTypeID before the
			// base save writes the row. The setter keeps at most one object, so the loop runs once
			// or not at all.
			DataTypeEntity[] entDataType = cacheDataTypeObj.WorkList.ToArray();
            foreach(DataTypeEntity _mappingObject in entDataType)
			{
				this.DataTypeID = _mappingObject.DataTypeID;
			}
			// When only validating, the cache is kept, so the assigned object is still there for a
			// real save afterwards.
			if (!OnlyValidating)
			{
				cacheDataTypeObj.ClearComplete();
				cacheDataTypeObj.IsLoaded = false;
				this.propertyChanged("DataTypeObj", false);
			}
			// The operator, query and value-list links below follow the same key transfer and
			// cache reset as the data type.
			OperatorEntity[] entOperator = cacheOperatorObj.WorkList.ToArray();
            foreach(OperatorEntity _mappingObject in entOperator)
			{
				this.OperatorID = _mappingObject.OperatorID;
			}
			if (!OnlyValidating)
			{
				cacheOperatorObj.ClearComplete();
				cacheOperatorObj.IsLoaded = false;
				this.propertyChanged("OperatorObj", false);
			}
			QueryEntity[] entQuery = cacheQueryObj.WorkList.ToArray();
            foreach(QueryEntity _mappingObject in entQuery)
			{
				this.QueryID = _mappingObject.QueryID;
			}
			if (!OnlyValidating)
			{
				cacheQueryObj.ClearComplete();
				cacheQueryObj.IsLoaded = false;
				this.propertyChanged("QueryObj", false);
			}
			ValueListEntity[] entValueList = cacheValueListObj.WorkList.ToArray();
            foreach(ValueListEntity _mappingObject in entValueList)
			{
				// A value list cleared through ValueListObj = null leaves this cache empty, so the
				// loop does not run and the null key set by the setter is saved.
				this.ValueListID = _mappingObject.ValueListID;
			}
			if (!OnlyValidating)
			{
				cacheValueListObj.ClearComplete();
				cacheValueListObj.IsLoaded = false;
				this.propertyChanged("ValueListObj", false);
			}
			#endregion

			// The base save runs last, so the row is written with all four keys already updated.
			base.Save();
		}

		public override void ResetAllLists()
		{
			#region Reset Cache for KeyMappings

			// Tests the backing fields rather than the properties, so caches never touched are not
			// created just to be reset.
			if (this._cacheDataTypeObj != null)
			{
				this.cacheDataTypeObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheOperatorObj != null)
			{
				this.cacheOperatorObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheQueryObj != null)
			{
				this.cacheQueryObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheValueListObj != null)
			{
				this.cacheValueListObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheSavedFieldLstObj != null)
			{
				this.cacheSavedFieldLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			#endregion

			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			#region Undo All Keymappings

			// Discards every assigned link object and every child list, so the ...Obj getters fall
			// back to the stored keys and SavedFieldLstObj reloads on next access. Unlike
			// ResetAllLists, this goes through the properties and so creates any cache not yet
			// created.
			this.cacheDataTypeObj.ClearComplete();
			this.cacheDataTypeObj.IsLoaded = false;
			this.cacheOperatorObj.ClearComplete();
			this.cacheOperatorObj.IsLoaded = false;
			this.cacheQueryObj.ClearComplete();
			this.cacheQueryObj.IsLoaded = false;
			this.cacheValueListObj.ClearComplete();
			this.cacheValueListObj.IsLoaded = false;
			this.cacheSavedFieldLstObj.ClearComplete();
			this.cacheSavedFieldLstObj.IsLoaded = false;

			#endregion

			// The caches are cleared before the base undo runs.
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Casts without a check, so a source of another type throws InvalidCastException.
			FieldEntityBase source = (FieldEntityBase)abstractBusinessObject;
			
			// Copies the backing fields directly, bypassing setter checks and change
			// notifications; the link caches and the saved-field list are not copied.
			this._fieldID = source._fieldID;
			this._queryID = source._queryID;
			this._dataTypeID = source._dataTypeID;
			this._operatorID = source._operatorID;
			this._valueListID = source._valueListID;
			this._fieldNameSQL = source._fieldNameSQL;
			this._fieldTitle = source._fieldTitle;
			this._isActive = source._isActive;
			this._isVisible = source._isVisible;
			this._isNotNull = source._isNotNull;
			this._defaultValue = source._defaultValue;
			this._sequenceNumber = source._sequenceNumber;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is applied after the base copy, so the source's state is
			// the one that remains.
			this._objectState = source._objectState;

		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched case-sensitively. Any name not listed here, including
			// SavedFieldLstObj, goes to the base class. The four ...Obj cases may query the
			// database through their getters.
			switch (propertyName)
			{

				case "FieldID":
					return this.FieldID;
				case "QueryID":
					return this.QueryID;
				case "DataTypeID":
					return this.DataTypeID;
				case "OperatorID":
					return this.OperatorID;
				case "ValueListID":
					return this.ValueListID;
				case "FieldNameSQL":
					return this.FieldNameSQL;
				case "FieldTitle":
					return this.FieldTitle;
				case "IsActive":
					return this.IsActive;
				case "IsVisible":
					return this.IsVisible;
				case "IsNotNull":
					return this.IsNotNull;
				case "DefaultValue":
					return this.DefaultValue;
				case "SequenceNumber":
					return this.SequenceNumber;
				case "DataTypeObj":
					return this.DataTypeObj;
				case "OperatorObj":
					return this.OperatorObj;
				case "QueryObj":
					return this.QueryObj;
				case "ValueListObj":
					return this.ValueListObj;

			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Only the twelve scalar properties can be set by name; the ...Obj links fall through
			// to the base. Each case unboxes with a direct cast, so a boxed long for
			// SequenceNumber throws InvalidCastException, and null for a Guid or bool property
			// throws NullReferenceException.
			switch (propertyName)
			{

				case "FieldID":
					this.FieldID = (System.Guid)value;
					return;
				case "QueryID":
					this.QueryID = (System.Guid)value;
					return;
				case "DataTypeID":
					this.DataTypeID = (System.Guid)value;
					return;
				case "OperatorID":
					this.OperatorID = (System.Guid)value;
					return;
				case "ValueListID":
					// The nullable cast lets null through, which clears the value-list key.
					this.ValueListID = (System.Guid?)value;
					return;
				case "FieldNameSQL":
					// Goes through the FieldNameSQL setter, so null still throws
					// NullNotAllowedException here.
					this.FieldNameSQL = (System.String)value;
					return;
				case "FieldTitle":
					this.FieldTitle = (System.String)value;
					return;
				case "IsActive":
					this.IsActive = (System.Boolean)value;
					return;
				case "IsVisible":
					this.IsVisible = (System.Boolean)value;
					return;
				case "IsNotNull":
					this.IsNotNull = (System.Boolean)value;
					return;
				case "DefaultValue":
					this.DefaultValue = (System.String)value;
					return;
				case "SequenceNumber":
					this.SequenceNumber = (System.Int32)value;
					return;

			}
            // Reached only for names not handled in the switch, since each case returns.
            base.SetPropertyValue(propertyName, value);
		}

#endregion

	}

}

#pragma warning restore 1591
