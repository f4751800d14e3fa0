/*
 * Holds one row of the "Core"/"CfgLanguage" table for the business-object framework, with its
 * eight column values kept in private fields. Each value is reached through a property; the two
 * text properties are checked for null and for length. Any property that really changes is wrapped
 * in a raiseBeforePropertyChanged/propertyChanged pair. Tooltip child entities are kept in a list
 * that is created on first use and loaded from CfgControlTooltipDAC only when a Database is set.
 * SaveChilds writes that list out and then empties it. GetPropertyValue, SetPropertyValue and
 * CopyFrom give name-based and whole-object access to the same fields, and hand unknown names and
 * shared state to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base class for CfgLanguageEntity
	/// </summary>
	[Serializable()]
	[BrivoNor.Businessobjects.Attributes.PersistToTable("Core", "CfgLanguage")]
	public abstract class CfgLanguageEntityBase
		: BelmeVioBaseEntity, INotifyPropertyChanged
	{

		#region fields & properties

		/// <summary>
		/// Backing field for the key; both PrimaryKey and CfgLanguageID read it, so they always
		/// agree.
		/// </summary>
		private Int32 _cfgLanguageID;

		private string _name;

		private string _title;

		private Boolean _objectIsDeleted;

		private DateTime _objectCreatedDateTime;

		private Guid _objectCreatedUserID;

		private DateTime _objectChangedDateTime;

		private Guid _objectChangedUserID;

    /// <summary>
    /// Stays null until the cacheCfgControlTooltipLstObj property first reads it. ResetAllLists
    /// tests this field directly, so it does not create the list just to reset it.
    /// </summary>
    private BusinessObjectsList<CfgControlTooltipEntity> _cacheCfgControlTooltipLstObj;
		#endregion

    #region constructors

    public CfgLanguageEntityBase()
			: base()
		{
		}

		public CfgLanguageEntityBase(Database database) : base(database)
		{
		}

		public CfgLanguageEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The object state from the base constructor is saved before base.CopyFrom and written
		/// back after it, so copying the source does not change this object's state. The call goes
		/// straight to the base implementation, not to this class's CopyFrom override.
		/// </summary>
		public CfgLanguageEntityBase(
        BelmeVioBaseEntity _cfgLanguage)
			: base((BelmeVioBaseEntityBase)_cfgLanguage)
		{
			EObjectState saveState = _objectState;
			base.CopyFrom(_cfgLanguage);
			_objectState = saveState;
		}

		/// <summary>
		/// The fields are set directly instead of through the properties, so the null and length
		/// checks are skipped and no change events are raised.
		/// </summary>
		public CfgLanguageEntityBase(
      Database database,
      Int32 cfgLanguageID, 
			string name, 
			string title, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID)
			: base(database)
		{

			this._cfgLanguageID = cfgLanguageID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same as the constructor above, but it also passes loadingFromDatabase to the base.
		/// </summary>
		public CfgLanguageEntityBase(
      bool loadingFromDatabase, Database database,
      Int32 cfgLanguageID, 
			string name, 
			string title, 
			Boolean objectIsDeleted, 
			DateTime objectCreatedDateTime, 
			Guid objectCreatedUserID, 
			DateTime objectChangedDateTime, 
			Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{

			this._cfgLanguageID = cfgLanguageID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		#endregion

		#region initialize & Cloning

		/// <summary>
		/// The two non-nullable text columns start as empty strings, because their setters reject
		/// null. Both are set before the base initialization runs.
		/// </summary>
		protected override void initializeNewObject()
		{
      _name = ""; // set default-value
			_title = ""; // set default-value
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		} // initialize

		#endregion

		#region properties

		/// <summary>
		/// The setter casts to Int32 and goes through CfgLanguageID, so change events fire. A boxed
		/// value of another type, such as a long, throws InvalidCastException.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _cfgLanguageID;
			}

			set
			{
				CfgLanguageID = (Int32)value;
			}
		}

		[BrivoNor.Businessobjects.Attributes.PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Int32 CfgLanguageID
		{
			get
			{
				return _cfgLanguageID;
			}

			set
			{
				// Setting the value it already holds is a no-op, with no events and no change
				// tracking.
				if (value != _cfgLanguageID)
				{
          // raiseBeforePropertyChanged runs while the field still holds the old value;
          // propertyChanged runs after the new value is stored.
          raiseBeforePropertyChanged("CfgLanguageID");
          _cfgLanguageID = value;
					propertyChanged("CfgLanguageID");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 100, Nullable = false)]
		public virtual string Name
		{
			get
			{
				return _name;
			}

			set
			{
				// Null is rejected with NullNotAllowedException. Its message comes from the
				// "NOTNULLEXCEPTION" resource, filled in with the property name.
				if (value == null)
				{
          throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
        } // if

				// The limit matches FieldLength = 100 on the attribute: 100 characters are
				// accepted and 101 throw FieldLengthException.
				if (value != null && value.Length > 100)
				{
          throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
        } // if

				// String != compares by value, so assigning an equal but separate string raises no
				// events.
				if (value != _name)
				{
          raiseBeforePropertyChanged("Name");
          _name = value;
					propertyChanged("Name");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 100, Nullable = false)]
		public virtual string Title
		{
			get
			{
				return _title;
			}

			set
			{
				// Same null, length and no-op rules as Name, with "Title" in the messages.
				if (value == null)
				{
          throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
        } // if

				if (value != null && value.Length > 100)
				{
          throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
        } // if

				if (value != _title)
				{
          raiseBeforePropertyChanged("Title");
          _title = value;
					propertyChanged("Title");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false)]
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
          raiseBeforePropertyChanged("ObjectIsDeleted");
          _objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// The InsertValue attribute names "NowCalculator", and the value is left out of the sync
		/// hash. The changed-timestamp property below also carries SaveValue and
		/// IgnoreForOptimisticConcurrency; this one carries neither.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, 
      IsUsedForSyncHashGeneration = false)]
    [BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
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
          raiseBeforePropertyChanged("ObjectCreatedDateTime");
          _objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, 
      IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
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
          raiseBeforePropertyChanged("ObjectCreatedUserID");
          _objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// This is the only DateTime property here with both InsertValue and SaveValue, and it is
		/// ignored for optimistic concurrency.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false,
			IgnoreForOptimisticConcurrency = true, 
			IsUsedForSyncHashGeneration = false)]
    [BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValue("NowCalculator")]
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
          raiseBeforePropertyChanged("ObjectChangedDateTime");
          _objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// Carries the same attribute set as ObjectChangedDateTime, but names
		/// "CurrentUserCalculator".
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false,
			IgnoreForOptimisticConcurrency = true, 
			IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValue("CurrentUserCalculator")]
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
          raiseBeforePropertyChanged("ObjectChangedUserID");
          _objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

    #endregion

    #region linked objects

    /// <summary>
    /// Loads the tooltips for CfgLanguageID through the DAC only while a Database is set and the
    /// list is not marked loaded. Without a Database it returns the cached list as it is, which may
    /// be empty.
    /// </summary>
    [BrivoNor.Businessobjects.Attributes.LinkedObjectProperty(typeof(CfgControlTooltipEntity), "CfgLanguageObj")]
    public virtual BusinessObjectsList<CfgControlTooltipEntity> CfgControlTooltipLstObj
    {
      get
      {
        if (Database != null && !cacheCfgControlTooltipLstObj.IsLoaded)
        {
          List<CfgControlTooltipEntity> list = new List<CfgControlTooltipEntity>();
          list = CfgControlTooltipDAC.Instance.FindByCfgLanguageID(Database, CfgLanguageID);
          cacheCfgControlTooltipLstObj.LoadList(list);
        }
        return cacheCfgControlTooltipLstObj;
      }
    }

    /// <summary>
    /// Creates the list on first access, passing this entity to its constructor, and reuses it
    /// afterwards.
    /// </summary>
    private BusinessObjectsList<CfgControlTooltipEntity> cacheCfgControlTooltipLstObj
    {
      get
      {
        if (_cacheCfgControlTooltipLstObj == null)
        {
          _cacheCfgControlTooltipLstObj = new BusinessObjectsList<CfgControlTooltipEntity>(this);
        }
        return _cacheCfgControlTooltipLstObj;
      }
    }

    /// <summary>
    /// Empties the list and clears IsLoaded, so the next read of CfgControlTooltipLstObj queries
    /// the DAC again.
    /// </summary>
    public void ClearCacheCfgControlTooltipLstObj()
    {
      cacheCfgControlTooltipLstObj.Clear();
      cacheCfgControlTooltipLstObj.IsLoaded = false;
    }

    /// <summary>
    /// Stamps the child with this entity's key and marks the list as loaded. A later read therefore
    /// does not query the database: on a list that was never loaded, adding one tooltip makes
    /// CfgControlTooltipLstObj return just that one item.
    /// </summary>
    public virtual CfgControlTooltipEntity
      AddToCfgControlTooltipLstObj(CfgControlTooltipEntity _cfgControlTooltip)
    {
      _cfgControlTooltip.CfgLanguageID = CfgLanguageID;
      cacheCfgControlTooltipLstObj.Add(_cfgControlTooltip);
      cacheCfgControlTooltipLstObj.IsLoaded = true;
      return _cfgControlTooltip;
    }

    #endregion

    #region Persistence

    /// <summary>
    /// The loop runs over an array copy of WorkList, so saving the children does not iterate the
    /// live list.
    /// </summary>
    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
      CfgControlTooltipEntity[] cfgControlTooltips = cacheCfgControlTooltipLstObj.WorkList.ToArray();
      foreach (CfgControlTooltipEntity item in cfgControlTooltips)
      {
        // The foreign key is stamped again here, so a child added before this entity had its key
        // gets the current CfgLanguageID.
        item.CfgLanguageID = CfgLanguageID;
        item.Database = Database;
        // Drops the child's cached parent object before it is saved.
        item.ClearCacheCfgLanguageObj();
        // With delete true, children are deleted only when recursiveDelete is also true; in both
        // cases Save is then called on each child.
        if (delete) 
        {
          if (recursiveDelete) item.Delete();
        }
        item.Save();
        item.Database = item.Database.RootDatabase;
      }
      // After the save the cache is emptied and marked not loaded, so the next read reloads from
      // the database.
      cacheCfgControlTooltipLstObj.ClearComplete();
      cacheCfgControlTooltipLstObj.IsLoaded = false;
      propertyChanged("CfgControlTooltipLstObj", false);

			// Children are written before the base class's own SaveChilds runs.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

    /// <summary>
    /// ClearIfNothingIsAddedOrDeleted is only called if the list already exists.
    /// </summary>
    public override void ResetAllLists()
    {
      if (_cacheCfgControlTooltipLstObj != null) cacheCfgControlTooltipLstObj.ClearIfNothingIsAddedOrDeleted();
      base.ResetAllLists();
    }

		/// <summary>
		/// Throws away the whole tooltip cache, including children that were added but not saved,
		/// before the base undoes the field changes.
		/// </summary>
		public override bool UndoChanges()
		{
      cacheCfgControlTooltipLstObj.ClearComplete();
      cacheCfgControlTooltipLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// The cast throws InvalidCastException unless the source derives from
		/// CfgLanguageEntityBase. Fields are copied directly, so no events fire, and the tooltip
		/// cache is not copied. The source's _objectState is written last, so it replaces whatever
		/// base.CopyFrom left; the copy constructor above does the opposite and keeps its own
		/// state.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
      CfgLanguageEntityBase boc = (CfgLanguageEntityBase)abstractBusinessObject;

			this._cfgLanguageID = boc._cfgLanguageID;
			this._name = boc._name;
			this._title = boc._title;
			this._objectIsDeleted = boc._objectIsDeleted;
			this._objectCreatedDateTime = boc._objectCreatedDateTime;
			this._objectCreatedUserID = boc._objectCreatedUserID;
			this._objectChangedDateTime = boc._objectChangedDateTime;
			this._objectChangedUserID = boc._objectChangedUserID;

			base.CopyFrom(abstractBusinessObject);
			_objectState = boc._objectState;
		}
		#endregion

		#region get/set PropertyValue

		/// <summary>
		/// Maps the names listed in CfgLanguageEntityInfo to the properties; any other name goes to
		/// the base class.
		/// </summary>
		public override object GetPropertyValue(String propertyName)
		{
			switch (propertyName)
			{
				case "CfgLanguageID":
					return CfgLanguageID;
				case "Name":
					return Name;
				case "Title":
					return Title;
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

		/// <summary>
		/// Values go through the setters, so the validation and events apply. A null or wrongly
		/// typed value for a value-type property throws when it is unboxed.
		/// </summary>
		public override void SetPropertyValue(String propertyName, object value)
		{
			switch (propertyName)
			{
				case "CfgLanguageID":
					CfgLanguageID = (Int32)value;
					break;
				case "Name":
					Name = (string)value;
					break;
				case "Title":
					Title = (string)value;
					break;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (Boolean)value;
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
		#endregion
	}
}
