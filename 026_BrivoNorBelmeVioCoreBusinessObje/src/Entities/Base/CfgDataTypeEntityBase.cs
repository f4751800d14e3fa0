/*
 * Base of the CfgDataType entity, persisted to the Core.CfgDataType table through the attributes
 * on its class and properties. Property setters check null and length rules, then raise before-
 * and after-change notifications only when the value differs, while the constructors and CopyFrom
 * write fields directly. It also owns the related CfgFieldDefinitionEntity rows as a cached list.
 * That list is loaded on first read through CfgFieldDefinitionDAC by CfgDataTypeID, filled by
 * AddToCfgFieldDefinitionLstObj, and written and reset in SaveChilds. GetPropertyValue and
 * SetPropertyValue give access by property name through switches.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	[PersistToTable("Core","CfgDataType")]
	[Serializable()]
	public abstract class CfgDataTypeEntityBase: AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
	{
		#region instance variables

		/// <summary>
		/// Backing fields for the persisted columns; outside the constructors and CopyFrom they
		/// change only through the setters below.
		/// </summary>
		private Guid _cfgDataTypeID;
		private string _name;
		private string _title;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		/// <summary>
		/// Null until cacheCfgFieldDefinitionLstObj first creates it; ResetAllLists reads this
		/// field to tell whether the list was ever used.
		/// </summary>
		private BusinessObjectsList<CfgFieldDefinitionEntity> _cacheCfgFieldDefinitionLstObj;

		#endregion

		#region Constructors

		public CfgDataTypeEntityBase() : base()
		{
		} // end of default constructor

		public CfgDataTypeEntityBase(Database database) : base(database)
		{
		} // end of default constructor

		public CfgDataTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		} // end of default constructor


		/// <summary>
		/// Copy Constructor for the business class CfgDataType
		/// </summary>
		public CfgDataTypeEntityBase(CfgDataTypeEntityBase _cfgDataType)
			: base(_cfgDataType)
		{
			var dummy = this._objectState;
		}

		/// <summary>
		/// Assigns the fields directly, so none of the setter checks run: a null or over-long name
		/// is taken as given and no change notification is raised.
		/// </summary>
		public CfgDataTypeEntityBase(Database database, Guid cfgDataTypeID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database)
		{
			this._cfgDataTypeID = cfgDataTypeID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		} // end of constructor

		/// <summary> 
		/// Loading-Constructor for PersistenceLayer
		///
		/// It is very important that all not-null fields are initialized.
		/// </summary>
		public CfgDataTypeEntityBase(bool loadingFromDatabase, Database database, Guid cfgDataTypeID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			this._cfgDataTypeID = cfgDataTypeID;
			this._name = name;
			this._title = title;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		} // end of constructor
		#endregion

		#region Methods
		protected override void initializeNewObject()
		{
		// initialize the primaryKey first! (needed e.g. by ClearCacheCollectionsMethods when inserting a new Object
			_cfgDataTypeID = Guid.NewGuid();
			// Empty strings rather than null, so Name and Title, which reject null in their
			// setters, start with a value.
			_name = "";
			_title = "";

			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary> 
		/// for primary key access
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _cfgDataTypeID;
			}
			set
			{
				// Goes through CfgDataTypeID so notifications fire; a value that is not a boxed
				// Guid throws InvalidCastException here.
				CfgDataTypeID = (System.Guid)value;
			}
		}

	    [PrimaryKey(FieldLength = 0, Nullable = false)]
	    public virtual Guid CfgDataTypeID 
		{
			get
			{
				return _cfgDataTypeID;
			}
			set
			{
				// Assigning the current value again raises no notifications.
				if(value != _cfgDataTypeID)
				{
					raiseBeforePropertyChanged("CfgDataTypeID");
					_cfgDataTypeID = (System.Guid)value;
					propertyChanged("CfgDataTypeID");
				}
			}
		}

	    [Persist(FieldLength = 100, Nullable = false)]
	    public virtual string Name 
		{
			get
			{
				return _name;
			}
			set
			{
				// Both checks run before anything changes, so a rejected value leaves the old name
				// in place. Example: a 101-character name throws FieldLengthException with Name
				// and 100 formatted into the FIELDLENGTHEXCEPTION message; 100 characters pass.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				}
				if(value != _name)
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

	    [Persist(FieldLength = 40, Nullable = false)]
	    public virtual string Title 
		{
			get
			{
				return _title;
			}
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
				}
				// Same checks as Name, with a limit of 40 that matches FieldLength in the Persist
				// attribute.
				if (value != null && value.Length > 40)
				{
					throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 40));
				}
				if(value != _title)
				{
					raiseBeforePropertyChanged("Title");
					_title = value;
					propertyChanged("Title");
				}
			}
		}

	    [Persist(FieldLength = 0, Nullable = false)]
	    public virtual bool ObjectIsDeleted 
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if(value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

	    /// <summary>
	    /// The attributes name NowCalculator for the insert value. ObjectCreatedUserID below names
	    /// CurrentUserCalculator, which yields the empty GUID when nobody is logged in.
	    /// </summary>
	    [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false), InsertValue("NowCalculator")]
	    public virtual DateTime ObjectCreatedDateTime 
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if(value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

	    [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false), InsertValue("CurrentUserCalculator")]
	    public virtual Guid ObjectCreatedUserID 
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if(value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = (System.Guid)value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

	    /// <summary>
	    /// Unlike the Created pair, the Changed pair also names its calculators under SaveValue and
	    /// sets IgnoreForOptimisticConcurrency.
	    /// </summary>
	    [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false), InsertValue("NowCalculator"), SaveValue("NowCalculator")]
	    public virtual DateTime ObjectChangedDateTime 
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if(value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

	    [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false), SaveValue("CurrentUserCalculator"), InsertValue("CurrentUserCalculator")]
	    public virtual Guid ObjectChangedUserID 
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if(value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = (System.Guid)value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

        [LinkedObjectProperty(typeof(CfgFieldDefinitionEntity), "CfgDataTypeObj")]
        public virtual BusinessObjectsList<CfgFieldDefinitionEntity> CfgFieldDefinitionLstObj 
		{
			get
			{
				// The DAC is queried only when a Database is set and the list is not marked
				// loaded; otherwise the cached list is returned as it is, even if empty.
				if (Database != null && !cacheCfgFieldDefinitionLstObj.IsLoaded)
				{
                    List<CfgFieldDefinitionEntity> list = new List<CfgFieldDefinitionEntity>();
                    list = CfgFieldDefinitionDAC.Instance.FindByCfgDataTypeID(Database, this.CfgDataTypeID);
					
					cacheCfgFieldDefinitionLstObj.LoadList(list);

				}
				return cacheCfgFieldDefinitionLstObj;
			}
		}

		private BusinessObjectsList<CfgFieldDefinitionEntity> cacheCfgFieldDefinitionLstObj
		{
			get
			{
				if (_cacheCfgFieldDefinitionLstObj == null)
				{
					// The list is created with this entity as its owner.
					_cacheCfgFieldDefinitionLstObj = new BusinessObjectsList<CfgFieldDefinitionEntity>(this);
				}
				return _cacheCfgFieldDefinitionLstObj;
			}
		}


		/// <summary>
		/// cleares the cache. The next time the CfgFieldDefinitionLstObj property is getting accessed it gets reloaded from the database
		/// </summary>
		public void ClearCacheCfgFieldDefinitionLstObj()
		{
			cacheCfgFieldDefinitionLstObj.Clear();
			// Clearing IsLoaded makes the next read of CfgFieldDefinitionLstObj query the database
			// again.
			cacheCfgFieldDefinitionLstObj.IsLoaded = false;
		}

		/// <summary>
		/// adds an element to the CfgFieldDefinitionLstObj list property
		/// </summary>
		/// <returns>The created object</returns>
		public virtual CfgFieldDefinitionEntity AddToCfgFieldDefinitionLstObj(CfgFieldDefinitionEntity _cfgFieldDefinition) 
		{
			// The child gets this key before it is added. Marking the list loaded means a later
			// read no longer queries the database. Adding to a list that was never read therefore
			// leaves it holding only the added children until the cache is cleared.
			_cfgFieldDefinition.CfgDataTypeID = CfgDataTypeID;
			cacheCfgFieldDefinitionLstObj.Add(_cfgFieldDefinition);
			cacheCfgFieldDefinitionLstObj.IsLoaded = true;
			return _cfgFieldDefinition;
		}

		/// <summary>
		/// Saves the Childs 
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// save recursiv the content of at CfgFieldDefinitionLstObj (if it isn't saved yet)
			foreach (CfgFieldDefinitionEntity _cfgFieldDefinition in cacheCfgFieldDefinitionLstObj.WorkList.ToArray())
			{	
				// Each child is pointed at this entity's current key and Database and has its
				// cached CfgDataTypeObj cleared before it is saved.
				_cfgFieldDefinition.CfgDataTypeID = CfgDataTypeID;
				_cfgFieldDefinition.Database = Database;
				_cfgFieldDefinition.ClearCacheCfgDataTypeObj();
				// Delete is called before Save only when delete and recursiveDelete are both true;
				// with delete alone, the children are just saved.
				if(delete)
					if(recursiveDelete)
						_cfgFieldDefinition.Delete();
				
				_cfgFieldDefinition.Save();
				// After saving, the child is switched to the root of the Database it just used.
				_cfgFieldDefinition.Database = _cfgFieldDefinition.Database.RootDatabase;
			}
			// The cache is emptied and marked unloaded, so the next read reloads the children from
			// the database.
			cacheCfgFieldDefinitionLstObj.ClearComplete();
			cacheCfgFieldDefinitionLstObj.IsLoaded = false;
            propertyChanged("CfgFieldDefinitionLstObj", false);
			
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checks the field, not the property, so a list that was never created is not created
			// here.
			if (_cacheCfgFieldDefinitionLstObj != null)
				cacheCfgFieldDefinitionLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Drops the cached children, including any added but unsaved, and marks the list
			// unloaded before the base undo runs.
			cacheCfgFieldDefinitionLstObj.ClearComplete();
			cacheCfgFieldDefinitionLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source of another type throws InvalidCastException. Fields and object state are
			// copied without notifications; the cached child list is not copied.
			CfgDataTypeEntityBase source = (CfgDataTypeEntityBase) abstractBusinessObject;
			this._cfgDataTypeID = source._cfgDataTypeID;
			this._name = source._name;
			this._title = source._title;
			this._objectIsDeleted = source._objectIsDeleted;
			this._objectCreatedDateTime = source._objectCreatedDateTime;
			this._objectCreatedUserID = source._objectCreatedUserID;
			this._objectChangedDateTime = source._objectChangedDateTime;
			this._objectChangedUserID = source._objectChangedUserID;
			_objectState = source._objectState;
		}

		/// <summary>
		/// Gets the value of the given property
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			// not so nice, but necessary for speed
			switch (propertyName)
			{
				// Cases must match the property names exactly; any other name goes to the base
				// class.
				case "CfgDataTypeID": return CfgDataTypeID;
				case "Name": return Name;
				case "Title": return Title;
				case "ObjectIsDeleted": return ObjectIsDeleted;
				case "ObjectCreatedDateTime": return ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return ObjectCreatedUserID;
				case "ObjectChangedDateTime": return ObjectChangedDateTime;
				case "ObjectChangedUserID": return ObjectChangedUserID;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the value of the given property
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// not so nice, but necessary for speed
			switch (propertyName)
			{
				// Values are unboxed with direct casts and go through the setters, so validation
				// and notifications apply. Example: ("Name", null) passes the cast and then throws
				// NullNotAllowedException; ("ObjectIsDeleted", 1) throws InvalidCastException.
				case "CfgDataTypeID": this.CfgDataTypeID = (Guid)value; return;
				case "Name": this.Name = (string)value; return;
				case "Title": this.Title = (string)value; return;
				case "ObjectIsDeleted": this.ObjectIsDeleted = (bool)value; return;
				case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (DateTime)value; return;
				case "ObjectCreatedUserID": this.ObjectCreatedUserID = (Guid)value; return;
				case "ObjectChangedDateTime": this.ObjectChangedDateTime = (DateTime)value; return;
				case "ObjectChangedUserID": this.ObjectChangedUserID = (Guid)value; return;
				default:
					base.SetPropertyValue(propertyName, value); return;
			}
		}
		#endregion
	} // end of CfgDataTypeEntityBase business entity
} // end of namespace
