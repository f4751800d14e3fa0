/*
 * Represents one persisted record with a Guid key, a Guid reference to an action, an int reference
 * to a language, a required name, three optional name variants and four optional descriptions.
 * Each property setter validates null and length where the column demands it. A setter raises a
 * before-change and a change notification only when the value really differs. The linked action
 * and language objects live in lazily created cache lists, and Save copies their keys into the
 * foreign key fields before the base save runs. GetPropertyValue and SetPropertyValue give access
 * by name and route through the typed properties, so validation and notifications still apply.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    /// <summary>
    /// .NET object that represents a record of the Guidance table.<br />
    /// <br />
    /// NOTE: This file is generated once by the O/R Mapper. It will never be overwritten, you should
    /// implement your entity specific methods and logic here.
    /// </summary>
    [Serializable]
    [PersistToTable( "Mld", "Guidance" )]
    public abstract class GuidanceEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key value; a new object gets a fresh Guid in initializeNewObject, and PrimaryKey
        /// reads and writes this same field.
        /// </summary>
        private Guid _guidanceID;
        private Guid _actionID;
        private int _languageID;
        private string _name;
        private string _name_en;
        private string _name_fr;
        private string _name_it;
        private string _description;
        private string _description_en;
        private string _description_fr;
        private string _description_it;
        /// <summary>
        /// Backing field for the action cache, created on first access by cacheActionObj; the
        /// ActionObj setter keeps it to the single entity assigned.
        /// </summary>
        private	BusinessObjectsList<ActionEntity> _cacheActionObj;
        private	BusinessObjectsList<LanguageEntity> _cacheLanguageObj;

		#region constructors
        /// <summary>
        /// Creates a new record: initializeNewObject assigns a fresh Guid and an empty Name before
        /// the base initialization runs.
        /// </summary>
        public GuidanceEntityBase() : base() 
		{
            this.initializeNewObject();
        }

	    /// <summary>
	    /// This constructor does not call initializeNewObject itself, so the fields keep their
	    /// defaults unless the base sets them.
	    /// </summary>
	    public GuidanceEntityBase(Database database) : base(database)
		{
		}

		/// <summary>
		/// Constructor creates a raw object with all the member properties set to the specified parameter.<br />
		/// <br />
		/// NOTE: If you use this constructor to query for an existing record, you can then call the Save()
		/// method to save the record in order to persist any changes that you wish to make.
		/// </summary>
	    public GuidanceEntityBase(bool loadingFromDatabase, Database database) : base( loadingFromDatabase, database ) 
		{
	    }
        /// <summary>
        /// The base constructor sets _objectState, but CopyFrom overwrites it with the source's
        /// state. Saving and restoring it keeps the state chosen by the base constructor. CopyFrom
        /// casts its argument, so an MldBaseEntity that is not a GuidanceEntityBase makes it throw.
        /// </summary>
        public GuidanceEntityBase(MldBaseEntity _guidance)
            : base(_guidance)
        {
            EObjectState tempState = _objectState;
            CopyFrom(_guidance);
            _objectState = tempState;
        }

        /// <summary>
        /// Constructor initializes every member variable to the specified parameter.
        /// </summary>
        public GuidanceEntityBase(Database database, Guid guidanceID, Guid actionID, int languageID, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it) : base(database) 
        {
            // Fields are assigned directly, bypassing the setters: a null Name or an over-long
            // string is not rejected here, and no change notifications fire.
            _guidanceID = guidanceID;
            _actionID = actionID;
            _languageID = languageID;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
            _description = description;
            _description_en = description_en;
            _description_fr = description_fr;
            _description_it = description_it;
        }

		/// <summary>
		/// Constructor initializes every member variable to the specified parameter.<br />
		/// <br />
		/// NOTE: If you use this constructor to query for an existing record, you can then call the Save()
		/// method to save the record in order to persist any changes that you wish to make.
		/// </summary>
        public GuidanceEntityBase(bool loadingFromDatabase, Database database, Guid guidanceID, Guid actionID, int languageID, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it) : base(loadingFromDatabase, database) 
        {
            // As in the constructor above, values bypass setter validation and notifications,
            // which suits filling the object from stored data.
            _guidanceID = guidanceID;
            _actionID = actionID;
            _languageID = languageID;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
            _description = description;
            _description_en = description_en;
            _description_fr = description_fr;
            _description_it = description_it;
        }
		#endregion

        #region object initialization
        /// <summary>
        /// The key is set before base.initializeNewObject runs, and the empty Name keeps the
        /// non-nullable Name valid from the start.
        /// </summary>
        protected override void initializeNewObject()
        {
            this._guidanceID = System.Guid.NewGuid();
		    _name = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }
        #endregion

      #region PrimaryKey
        /// <summary>
        /// The setter routes through GuidanceID so notifications fire; a value that is not a boxed
        /// Guid makes the cast throw.
        /// </summary>
        public override object PrimaryKey
        {
          get { return _guidanceID; }
          set { GuidanceID = (Guid)value; }
        }

        [PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GuidanceID
        {
            get { return _guidanceID; }
			set
			{
				// Assigning the same Guid again raises no notifications at all.
				if (value != this._guidanceID)
				{
					raiseBeforePropertyChanged("GuidanceID");
					this._guidanceID = value;
					propertyChanged("GuidanceID");
				}
			}
        }
		#endregion

		#region persistent properties
        /// <summary>
        /// Changing ActionID does not clear cacheActionObj, so ActionObj keeps returning the cached
        /// entity until Save, UndoChanges or ClearCacheActionObj empties the cache.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ActionObj")]
		public virtual Guid ActionID
        {
            get { return _actionID; }
			set
			{
				if (value != this._actionID)
				{
					raiseBeforePropertyChanged("ActionID");
					this._actionID = value;
					propertyChanged("ActionID");
				}
			}
        }

        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "LanguageObj")]
		public virtual int LanguageID
        {
            get { return _languageID; }
			set
			{
				if (value != this._languageID)
				{
					raiseBeforePropertyChanged("LanguageID");
					this._languageID = value;
					propertyChanged("LanguageID");
				}
			}
        }

        [Persist(FieldLength = 200, Nullable = false)]
		public virtual string Name
        {
            get { return _name; }
			set
			{
				// Name is the only required text column: null is rejected first, then length. A
				// 200-character string passes, and a 201-character string throws
				// FieldLengthException.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));									
				}

				if (value!=null &&
					(value.Length > 200))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name" , 200));
				}

				// String inequality compares contents, so setting an equal string raises no
				// notifications.
				if (value != this._name)
				{
					raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
			}
        }

        [Persist(FieldLength = 200, Nullable = true)]
		public virtual string Name_en
        {
            get { return _name_en; }
			set
			{
				// The language variants accept null and only check length when a value is given.
				if (value!=null &&
					(value.Length > 200))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en" , 200));
				}

				if (value != this._name_en)
				{
					raiseBeforePropertyChanged("Name_en");
					this._name_en = value;
					propertyChanged("Name_en");
				}
			}
        }

        [Persist(FieldLength = 200, Nullable = true)]
		public virtual string Name_fr
        {
            get { return _name_fr; }
			set
			{
				if (value!=null &&
					(value.Length > 200))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr" , 200));
				}

				if (value != this._name_fr)
				{
					raiseBeforePropertyChanged("Name_fr");
					this._name_fr = value;
					propertyChanged("Name_fr");
				}
			}
        }

        [Persist(FieldLength = 200, Nullable = true)]
		public virtual string Name_it
        {
            get { return _name_it; }
			set
			{
				if (value!=null &&
					(value.Length > 200))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it" , 200));
				}

				if (value != this._name_it)
				{
					raiseBeforePropertyChanged("Name_it");
					this._name_it = value;
					propertyChanged("Name_it");
				}
			}
        }

        /// <summary>
        /// Descriptions allow up to 500 characters; for example, 501 characters throw
        /// FieldLengthException, and null is accepted.
        /// </summary>
        [Persist(FieldLength = 500, Nullable = true)]
		public virtual string Description
        {
            get { return _description; }
			set
			{
				if (value!=null &&
					(value.Length > 500))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description" , 500));
				}

				if (value != this._description)
				{
					raiseBeforePropertyChanged("Description");
					this._description = value;
					propertyChanged("Description");
				}
			}
        }

        [Persist(FieldLength = 500, Nullable = true)]
		public virtual string Description_en
        {
            get { return _description_en; }
			set
			{
				if (value!=null &&
					(value.Length > 500))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_en" , 500));
				}

				if (value != this._description_en)
				{
					raiseBeforePropertyChanged("Description_en");
					this._description_en = value;
					propertyChanged("Description_en");
				}
			}
        }

        [Persist(FieldLength = 500, Nullable = true)]
		public virtual string Description_fr
        {
            get { return _description_fr; }
			set
			{
				if (value!=null &&
					(value.Length > 500))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_fr" , 500));
				}

				if (value != this._description_fr)
				{
					raiseBeforePropertyChanged("Description_fr");
					this._description_fr = value;
					propertyChanged("Description_fr");
				}
			}
        }

        [Persist(FieldLength = 500, Nullable = true)]
		public virtual string Description_it
        {
            get { return _description_it; }
			set
			{
				if (value!=null &&
					(value.Length > 500))
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_it" , 500));
				}

				if (value != this._description_it)
				{
					raiseBeforePropertyChanged("Description_it");
					this._description_it = value;
					propertyChanged("Description_it");
				}
			}
        }
		#endregion

		#region linked properties
        [LinkedObjectProperty( typeof( ActionEntity ), "GuidanceLstObj" )]
        public virtual ActionEntity ActionObj
        {
            get
            {
				// A cached entity wins over the key. When the cache is empty, every read queries
				// the DAC again, because the result is not stored in the cache.
				if (cacheActionObj.Count >0)
				{
					return cacheActionObj[0];
				}
			    return ActionDAC.Instance.FindByPrimaryKey(this.Database, ActionID);
            }
            set
            {
				// Assigning only fills the cache; ActionID itself is updated later, when Save
				// copies the cached entity's key.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ActionID"));					
				}
				else
				{
					this.cacheActionObj.Clear();
					this.cacheActionObj.Add(value);
				}
            }
        }
		
		
        [LinkedObjectProperty( typeof( LanguageEntity ), "GuidanceLstObj" )]
        public virtual LanguageEntity LanguageObj
        {
            get
            {
				// Same lookup order as ActionObj: the cached entity first, otherwise a DAC lookup
				// by LanguageID on each read.
				if (cacheLanguageObj.Count >0)
				{
					return cacheLanguageObj[0];
				}
			    return LanguageDAC.Instance.FindByPrimaryKey(this.Database, LanguageID);
            }
            set
            {
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "LanguageID"));					
				}
				else
				{
					// LanguageID is not changed here; Save copies it from the cached entity.
					this.cacheLanguageObj.Clear();
					this.cacheLanguageObj.Add(value);
				}
            }
        }
		#endregion

		#region cache lists
		/// <summary>
		/// Lazily creates the cache with this entity as owner, so callers never see a null list.
		/// </summary>
		private BusinessObjectsList<ActionEntity> cacheActionObj
        {
        	get
			{
        		if (_cacheActionObj==null)
				{
        			_cacheActionObj = new BusinessObjectsList<ActionEntity>(this);
        		}
        		return _cacheActionObj;
        	}
        }
		
        /// <summary>
        /// Clears cache and allow to load linked values from database
        /// </summary>
		public void ClearCacheActionObj()
		{
			// Resetting IsLoaded along with clearing the items lets the getter fall back to the
			// database lookup again.
			cacheActionObj.Clear();
			cacheActionObj.IsLoaded=false;
		}
		private BusinessObjectsList<LanguageEntity> cacheLanguageObj
        {
        	get
			{
        		if (_cacheLanguageObj==null)
				{
        			_cacheLanguageObj = new BusinessObjectsList<LanguageEntity>(this);
        		}
        		return _cacheLanguageObj;
        	}
        }
		
        /// <summary>
        /// Clears cache and allow to load linked values from database
        /// </summary>
		public void ClearCacheLanguageObj()
		{
			cacheLanguageObj.Clear();
			cacheLanguageObj.IsLoaded=false;
		}
		#endregion
		#region base overrides
		/// <summary>
		/// Adds nothing to the base behavior; neither linked object is saved as a child here.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete) 
        {
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Saves the data to the database.
		/// </summary>
		public override void Save()
		{
			// Each cached entity's key is written to ActionID, so after the loop the last entity
			// in the work list decides the value. ToArray takes a snapshot, so changes to the list
			// during the loop do not disturb the iteration.
			foreach (ActionEntity obj in cacheActionObj.WorkList.ToArray())
			{
				ActionID = obj.ActionID;
			}
			// During a validation-only pass, the cache is kept, so a later real save still sees
			// the assigned entity and copies its key.
			if (!OnlyValidating)
			{
				cacheActionObj.ClearComplete();
				cacheActionObj.IsLoaded = false;
				propertyChanged("ActionObj", false);
			}
			// Same key transfer as for the action, using the language cache and LanguageID.
			foreach (LanguageEntity obj in cacheLanguageObj.WorkList.ToArray())
			{
				LanguageID = obj.LanguageID;
			}
			if (!OnlyValidating)
			{
				cacheLanguageObj.ClearComplete();
				cacheLanguageObj.IsLoaded = false;
				propertyChanged("LanguageObj", false);
			}
            // The base save runs only after both foreign keys have been copied from the caches, so
            // the stored row carries the keys of the assigned entities.
            base.Save();
        }
        
        /// <summary>
        /// initializes ObjectList with empty Lists if null. Needed for binding in Win.Businesscontrols.
        /// </summary>
        public override void ResetAllLists()
        {
            // The backing fields are checked so that caches that were never used are not created
            // just to be reset.
            if (_cacheActionObj!=null) cacheActionObj.ClearIfNothingIsAddedOrDeleted();
            if (_cacheLanguageObj!=null) cacheLanguageObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
			// Emptying the caches means that, after the base undo restores the keys, ActionObj and
			// LanguageObj are read again from those keys instead of from stale assignments.
			cacheActionObj.ClearComplete();
			cacheActionObj.IsLoaded=false;
			cacheLanguageObj.ClearComplete();
			cacheLanguageObj.IsLoaded=false;
            return base.UndoChanges ();
        }
		#endregion
		#region copy from
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
		    // The cast throws for any object that is not a GuidanceEntityBase.
		    GuidanceEntityBase _source = (GuidanceEntityBase) abstractBusinessObject;
		    // Copying into the fields bypasses setter validation and change notifications.
		    _guidanceID = _source.GuidanceID;
		    _actionID = _source.ActionID;
		    _languageID = _source.LanguageID;
		    _name = _source.Name;
		    _name_en = _source.Name_en;
		    _name_fr = _source.Name_fr;
		    _name_it = _source.Name_it;
		    _description = _source.Description;
		    _description_en = _source.Description_en;
		    _description_fr = _source.Description_fr;
		    _description_it = _source.Description_it;
			
			base.CopyFrom(abstractBusinessObject);
			// Wird lediglich fuer Tester wichtig, um zu simulieren, das ein Object
			// aus der Datenbank geladen wird, da in der Zwischenzeit CopyFrom definitv
			// den falschen ObjectState setzt.
			_objectState=_source._objectState;
		}
		#endregion
	    #region get-/setPropertyValue
		/// <summary>
		/// Unknown names fall through to the base class. Reading ActionObj or LanguageObj here can
		/// trigger a DAC query when the cache is empty.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
        {
			switch(propertyName)
			{
				case "GuidanceID":
					return GuidanceID;
				case "ActionID":
					return ActionID;
				case "LanguageID":
					return LanguageID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
				case "Description":
					return Description;
				case "Description_en":
					return Description_en;
				case "Description_fr":
					return Description_fr;
				case "Description_it":
					return Description_it;
				case "ActionObj":
					return ActionObj;
				case "LanguageObj":
					return LanguageObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
        }
        
		/// <summary>
		/// Values are unboxed with exact casts: LanguageID needs a boxed int, and a boxed long
		/// makes the cast throw. ActionObj and LanguageObj have no case here and go to the base
		/// class.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
        {
			switch(propertyName)
			{
				case "GuidanceID":
					GuidanceID = (Guid)value;
					break;
				case "ActionID":
					ActionID = (Guid)value;
					break;
				case "LanguageID":
					LanguageID = (int)value;
					break;
				// Passing through the typed setter means a null Name still throws
				// NullNotAllowedException, and over-long strings throw FieldLengthException.
				case "Name":
					Name = (string)value;
					break;
				case "Name_en":
					Name_en = (string)value;
					break;
				case "Name_fr":
					Name_fr = (string)value;
					break;
				case "Name_it":
					Name_it = (string)value;
					break;
				case "Description":
					Description = (string)value;
					break;
				case "Description_en":
					Description_en = (string)value;
					break;
				case "Description_fr":
					Description_fr = (string)value;
					break;
				case "Description_it":
					Description_it = (string)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
        }
		#endregion
    }
}
