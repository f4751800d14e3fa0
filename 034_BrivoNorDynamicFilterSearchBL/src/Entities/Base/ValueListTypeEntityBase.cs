/*
 * Maps a row of the Dfs ValueListType table onto an entity with a Guid key and a required Name of
 * at most 100 characters, and owns a lazily loaded list of its ValueListEntity children. The child
 * list is filled on first read through ValueListDAC.Instance.FindByValueListTypeID, using this
 * entity's Database and key. AddToValueListLstObj, SaveChilds, ResetAllLists and UndoChanges all
 * work on that one cached list. On save, SaveChilds stamps each pending child with this key and
 * database, saves it, and then marks the list unloaded so the next read queries again.
 */
using System;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.ComponentModel;
using BrivoNor.Businessobjects.Exceptions;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	/// <summary>
	/// Die Basisklasse realisiert die GeschäftsObjektKapsel der Klasse 
  /// ValueListType für die gleichnamige Tabelle. 
	/// Ihre abgeleitete Klasse ValueListTypeEntity stellt die Klasse 
  /// öffentlich zur Verfügung ist von aussen änderbar.
	/// </summary>
  [PersistToTable("Dfs", "ValueListType")]
	[Serializable()]
	public abstract class ValueListTypeEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
	{
		#region genererator default constructors
  	public ValueListTypeEntityBase()
		{}
  
		public ValueListTypeEntityBase(Database database)	: base(database)
		{}

		public ValueListTypeEntityBase(bool loadingFromDatabase, Database database)	: base(loadingFromDatabase, database)
		{}
		#endregion

		/// <summary>
		/// base.CopyFrom runs the base class implementation, not this class's override, so
		/// _valueListTypeID and _name are not copied here; the object state saved before the call
		/// is put back, so the new instance keeps its own state.
		/// </summary>
		public ValueListTypeEntityBase(DynamicFilterSearchBaseEntity _valueListType)	: base(_valueListType)
		{
			EObjectState os = _objectState;
			base.CopyFrom(_valueListType);
			_objectState = os;
		}
  
		public ValueListTypeEntityBase(Database database, Guid valueListTypeID, string name)	: base(database)
		{
			_valueListTypeID = valueListTypeID;
			_name = name;
		}

		public ValueListTypeEntityBase(bool loadingFromDatabase, Database database, Guid valueListTypeID, string name)	: base(loadingFromDatabase, database)
		{
			_valueListTypeID = valueListTypeID;
			_name = name;
		}

    #region Initialization

    /// <summary>
    /// Setzt Membervariablen auf ihre Default-Werte nach dem Anlegen eines neuen Businessobjects
    /// </summary>
    protected override void initializeNewObject()
    {
      // A new object gets a fresh Guid key and an empty name, which passes the Name setter's
      // not-null rule, before the base class runs its own defaults.
      _valueListTypeID = Guid.NewGuid();
      _name = "";
      base.initializeNewObject();
    }

    /// <summary>
    /// Setzt Membervariablen auf ihre Default-Werte nach dem Laden eine Businessobjects von der Datenbank
    /// </summary>
    protected override void initialize()
    {
      base.initialize();
    }

    #endregion

    #region Member-Variables

    private Guid _valueListTypeID;

    private string _name;

    #endregion

    #region Declaration of PrimaryKey

		public override object PrimaryKey
		{
			get { return _valueListTypeID; }
			// Assigns through the ValueListTypeID property so that a change raises a notification;
			// a value that is not a Guid fails the cast with an InvalidCastException.
			set { ValueListTypeID = (Guid)value; }
		}

    #endregion

    #region Public Properties
    #region ValueListTypeID

    /// <summary>
		/// Property for accessing the PrimaryKey of the object
    /// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual Guid ValueListTypeID
    {
			get { return _valueListTypeID; }
      set
      {
				if (value != _valueListTypeID)
				{
					_valueListTypeID = value;
					propertyChanged("ValueListTypeID");
				}
      }
    }

    #endregion
    #region Name

    /// <summary>
    /// Zugriff auf Attribut Name
    /// </summary>
    [Persist(FieldLength = 100, Nullable = false)]
    public virtual string Name
    {
      get { return _name; }
      set
      {
        // Check Nullable
        if (value == null)
          throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));

				// Check field length
				if (value != null && value.Length > 100)
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));

        if (value != _name)
        {
          _name = value;
          propertyChanged("Name"); // NotifyPropertyChanged
        }
      }
    }
    #endregion
    #endregion
    #region Handling of Transient Lists

    #region LF get-property for Collection of ValueListEntity
    /// <summary>
    /// Zugriff auf die Liste aller Kind-Objekte vom Typ ValueListEntity (OIDX)
    /// </summary>
    [LinkedObjectProperty(typeof(ValueListEntity), "ValueListTypeObj")]
    public virtual BrivoNor.Businessobjects.BusinessObjectsList<ValueListEntity> ValueListLstObj
    {
      get
      {
        // Without a Database the cached list is returned as it stands; once IsLoaded is set, no
        // further query runs until the cache is cleared.
        if (Database != null && !cacheValueListLstObj.IsLoaded)
        {
          List<ValueListEntity> lst = new List<ValueListEntity>();
          lst = BrivoNor.DynamicFilterSearch.BL.DAC.ValueListDAC.Instance.FindByValueListTypeID(Database, ValueListTypeID);
          cacheValueListLstObj.LoadList(lst);
        }
        return cacheValueListLstObj;
      }
    }
    #endregion

    #region Member variable for Cache of ValueListLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<ValueListEntity> cacheValueListLstObj
    {
      get
      {
				// The list is created on first use with this entity as its owner, so callers of
				// cacheValueListLstObj never see null.
				if (_cacheValueListLstObj == null)
				{
					_cacheValueListLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<ValueListEntity>(this);
				}
				return _cacheValueListLstObj;
      }
    }
		private BrivoNor.Businessobjects.BusinessObjectsList<ValueListEntity> _cacheValueListLstObj;
    #endregion

    #region Public ClearCache method
    /// <summary>
    /// Signalisiert, daß die Listen wiedergelesen
    /// werden sollen.
    /// </summary>
    public void ClearCacheValueListLstObj()
    {
      cacheValueListLstObj.Clear();
      cacheValueListLstObj.IsLoaded = false;
    }
    #endregion

    #region Method to add an ValueListEntity
    /// <summary>
    /// Fügt einen ValueListEntity zur Liste hinzu.
    /// </summary>
    public virtual ValueListEntity AddToValueListLstObj(ValueListEntity _valueList)
    {
      // The child takes this entity's key as its foreign key, and the list is marked loaded, so a
      // later ValueListLstObj read will not query the database.
      _valueList.ValueListTypeID = ValueListTypeID;
      cacheValueListLstObj.Add(_valueList);
      cacheValueListLstObj.IsLoaded = true;
      return _valueList;
    }
    #endregion

    #region Add Childs on Save
    protected override void SaveChilds(bool delete, bool recursiveDelete)
    { 
      // Loops over an array copy of WorkList, so changes the list goes through while its children
      // are saved do not upset the loop.
      ValueListEntity[] valueListToSave = cacheValueListLstObj.WorkList.ToArray();
      foreach (ValueListEntity _valueList in valueListToSave)
      {
        _valueList.ValueListTypeID = ValueListTypeID;

        // Each child saves against this entity's database and is switched back to that database's
        // RootDatabase afterwards; its cached parent reference is dropped so it is read again.
        _valueList.Database = Database;
        _valueList.ClearCacheValueListTypeObj();
        // A child is deleted only when both delete and recursiveDelete are true; in every case it
        // is then saved, so a deletion is written in the same pass.
        if (delete)
        {
          if (recursiveDelete)
						_valueList.Delete();
				}
        _valueList.Save();
        _valueList.Database = _valueList.Database.RootDatabase;
      }
      // After the children are saved, the cache is emptied and marked unloaded, so the next read
      // fetches the saved rows from the database.
      cacheValueListLstObj.ClearComplete();
      cacheValueListLstObj.IsLoaded = false;
      propertyChanged("ValueListLstObj", false);
      base.SaveChilds(delete, recursiveDelete);
    }
    #endregion
    #endregion

    #region Save/Undo/Reset
    public override void Save()
    {
      base.Save();
    }

    #region ResetAllLists
    public override void ResetAllLists()
    {
			// Uses the backing field, so an entity whose list was never touched does not create an
			// empty one just to reset it.
			if (_cacheValueListLstObj != null)
			{
				cacheValueListLstObj.ClearIfNothingIsAddedOrDeleted();
			}
      base.ResetAllLists();
    }
    #endregion

    #region Undo changes
    public override bool UndoChanges()
    {
      // Pending child additions and removals are dropped along with the cached list before the
      // base undo runs.
      cacheValueListLstObj.ClearComplete();
      cacheValueListLstObj.IsLoaded = false;
      return base.UndoChanges();
    }
    #endregion
    #endregion

    #region copy method

    /// <summary>
    /// Kopiert die Werte des übergebenen Businessobjects in diese Instanz
    /// </summary>
    public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
    {
      // The cast throws if the source is not a ValueListTypeEntityBase. The copy also takes the
      // source's object state, unlike the copy constructor, which keeps its own.
      ValueListTypeEntityBase cricketForm = (ValueListTypeEntityBase)abstractBusinessObject;
      _valueListTypeID = cricketForm._valueListTypeID;
      _name = cricketForm._name;

			base.CopyFrom(abstractBusinessObject);
			_objectState = cricketForm._objectState;
		}
    #endregion

		#region Generic Get/Set methods
		public override object GetPropertyValue(string propertyName)
		{
			// Names other than ValueListTypeID and Name go to the base class, so inherited
			// properties stay reachable by name.
			switch (propertyName)
			{
				case "ValueListTypeID" : return ValueListTypeID;
				case "Name" : return Name;
				default:
					return base.GetPropertyValue(propertyName);	
			}
		}
		
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Setting by name goes through the typed properties, so the Name checks and change
			// notifications apply; a value of the wrong type fails the cast.
			switch (propertyName)
			{
				case "ValueListTypeID" : ValueListTypeID = (Guid)value; break;
				case "Name" : Name = (string)value; break;
				default:
					base.SetPropertyValue(propertyName, value);	
					break;
			}
		}
		#endregion
	}
}
