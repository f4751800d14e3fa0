using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using System.ComponentModel;
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
  #region DatabaseStateEntity

  /// <summary>
  /// Business-Klasse, um DatabaseState-Daten zu speichern und zu laden.
  /// </summary>
  [Serializable]
	[PersistToTable("Dms", "DatabaseState")]
	public abstract class DatabaseStateEntityBase : DmsBaseEntity, INotifyPropertyChanged 
	{
		#region Attributes (Members)
		private Int32 _databaseStateID;
		private String _name;
		private String _title;
		private Int32 _color;
		private Boolean _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		
		/// <summary>Cachevariable</summary>
		private BusinessObjectsList<DatabaseEntity> _cacheDatabaseLstObj;

        #endregion

		#region Constructors

    /// <summary>
    /// Constructor for DatabaseStateEntity.
    /// </summary>
	  public DatabaseStateEntityBase()
	  {
	  }

    /// <summary>
    /// Initializes a new instance of the DatabaseStateEntityBase class.
		/// </summary>
		public DatabaseStateEntityBase(Database database)
			: base(database)
		{

		}

    /// <summary>
    /// Constructor for DatabaseStateEntity.
    /// </summary>
    /// <param name="loadingFromDatabase"></param>
    /// <param name="database"></param>
    public DatabaseStateEntityBase(Boolean loadingFromDatabase, Database database)
      : base(loadingFromDatabase, database)
    {
    }

		/// <summary>
		/// Initializes a new instance of the DatabaseState class, and copies all
		/// values from the given object. The new Object has no Object-ID.
		/// If you have copied a Database-Object, make shure to clear the unique
		/// column fields. (ObjectPI_NO)
		/// </summary>
		public DatabaseStateEntityBase(DmsBaseEntity _databaseState)
			: base(_databaseState)
		{
			// The object state is saved first because CopyFrom takes over the source's state,
			// while a copy should keep the state of a new object.
			EObjectState lastState = _objectState;
      base.CopyFrom(_databaseState);
			_objectState = lastState;
		}

		/// <summary>
		/// Initializes a new instance of the DatabaseStateEntity class,
		/// initializes all properties with the values given as parameters.
		/// </summary>
    public DatabaseStateEntityBase(Database database, String name, String title, Int32 color, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			_name = name;
			_title = title;
			_color = color;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

    /// <summary>
    /// Initializes a new instance of the DatabaseStateEntity class,
    /// initializes all properties with the values given as parameters.
    /// </summary>
    public DatabaseStateEntityBase(Boolean loadingFromDatabase, Database database, Int32 databaseStateID, String name, String title, Int32 color, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
      : base(loadingFromDatabase, database)
    {
      _databaseStateID = databaseStateID;
      _name = name;
      _title = title;
      _color = color;
      _objectIsDeleted = objectIsDeleted;
      _objectCreatedDateTime = objectCreatedDateTime;
      _objectCreatedUserID = objectCreatedUserID;
      _objectChangedDateTime = objectChangedDateTime;
      _objectChangedUserID = objectChangedUserID;
    }
		#endregion //"Constructors"

		/// <summary>
		/// Initializes all Properties to the default values.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Name is set to "" because the column is not nullable and the setter refuses null;
			// Title stays null, and Save fills it in from Name.
			this._name = "";
			base.initializeNewObject();
		}

		/// <summary>
		/// Initializes all injected attributes or lists.
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#region Properties

		/// <summary>
		/// ************************************
		/// Property: PrimaryKey *PK*
		/// mLastMaxID * }
		/// ************************************
		/// </summary>
		/// <returns></returns>
		public override object PrimaryKey
		{
			get { return _databaseStateID; }
			// Goes through the DatabaseStateID setter so that the change events are raised; a
			// value that is not an Int32 throws InvalidCastException.
			set { this.DatabaseStateID = (Int32)value; }
		}

		/// <summary>
		/// ************************************
		/// Property: DatabaseStateID *PK*
		/// Primary Key
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[PrimaryKeyAutovalue(Nullable = false, FieldLength = 0)]
		public virtual Int32 DatabaseStateID
		{
			get
			{
				return _databaseStateID;
			}
			set
			{
				if (value != _databaseStateID)
				{
					this.raiseBeforePropertyChanged("DatabaseStateID");
					_databaseStateID = value;
					this.propertyChanged("DatabaseStateID");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: Name
		/// Name
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 100)]
    public virtual String Name
		{
			get
			{
				return _name;
			}
			set
			{
				// Null is refused before the length check, so a null Name throws
				// NullNotAllowedException rather than a FieldLengthException.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				// The limit of 100 matches FieldLength in the Persist attribute; both have to be
				// changed together.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				}
				// Assigning an unchanged value raises no events and so does not mark the object as
				// changed.
				if (value != _name)
				{
					this.raiseBeforePropertyChanged("Name");
					_name = value;
					this.propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: Title
		/// Title
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = true, FieldLength = 200)]
		public virtual String Title
		{
			get
			{
				return _title;
			}
			set
			{
				// Title may be null (Nullable = true); only its length is limited, to 200
				// characters.
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
				}
				if (value != _title)
				{
					this.raiseBeforePropertyChanged("Title");
					_title = value;
					this.propertyChanged("Title");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: Color
		/// Color
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0)]
		public virtual Int32 Color
		{
			get
			{
				return _color;
			}
			set
			{
				if (value != _color)
				{
					this.raiseBeforePropertyChanged("Color");
					_color = value;
					this.propertyChanged("Color");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: ObjectIsDeleted
		/// Object is deleted
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0)]
		public virtual Boolean ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value != _objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: ObjectCreatedDateTime
		/// Object Created DateTime
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value != _objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: ObjectCreatedUserID
		/// Object Created UserID
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value != _objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: ObjectChangedDateTime
		/// Object Changed DateTime
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0, IsUsedForSyncHashGeneration = false, IgnoreForOptimisticConcurrency = true)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value != _objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// ************************************
		/// Property: ObjectChangedUserID
		/// Object Changed UserID
		/// ************************************
		/// </summary>
		/// <returns></returns>
		[Persist(Nullable = false, FieldLength = 0, IsUsedForSyncHashGeneration = false, IgnoreForOptimisticConcurrency = true)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value != _objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}

		#endregion
		#region LinkedObjects

		/// <summary>
		/// Methode zum Finden einer View db_DatabaseState
		/// </summary>
		[LinkedObjectProperty(typeof(DatabaseEntity), "DatabaseStateObj")]
		public virtual BusinessObjectsList<DatabaseEntity> DatabaseLstObj
		{
			get
			{
				// The list is loaded only once and only while a Database is set; without one, the
				// cache is returned as it is, which can be an empty list.
				if (Database != null && !this.cacheDatabaseLstObj.IsLoaded)
				{
					List<DatabaseEntity> work = new List<DatabaseEntity>();
					// The new List created above is replaced by the result of this call right
					// away.
					work = DatabaseDAC.Instance.FindByDatabaseStateID(Database, DatabaseStateID);
					cacheDatabaseLstObj.LoadList(work);
				}
				return this.cacheDatabaseLstObj;
			}
		}
		/// <summary>
		/// Cache-Liste für die Children
		/// </summary>
		private BusinessObjectsList<DatabaseEntity> cacheDatabaseLstObj
		{

			get
			{
				//wenn der cache noch nicht gesetzt wurde, wird er jetzt erstellt
				if (_cacheDatabaseLstObj == null)
				{
					// Created on first access with this object as parent; before that the private
					// field is null, which ResetAllLists checks for.
					this._cacheDatabaseLstObj = new BusinessObjectsList<DatabaseEntity>(this);
				}
				return _cacheDatabaseLstObj;
			}
		}

		/// <summary>
		/// Die Cacheliste komplett löschen
		/// </summary>
		public void ClearCacheDatabaseLstObj()
		{
			this.cacheDatabaseLstObj.Clear();
			this.cacheDatabaseLstObj.IsLoaded = false;
		}


		/// <summary>
		/// Fügt ein Objekt in die Liste ein und liefert das Objekt zurück
		/// </summary>
		public virtual DatabaseEntity AddToDatabaseLstObj(DatabaseEntity _database)
		{
			// The child takes over the current ID; for a state that has not been saved yet,
			// SaveChilds overwrites it again with the final ID.
			_database.DatabaseStateID = this.DatabaseStateID;
			this.cacheDatabaseLstObj.Add(_database);
			// Marking the list as loaded keeps the next getter call from reloading it from the
			// database, which would discard the added object.
			cacheDatabaseLstObj.IsLoaded = true;
			return _database;
		}
		#endregion

		/// <summary>
		/// Save all child cache objects to Database
		/// </summary>
		/// <param name="delete">true, if Object is deleted</param>
		/// <param name="recursiveDelete">true, if call delete methods of childs too</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// A copy of the work list is iterated because saving a child can change the list.
			DatabaseEntity[] work = this.cacheDatabaseLstObj.WorkList.ToArray();
			foreach (DatabaseEntity childObj in work)
			{
				// The ID is assigned only at this point, because for a new state it is known only
				// after the state's own insert.
				childObj.DatabaseStateID = this.DatabaseStateID;
				childObj.Database = this.Database; 
				// The child's cached reference back to this state is cleared, so that it does not
				// refer to an old instance after saving.
				childObj.ClearCacheDatabaseStateObj();
				if (delete)
				{
					// A child is deleted only when the delete is recursive; otherwise it is just
					// saved with the ID of this state.
					if (recursiveDelete)
						childObj.Delete();
				}
				childObj.Save();
				// After saving, the child is detached from this transaction and attached to the
				// root database again.
				childObj.Database = childObj.Database.RootDatabase;
			}
			// After saving, the cache is emptied completely, so the next read loads the stored
			// state from the database again.
			cacheDatabaseLstObj.ClearComplete();
			cacheDatabaseLstObj.IsLoaded = false;
			this.propertyChanged("DatabaseLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Save the current state of the object.
		/// </summary>
		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			if (this._cacheDatabaseLstObj != null)
			{
				// Only a list that has already been created is reset, and pending additions or
				// deletions are kept.
				this.cacheDatabaseLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		#region Methoden

		/// <summary>
		/// ************************************
		/// UndoChanges
		/// Mehode wird beim Zurücksetzen von Änderungen aufgerufen 
		/// und muss von der abgeleiten Klasse überschrieben werden.
		/// Dies ist notwenig um gelesene Ressourcen,die im Objekt 
		/// anstatt in einer DB-Tabelle verwaltet werden, wieder zurückzusetzen.
		/// ************************************
		/// </summary>
		/// <returns></returns>
		public override Boolean UndoChanges()
		{
			//alle Listen leeren, auch die, die vorher leer waren.
      this.cacheDatabaseLstObj.ClearComplete();
			// The children are discarded in every case, even if the list was empty before, and are
			// reloaded on the next access.
			this.cacheDatabaseLstObj.IsLoaded = false;


			return base.UndoChanges();
		}

		#endregion Methoden

		/// <summary>
		/// Copies the Values from the given object into the working properties
		/// of our instance. Doesn't overtake the ObjectState.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source that is not a DatabaseStateEntityBase throws InvalidCastException.
			DatabaseStateEntityBase _databaseState = (DatabaseStateEntityBase)abstractBusinessObject;
      this._databaseStateID = _databaseState._databaseStateID;
      this._name = _databaseState._name;
      this._title = _databaseState._title;
      this._color = _databaseState._color;
      this._objectIsDeleted = _databaseState._objectIsDeleted;
      this._objectCreatedDateTime = _databaseState._objectCreatedDateTime;
      this._objectCreatedUserID = _databaseState._objectCreatedUserID;
      this._objectChangedDateTime = _databaseState._objectChangedDateTime;
      this._objectChangedUserID = _databaseState._objectChangedUserID;
		  base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the source's object state is what remains in the end.
			this._objectState = _databaseState._objectState;
		}


		/// <summary>
    /// Liefert die Werte aus den Properties zurück.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public override Object GetPropertyValue(String propertyName)
    {
      switch (propertyName)
      {
        case "DatabaseStateID":
          return this.DatabaseStateID;
        case "Name":
          return this.Name;
        case "Title":
          return this.Title;
        case "Color":
          return this.Color;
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
        default:
          // Unknown names are passed on to the base class; names are matched exactly, including
          // case.
          return base.GetPropertyValue(propertyName);
      }
    }

    /// <summary>
    /// Setzt die Werte in die Properties.
    /// Mit diesem Mechanismus ist es möglich,
    /// einheitlich Unittest für alle Entities 
    /// mit generischen Methoden zu schreiben.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    public override void SetPropertyValue(String propertyName, Object value)
    {
      switch (propertyName)
      {
        case "DatabaseStateID":
          // The values are cast directly, so a wrong type throws InvalidCastException, and null
          // throws NullReferenceException for value types.
          this.DatabaseStateID = (Int32)value;
          break;
        case "Name":
          this.Name = (String)value;
          break;
        case "Title":
          this.Title = (String)value;
          break;
        case "Color":
          this.Color = (Int32)value;
          break;
        case "ObjectIsDeleted":
          this.ObjectIsDeleted = (Boolean)value;
          break;
        case "ObjectCreatedDateTime":
          this.ObjectCreatedDateTime = (DateTime)value;
          break;
        case "ObjectCreatedUserID":
          this.ObjectCreatedUserID = (Guid)value;
          break;
        case "ObjectChangedDateTime":
          this.ObjectChangedDateTime = (DateTime)value;
          break;
        case "ObjectChangedUserID":
          this.ObjectChangedUserID = (Guid)value;
          break;
        default:
          base.SetPropertyValue(propertyName, value);
          break;
      }
    }
  }
	#endregion
}
