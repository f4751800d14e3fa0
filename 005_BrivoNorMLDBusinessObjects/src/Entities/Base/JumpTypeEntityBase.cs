/*
 * Represents one row of the Mld.JumpType table: a short key, a required name and three optional
 * name variants. It also owns a lazily loaded list of ActionEntity rows that carry this key.
 * Property setters validate the value first and then raise before and after change notifications,
 * but only when the value really changes. The action list is queried through ActionDAC on first
 * read. SaveChilds stamps the current key and database onto each pending action, saves it, and
 * empties the cache so the next read reloads. GetPropertyValue and SetPropertyValue map field
 * names onto the properties and pass any other name to the base class.
 */
namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
  using System;
  using System.ComponentModel;
  using BrivoNor.Datenbank;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Exceptions;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.Businessobjects.Resources;
  using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
  using BrivoNor.MLD.BusinessObjects;
  using BrivoNor.MLD.BusinessObjects.DAC;

  #region DatabaseObject
    [Serializable]
    [PersistToTable("Mld", "JumpType")]
    public abstract partial class JumpTypeEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        #region constructor
        public JumpTypeEntityBase() : base() { }
        public JumpTypeEntityBase(Database database) : base(database) { }
        public JumpTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
        
        /// <summary>
        /// Calls the base class's CopyFrom, not the override further down, so this class's own five
        /// fields are not assigned here. Saving and restoring _objectState around the copy keeps
        /// the state this object's constructor gave it, whatever the copy wrote.
        /// </summary>
        public JumpTypeEntityBase(MldBaseEntity _jumpType) : base((BelmeVioBaseEntity)_jumpType) 
        {
            EObjectState oldState = _objectState;
            base.CopyFrom(_jumpType);
            _objectState = oldState;
        }
		
        /// <summary>
        /// Assigns the backing fields directly, so none of the setter checks or change
        /// notifications run for these values.
        /// </summary>
        public JumpTypeEntityBase(Database database, Int16  jumpTypeID, String  name, String  name_en, String  name_fr, String  name_it) : base(database) { 
            _jumpTypeID = jumpTypeID;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
        }
		
        public JumpTypeEntityBase(
            bool loadingFromDatabase, 
            Database database, 
            Int16  jumpTypeID, 
            String  name, 
            String  name_en, 
            String  name_fr, 
            String  name_it) : base(
            loadingFromDatabase, 
            database) { 
            _jumpTypeID = jumpTypeID;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
        }
        #endregion constructor


        #region initialisation
        /// <summary>
        /// Name starts as an empty string rather than null because its setter rejects null and the
        /// column is not nullable.
        /// </summary>
        protected override void initializeNewObject()
        {
            _name = "";

            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }
        #endregion //initialisation


        #region primary key and lock property
        /// <summary>
        /// The setter goes through JumpTypeID, so change notifications fire. The cast needs a boxed
        /// Int16: a boxed int such as 5 throws InvalidCastException.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
				return this._jumpTypeID;
            }
            set
            {
				this.JumpTypeID = (Int16)value;
            }
        }
        #endregion //primary key and lock property


        #region fields
        private Int16 _jumpTypeID;
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Int16 JumpTypeID
        {
            get { return _jumpTypeID; }
            set {
                // Setting the same key again, for example 3 when it is already 3, raises no
                // events.
                if (value != _jumpTypeID)
                {
                    raiseBeforePropertyChanged("JumpTypeID");

                    _jumpTypeID = value;

                    propertyChanged("JumpTypeID");
                }
            }
        }

        private String _name;
        [Persist(FieldLength = 100, Nullable = false)]
        public virtual String Name
        {
            get { return _name; }
            set
			{
				// Null is rejected first. The 100-character limit matches FieldLength in the
				// attribute, so 100 characters pass and 101 throw FieldLengthException with a
				// resource-formatted message.
				if(value == null)
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				if(value != null && value.Length > 100)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));

                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");

                    _name = value;

                    propertyChanged("Name");
                }
			}
        }

        private String _name_en;
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual String Name_en
        {
            get { return _name_en; }
            set
			{
				// Null is allowed for this optional column; only the length is checked.
				if(value != null && value.Length > 100)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));

                if (value != _name_en)
                {
                    raiseBeforePropertyChanged("Name_en");

                    _name_en = value;

                    propertyChanged("Name_en");
                }
			}
        }

        private String _name_fr;
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual String Name_fr
        {
            get { return _name_fr; }
            set
			{
				if(value != null && value.Length > 100)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));

                if (value != _name_fr)
                {
                    raiseBeforePropertyChanged("Name_fr");

                    _name_fr = value;

                    propertyChanged("Name_fr");
                }
			}
        }

        private String _name_it;
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual String Name_it
        {
            get { return _name_it; }
            set
			{
				if(value != null && value.Length > 100)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));

                if (value != _name_it)
                {
                    raiseBeforePropertyChanged("Name_it");

                    _name_it = value;

                    propertyChanged("Name_it");
                }
			}
        }
        #endregion fields

        #region LinkedObjectLists
        /// <summary>
        /// Stays null until the cacheActionLstObj accessor first creates it.
        /// </summary>
        private BusinessObjectsList<ActionEntity> _cacheActionLstObj = null;

        [LinkedObjectProperty(typeof(ActionEntity), "JumpTypeObj")]
        public virtual BusinessObjectsList<ActionEntity> ActionLstObj
        {
            get
            {
                // Without a Database the cached list is returned as it stands, which may hold only
                // locally added actions. Once the list counts as loaded, reads do not query again.
                if (this.Database != null && !cacheActionLstObj.IsLoaded)
                {
                    System.Collections.Generic.List<ActionEntity> _tml = new System.Collections.Generic.List<ActionEntity>();
                   // The list created on the line above is replaced at once by the ActionDAC
                   // result for the current JumpTypeID.
                   _tml = ActionDAC.Instance.FindByJumpTypeID(Database, JumpTypeID);
                    cacheActionLstObj.LoadList(_tml);
                }

                return cacheActionLstObj;
            }
        }

        private BusinessObjectsList<ActionEntity> cacheActionLstObj
        {
          get
          {
            // Creates the list on first access, with this entity as its owner.
            if (this._cacheActionLstObj == null)
              this._cacheActionLstObj = new BusinessObjectsList<ActionEntity>(this);
            return this._cacheActionLstObj;
          }
        }

        /// <summary>
        /// Empties the cache and marks it unloaded, so the next ActionLstObj read queries the
        /// database again.
        /// </summary>
        public void ClearCacheActionLstObj()
        {
            cacheActionLstObj.Clear();
            cacheActionLstObj.IsLoaded = false;
        }

        public virtual ActionEntity AddToActionLstObj(ActionEntity _action)
        {
            // Stamps this key onto the action before adding it. Marking the list loaded stops a
            // later read from running the query and replacing the added item.
            _action.JumpTypeID = JumpTypeID;
            cacheActionLstObj.Add(_action);
            cacheActionLstObj.IsLoaded = true;

            return _action;
        }
        #endregion

        #region save logic 
        /// <summary>
        /// if this object has child or/and lookup objects, they should be saved here 
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
          // Loops over an array copy of the work list, so the loop does not walk the live list
          // while each action saves.
          ActionEntity[] _workListActionLstObj = cacheActionLstObj.WorkList.ToArray();
          foreach(ActionEntity _action in _workListActionLstObj)
          {
              // Re-stamps the current key, which also covers a key that changed after the action
              // was added. The action also gets this database, and its cached jump type is
              // cleared.
              _action.JumpTypeID = JumpTypeID;
              _action.Database = this.Database;
              _action.ClearCacheJumpTypeObj();
              // Delete runs only when both flags are true; Save then persists the delete, or an
              // ordinary insert or update otherwise.
              if (delete && recursiveDelete) _action.Delete();
              _action.Save();
              // After the save, the action is switched back to its database's RootDatabase.
              _action.Database = _action.Database.RootDatabase;
          }
          
          // Drops the cache after the child saves, so the next read reloads the persisted state.
          // The second argument false is passed along with the ActionLstObj notification.
          cacheActionLstObj.ClearComplete(); 
          cacheActionLstObj.IsLoaded = false;
          propertyChanged("ActionLstObj", false);

          base.SaveChilds(delete, recursiveDelete);
        }
        #endregion

        #region save & clear cachelists
        public override void Save()
        {
            base.Save();
        }

        public override void ResetAllLists()
        {
            // Checks the backing field so that no empty list is created just to be reset.
            if (_cacheActionLstObj != null) cacheActionLstObj.ClearIfNothingIsAddedOrDeleted();

            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // Drops the cached actions, including unsaved additions, and marks the list unloaded
            // before the base class undoes its own changes.
            cacheActionLstObj.ClearComplete();
            cacheActionLstObj.IsLoaded = false;

            return base.UndoChanges();
        }
        #endregion

        #region clone and compare
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a JumpTypeEntityBase.
            JumpTypeEntityBase _copyFrom = (JumpTypeEntityBase)abstractBusinessObject;

            _jumpTypeID = _copyFrom._jumpTypeID;
            _name = _copyFrom._name;
            _name_en = _copyFrom._name_en;
            _name_fr = _copyFrom._name_fr;
            _name_it = _copyFrom._name_it;

            base.CopyFrom(abstractBusinessObject);

            // The state is copied after base.CopyFrom, so the source's state wins over anything
            // the base copy set.
            _objectState = _copyFrom._objectState;
        }
        #endregion

        #region Get/Set Propertyvalue
        /// <summary>
        /// Method to get a property value by its name
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <returns>value of the property</returns>
        public override Object GetPropertyValue(String propertyName)
        {
            // Any name not listed here falls through to the base class.
            switch (propertyName)
            {
				case "JumpTypeID":
					return JumpTypeID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
            }

            return base.GetPropertyValue(propertyName);
        }
        /// <summary>
        /// Method to set a property value by its name to a specific value
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        /// <param name="value">value of the property</param>
        public override void SetPropertyValue(String propertyName, Object value)
        {
            switch (propertyName)
            {
				// The casts need exactly Int16 or String values, and assignment goes through the
				// setters, so the null and length checks still apply.
				case "JumpTypeID":
					JumpTypeID = (Int16)value;
					break;
				case "Name":
					Name = (String)value;
					break;
				case "Name_en":
					Name_en = (String)value;
					break;
				case "Name_fr":
					Name_fr = (String)value;
					break;
				case "Name_it":
					Name_it = (String)value;
					break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion Get/Set Propertyvalue
    }
    #endregion DatabaseObject
}
