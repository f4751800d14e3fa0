namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	using System;
	using System.ComponentModel;
    using System.Collections.Generic;

	using BrivoNor.Datenbank;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Resources;
	using BrivoNor.Businessobjects.Exceptions;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.DynamicFilterSearch.BL;
  using BrivoNor.DynamicFilterSearch.BL.Entities;
  using BrivoNor.DynamicFilterSearch.BL.DAC;

  /// <summary>
	/// Business-Objekt für Saved
	/// </summary>
	[PersistToTable("Dfs", "Saved")]
	[Serializable]
  public abstract class SavedEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
  {
    #region Constructors

    /// <summary>
		/// Ableitbarer Konstruktor
		/// </summary>
		public SavedEntityBase ()
		{
		}
		
		/// <summary>
		/// Ableitbarer Konstruktor mit Datenbankverbindung
		/// </summary>
		public SavedEntityBase (Database database) : base(database)
		{
		}

    /// <summary>
		/// Ableitbarer Konstruktor mit Datenbankverbindung (mit Angabe ob Datensatz geladen werden soll)
		/// </summary>
		public SavedEntityBase (bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}
		
		/// <summary>
		/// Ableitbarer Kopierkonstruktor
		/// </summary>
		public SavedEntityBase (DynamicFilterSearchBaseEntity _saved) : base(_saved)
		{
      // The base copy constructor and CopyFrom may change the object state; it is saved here and
      // put back so the copy keeps its own state.
      EObjectState objectstate = _objectState;
			base.CopyFrom(_saved);
      _objectState = objectstate;
		}
    
    /// <summary>
		/// Ableitbarer Konstruktor mit Initialisierung aller Properties
		/// </summary>
		public SavedEntityBase (Database database, Guid savedID, Guid queryID, string title, bool isActive, bool isSystem, string userData , int sequenceNumber) : base(database)
		{
			_savedID = savedID;
			_queryID = queryID;
			_title = title;
			_isActive = isActive;
			_isSystem = isSystem;
			_userData = userData;
			_sequenceNumber = sequenceNumber;
		}

    /// <summary>
		/// Ableitbarer Konstruktor mit Initialisierung aller Properties (mit Angabe ob Datensatz geladen werden soll)
		/// </summary>
		public SavedEntityBase (bool loadingFromDatabase, Database database, Guid savedID, Guid queryID, string title, bool isActive, bool isSystem, string userData , int sequenceNumber) : base(loadingFromDatabase, database)
		{
			_savedID = savedID;
			_queryID = queryID;
			_title = title;
			_isActive = isActive;
			_isSystem = isSystem;
			_userData = userData;
			_sequenceNumber = sequenceNumber;
		}


		/// <summary>
		/// Initialisiert die Felder mit den MetaData und den Default Werten, hier müssen alle Properties initialisiert sein, die 
		/// nicht Nullable sind
		/// </summary>
    protected override void initializeNewObject()
    {
      // A new object gets its key right away, so children can be linked by SavedID before the
      // first save.
      _savedID = Guid.NewGuid();
			// Title is non-nullable and its setter rejects null, so new objects start with an
			// empty string.
			_title = "";
		  
      //BaseEntity initialisieren
      base.initializeNewObject();
    }

    /// <summary>
    /// Initialisiert die Felder. Ruft u.a. initializeNewObject auf, falls es sich um ein neues Object handelt
    /// </summary>
    protected override void initialize()
    {
      base.initialize();
    }
    #endregion

    #region Properties
			
		/// <summary>
		/// Diese Eigenschaft gibt den Schlüsselwert der Tabelle zurück. Überschreibt Methode [PrimaryKeyEntityBase].
		/// </summary>
    public override object PrimaryKey
		{
			// The getter reads the field directly, while the setter goes through SavedID so change
			// notification fires.
			get { return _savedID; }
			// The value must be a Guid; any other type throws InvalidCastException.
			set { SavedID = (Guid)value; }
		}


    private Guid _savedID;
    /// <summary>
		/// Primärschlüsselfeld für Klasse Saved
		/// </summary>
    [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual Guid SavedID
    {
      get { return _savedID; }
      set
      {
        // Setting the current value again raises no change notification; the other setters follow
        // the same rule.
        if(value != _savedID)
        { 
          _savedID = value;
          propertyChanged("SavedID");
        }
      }
    }
    //----------------------------------
    private Guid _queryID;
    /// <summary>
		/// Fremdschlüsselfeld für eine 1...n Beziehung
		/// Bezieht Wert aus der Property 'QueryObj'
		/// </summary>
    [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "QueryObj")]
    public virtual Guid QueryID
    {
      get { return _queryID; }
      set
      {
        if(value != _queryID)
        { 
          _queryID = value;
          propertyChanged("QueryID");
        }
      }
    }
    //----------------------------------
    private String _title;
    /// <summary>
		/// Vom Benutzer eingegebener Titel
		/// </summary>
    [Persist(FieldLength = 100, Nullable = false)]
    public virtual String Title
    {
      get { return _title; }
      set
      {
			// Null is rejected before the length check, so the length check after it only sees
			// non-null values.
			if (value == null)
			{
				throw new NullNotAllowedException (this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
			}

				// Maximum 100 characters, matching the persisted field length; 101 characters
				// throw FieldLengthException.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100) );
				}
				
        if(value != _title)
        { 
          _title = value;
          propertyChanged("Title");
        }
      }
    }
    //----------------------------------
    private Boolean _isActive;
    /// <summary>
		/// Gibt an, ob dieser Datensatz aktiv ist
		/// </summary>
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual Boolean IsActive
    {
      get { return _isActive; }
      set
      {
        if(value != _isActive)
        { 
          _isActive = value;
          propertyChanged("IsActive");
        }
      }
    }
    //----------------------------------
    private Boolean _isSystem;
    /// <summary>
		/// Gibt an, ob der Saved ein Systemsaved ist
		/// </summary>
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual Boolean IsSystem
    {
      get { return _isSystem; }
      set
      {
        if(value != _isSystem)
        { 
          _isSystem = value;
          propertyChanged("IsSystem");
        }
      }
    }
    //----------------------------------
    private String _userData;
    /// <summary>
		/// Daten des Benutzers, der den Saved erstellt hat
		/// </summary>
    [Persist(FieldLength = 2147483647, Nullable = true)]
    public virtual String UserData
    {
      get { return _userData; }
      set
      {
				// A string length is an Int32, so this check can never be true; the effective
				// limit comes from the column.
				if (value != null && value.Length > Int32.MaxValue)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "UserData", Int32.MaxValue) );
				}
				
        if(value != _userData)
        { 
          _userData = value;
          propertyChanged("UserData");
        }
      }
    }
    //----------------------------------
    private Int32 _sequenceNumber;
    /// <summary>
		/// Von der DFS verwendet.
		/// </summary>
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual Int32 SequenceNumber
    {
      get { return _sequenceNumber; }
      set
      {
        if(value != _sequenceNumber)
        { 
          _sequenceNumber = value;
          propertyChanged("SequenceNumber");
        }
      }
    }
    //----------------------------------


    #region Zugehöriges Businessobjekt
    /// <summary>
    /// Verknüpftes Objekt
    /// </summary>
    [LinkedObjectProperty(typeof(QueryEntity), "SavedLstObj")]
    public virtual QueryEntity QueryObj
		{
			get
			{
			 	// A query set through the setter wins over a database lookup until Save or
			 	// ClearCacheQueryObj clears the cache.
			 	if(cacheQueryObj.Count > 0)
			 	{
					return (QueryEntity) cacheQueryObj[0];
				}

        // Without a cached object, every read runs a new lookup by QueryID; the result is not
        // cached.
        return QueryDAC.Instance.FindByPrimaryKey(Database, this.QueryID);
			}
			set
			{
				// Null is rejected because QueryID is non-nullable; the ID itself is only copied
				// from this object during Save.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "QueryID"));
				}
				cacheQueryObj.Clear();
      	cacheQueryObj.Add(value);
      }
    }
    #endregion

    #region Zugehörige Businessobjekte als Liste zurückgeben
    private BusinessObjectsList<QueryEntity> _cacheQueryLstObj;
    /// <summary>
		/// Gibt alle verknüpften Objekte zurück
		/// </summary>
    [LinkedObjectProperty(typeof(QueryEntity), "SavedObj")]
    public virtual BusinessObjectsList<QueryEntity> QueryLstObj
		{
			get
			{
        // The list loads once per cache lifetime and only when a database is attached; with no
        // database an empty, unloaded list is returned.
        if (Database != null && !cacheQueryLstObj.IsLoaded)
				{
          List<QueryEntity> list = new List<QueryEntity>();
          // Looks up queries whose DefaultDfsSavedID points to this saved filter.
          list = QueryDAC.Instance.FindByDefaultDfsSavedID(Database, this.SavedID);
					cacheQueryLstObj.LoadList(list);
				}
				return cacheQueryLstObj;
			}
		}

    /// <summary>
    /// Lazily created so every access path shares one list instance.
    /// </summary>
    private BusinessObjectsList<QueryEntity> cacheQueryLstObj
    {
      get
      {
        if (this._cacheQueryLstObj == null)
        {
          this._cacheQueryLstObj = new BusinessObjectsList<QueryEntity>(this);
        }
        return this._cacheQueryLstObj;
      }
    }
    
    /// <summary>
    /// Liste (Proxy) löschen und das Init-Flag zurücksetzen
    /// </summary>
    public void ClearCacheQueryLstObj()
    {
      cacheQueryLstObj.Clear();
      cacheQueryLstObj.IsLoaded = false;
    }
    //------------------------
    private BusinessObjectsList<SavedFieldEntity> _cacheSavedFieldLstObj;
    /// <summary>
		/// Gibt alle verknüpften Objekte zurück
		/// </summary>
    [LinkedObjectProperty(typeof(SavedFieldEntity), "SavedObj")]
    public virtual BusinessObjectsList<SavedFieldEntity> SavedFieldLstObj
		{
			get
			{
        if (Database != null && !cacheSavedFieldLstObj.IsLoaded)
				{
          List<SavedFieldEntity> list = new List<SavedFieldEntity>();
          list = SavedFieldDAC.Instance.FindBySavedID(Database, this.SavedID);
					cacheSavedFieldLstObj.LoadList(list);
				}
				return cacheSavedFieldLstObj;
			}
		}

    private BusinessObjectsList<SavedFieldEntity> cacheSavedFieldLstObj
    {
      get
      {
        if (this._cacheSavedFieldLstObj == null)
        {
          this._cacheSavedFieldLstObj = new BusinessObjectsList<SavedFieldEntity>(this);
        }
        return this._cacheSavedFieldLstObj;
      }
    }
    
    /// <summary>
    /// Liste (Proxy) löschen und das Init-Flag zurücksetzen
    /// </summary>
    public void ClearCacheSavedFieldLstObj()
    {
      cacheSavedFieldLstObj.Clear();
      cacheSavedFieldLstObj.IsLoaded = false;
    }
    //------------------------
    private BusinessObjectsList<SavedUserDefaultEntity> _cacheSavedUserDefaultLstObj;
    /// <summary>
		/// Gibt alle verknüpften Objekte zurück
		/// </summary>
    [LinkedObjectProperty(typeof(SavedUserDefaultEntity), "SavedObj")]
    public virtual BusinessObjectsList<SavedUserDefaultEntity> SavedUserDefaultLstObj
		{
			get
			{
        if (Database != null && !cacheSavedUserDefaultLstObj.IsLoaded)
				{
          List<SavedUserDefaultEntity> list = new List<SavedUserDefaultEntity>();
          list = SavedUserDefaultDAC.Instance.FindBySavedID(Database, this.SavedID);
					cacheSavedUserDefaultLstObj.LoadList(list);
				}
				return cacheSavedUserDefaultLstObj;
			}
		}

    private BusinessObjectsList<SavedUserDefaultEntity> cacheSavedUserDefaultLstObj
    {
      get
      {
        if (this._cacheSavedUserDefaultLstObj == null)
        {
          this._cacheSavedUserDefaultLstObj = new BusinessObjectsList<SavedUserDefaultEntity>(this);
        }
        return this._cacheSavedUserDefaultLstObj;
      }
    }
    
    /// <summary>
    /// Liste (Proxy) löschen und das Init-Flag zurücksetzen
    /// </summary>
    public void ClearCacheSavedUserDefaultLstObj()
    {
      cacheSavedUserDefaultLstObj.Clear();
      cacheSavedUserDefaultLstObj.IsLoaded = false;
    }
    //------------------------
    private BusinessObjectsList<QueryEntity> _cacheQueryObj;
    /// <summary>
    /// Gibt alle verknüpften Objekte zurück
    /// </summary>
    private BusinessObjectsList<QueryEntity> cacheQueryObj
    {
      get
      {
        if (this._cacheQueryObj == null)
        {
          this._cacheQueryObj = new BusinessObjectsList<QueryEntity>(this);
        }
        return this._cacheQueryObj;
      }
    }
    /// <summary>
    /// Liste (Proxy) löschen und das Init-Flag zurücksetzen
    /// </summary>
    public void ClearCacheQueryObj()
    {
      cacheQueryObj.Clear();
      cacheQueryObj.IsLoaded = false;
    }


    #endregion
		#endregion

    #region Add Verknüpfungsmehode(n)
    /// <summary>
    /// Hinzufügen einer Zeile (QueryEntity) zu Liste
    /// </summary>
    public virtual QueryEntity AddToQueryLstObj(QueryEntity _query)
    {
      // The child's foreign key is set at once; IsLoaded = true then stops a later get from
      // overwriting the added entry with a database reload.
      _query.DefaultDfsSavedID = SavedID;
      cacheQueryLstObj.Add(_query);
      cacheQueryLstObj.IsLoaded = true;
      return _query;
    }
    //----------------------------------
    /// <summary>
    /// Hinzufügen einer Zeile (SavedFieldEntity) zu Liste
    /// </summary>
    public virtual SavedFieldEntity AddToSavedFieldLstObj(SavedFieldEntity _savedField)
    {
      _savedField.SavedID = SavedID;
      cacheSavedFieldLstObj.Add(_savedField);
      cacheSavedFieldLstObj.IsLoaded = true;
      return _savedField;
    }
    //----------------------------------
    /// <summary>
    /// Hinzufügen einer Zeile (SavedUserDefaultEntity) zu Liste
    /// </summary>
    public virtual SavedUserDefaultEntity AddToSavedUserDefaultLstObj(SavedUserDefaultEntity _savedUserDefault)
    {
      _savedUserDefault.SavedID = SavedID;
      cacheSavedUserDefaultLstObj.Add(_savedUserDefault);
      cacheSavedUserDefaultLstObj.IsLoaded = true;
      return _savedUserDefault;
    }
    #endregion
    
    #region Database Methods
		
    /// <param name="delete">von extern aufgerufen und es soll gelöscht werden</param>
    /// <param name="recursiveDelete">true wenn Objekt gelöscht werden soll, ansonsten werden nur die Verknüpfungen auf 0 gesetzt</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// ToArray takes a snapshot because Save or Delete on a child can change the work list
			// during the loop.
			foreach (QueryEntity childrenObject in cacheQueryLstObj.WorkList.ToArray())
			{
				// The key is set again before saving, so children added before SavedID changed
				// still point to this object.
				childrenObject.DefaultDfsSavedID = this.SavedID;
        // The child saves on this object's database, so it joins the same transaction; afterwards
        // it is moved back to the root database.
        childrenObject.Database = Database;
        childrenObject.ClearCacheSavedObj();

				// With delete set but recursiveDelete false, children are still saved with the key
				// set again and are not deleted.
				if (delete)
				{
					if (recursiveDelete)
					{
        		childrenObject.Delete();
					}
				}
				childrenObject.Save();
        childrenObject.Database = childrenObject.Database.RootDatabase;
			}
      // After saving, the cache is emptied and marked unloaded, so the next access reads the
      // persisted rows again.
      cacheQueryLstObj.ClearComplete();
			cacheQueryLstObj.IsLoaded = false;
			propertyChanged("QueryLstObj", false);

			foreach (SavedFieldEntity childrenObject in cacheSavedFieldLstObj.WorkList.ToArray())
			{
				childrenObject.SavedID = this.SavedID;
        childrenObject.Database = Database;
        childrenObject.ClearCacheSavedObj();

				if (delete)
				{
					if (recursiveDelete)
					{
        		childrenObject.Delete();
					}
				}
				childrenObject.Save();
        childrenObject.Database = childrenObject.Database.RootDatabase;
			}
      cacheSavedFieldLstObj.ClearComplete();
			cacheSavedFieldLstObj.IsLoaded = false;
			propertyChanged("SavedFieldLstObj", false);

			foreach (SavedUserDefaultEntity childrenObject in cacheSavedUserDefaultLstObj.WorkList.ToArray())
			{
				childrenObject.SavedID = this.SavedID;
        childrenObject.Database = Database;
        childrenObject.ClearCacheSavedObj();

				if (delete)
				{
					if (recursiveDelete)
					{
        		childrenObject.Delete();
					}
				}
				childrenObject.Save();
        childrenObject.Database = childrenObject.Database.RootDatabase;
			}
      cacheSavedUserDefaultLstObj.ClearComplete();
			cacheSavedUserDefaultLstObj.IsLoaded = false;
			propertyChanged("SavedUserDefaultLstObj", false);

			// Base children are saved after this type's three lists.
			base.SaveChilds(delete, recursiveDelete);
		}


    /// <summary>
    /// Save, falls OnlyValidating auf true steht werden nur alle CanBe... Properties der Objekte überprüft
    /// </summary>
    public override void Save()
    {
      // The foreign key is taken from a query set through QueryObj before saving; if several were
      // set, the last one wins.
      foreach (QueryEntity parentObject in cacheQueryObj.WorkList.ToArray())
			{
				this.QueryID = parentObject.QueryID;
      }
      // During a validation-only run the cached parent is kept, so the real Save that follows can
      // still read its QueryID.
      if (! this.OnlyValidating)
      {
      	cacheQueryObj.ClearComplete();
				cacheQueryObj.IsLoaded = false;
				propertyChanged("QueryObj", false);
      }


      base.Save();
    }

    /// <summary>
    /// Alle Listen in denen noch nix passiert ist löschen, um Speicher freizugeben
    /// </summary>
    public override void ResetAllLists()
    {
			// The backing fields are checked so no list is created only to be cleared.
			if (_cacheQueryObj != null)
			{
				cacheQueryObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheQueryLstObj != null)
			{
				cacheQueryLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheSavedFieldLstObj != null)
			{
				cacheSavedFieldLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheSavedUserDefaultLstObj != null)
			{
				cacheSavedUserDefaultLstObj.ClearIfNothingIsAddedOrDeleted();
			}

      base.ResetAllLists();
    }

    /// <summary>
    /// Gibt den aktuellen Zustand zurück
    /// </summary>
    public override bool UndoChanges()
    {
      bool stateOKList;
			// The linked caches are dropped before the base undo restores fields, so nothing stays
			// cached under the old keys.
			cacheQueryObj.ClearComplete();
			cacheQueryObj.IsLoaded = false;
			cacheQueryLstObj.ClearComplete();
			cacheQueryLstObj.IsLoaded = false;
			cacheSavedFieldLstObj.ClearComplete();
			cacheSavedFieldLstObj.IsLoaded = false;
			cacheSavedUserDefaultLstObj.ClearComplete();
			cacheSavedUserDefaultLstObj.IsLoaded = false;

      stateOKList = base.UndoChanges();
      return stateOKList;
    }


		#endregion
    
   
    #region Generell
    /// <summary>
		/// Kopiert alle Objekt-Felder aus Object in dieses Objekt.
		/// </summary>
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      // Throws InvalidCastException if the source is not a SavedEntityBase.
      SavedEntityBase _saved = (SavedEntityBase)abstractBusinessObject;
      this._savedID = _saved._savedID;
      this._queryID = _saved._queryID;
      this._title = _saved._title;
      this._isActive = _saved._isActive;
      this._isSystem = _saved._isSystem;
      this._userData = _saved._userData;
      this._sequenceNumber = _saved._sequenceNumber;
			
			// The base copy may change the object state, so the state is then taken from the
			// source explicitly.
			base.CopyFrom(abstractBusinessObject);
      this._objectState = _saved._objectState;
    }


   	#endregion
   
		#region Zugriff auf einzelne Felder über Feldname
		/// <summary>
		/// Zugriff auf Felder über Feldname (case sensitiv!)
		/// </summary>
		public override Object GetPropertyValue(string propertyName)
		{
			// Names are case sensitive; unknown names go to the base class. QueryObj can be read
			// here but not set.
			switch (propertyName)
			{
				case "SavedID" :
					return this.SavedID;

				case "QueryID" :
					return this.QueryID;

				case "Title" :
					return this.Title;

				case "IsActive" :
					return this.IsActive;

				case "IsSystem" :
					return this.IsSystem;

				case "UserData" :
					return this.UserData;

				case "SequenceNumber" :
					return this.SequenceNumber;

				case "QueryObj" :
					return this.QueryObj;

				default :
					return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// Zugriff auf Felder über Feldname (case sensitiv!)
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "SavedID" :
					// The value must be exactly the boxed type; a wrong type throws
					// InvalidCastException, and null throws NullReferenceException for value
					// types.
					this.SavedID = (System.Guid)value;
					break;

				case "QueryID" :
					this.QueryID = (System.Guid)value;
					break;

				case "Title" :
					this.Title = (System.String)value;
					break;

				case "IsActive" :
					this.IsActive = (System.Boolean)value;
					break;

				case "IsSystem" :
					this.IsSystem = (System.Boolean)value;
					break;

				case "UserData" :
					this.UserData = (System.String)value;
					break;

				case "SequenceNumber" :
					this.SequenceNumber = (System.Int32)value;
					break;

				default :
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
  }
}
