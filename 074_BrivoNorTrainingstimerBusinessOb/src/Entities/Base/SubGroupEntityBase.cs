/*
 * Maps one row of the Trt.SubGroup table onto an entity that extends a calendar resource, and
 * keeps the sub group's own key, group reference, optional jump configuration and name. The
 * inherited key properties PrimaryKey, CalendarResourceID and CfgMenuActionID all read and write
 * the single _subGroupID, so changing any one of them changes the others. Two lazily created
 * caches hold related objects: the assigned GroupEntity, stored as a one-entry list, and the
 * PersonSubGroupEntity children, loaded through PersonSubGroupDAC on first read. Save writes the
 * cached group's key into GroupID before the base save, and SaveChilds pushes this key and
 * database into each cached child before saving it.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Businessobjects.Resources;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.Datenbank;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

    /// <summary>
    /// Handling of the database table 'SubGroup'.
    /// </summary>
    [Serializable]
    [PersistToTable("Trt", "SubGroup", true)]
    public abstract class SubGroupEntityBase : CalendarResourceEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the SubGroup row; also returned as PrimaryKey, CalendarResourceID and
        /// CfgMenuActionID.
        /// </summary>
        private Guid _subGroupID;
        private Guid _groupID;
        /// <summary>
        /// Nullable, so a sub group may have no jump configuration.
        /// </summary>
        private Nullable<Guid> _jumpConfigurationID;
        private String _name;

				/// <summary>
		/// Gets the list wrapper for objects of type 'PersonSubGroup'.
		/// </summary>
		/// <value>The list wrapper.</value>
		private BusinessObjectsList<PersonSubGroupEntity> _cachePersonSubGroupLstObj = null;

		/// <summary>
		/// Holds the group set through GroupObj; the setter clears it before adding, so it keeps at
		/// most one entry.
		/// </summary>
		private BusinessObjectsList<GroupEntity> _cacheGroupObj = null;

        public SubGroupEntityBase()
            : base()
        {
        }

        public SubGroupEntityBase(Database database)
            : base(database)
        {
        }

        public SubGroupEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// The argument is cast to CfgMenuActionEntity for the base constructor, so at run time it
        /// must be of that type, or an InvalidCastException is thrown.
        /// </summary>
        public SubGroupEntityBase(CalendarResourceEntity _subGroup)
        : base((CfgMenuActionEntity)_subGroup)
        {
            // The object state is saved before the base copy and put back afterwards, so this
            // instance keeps the state set by its own construction rather than the one the copy
            // leaves.
            EObjectState objectState = _objectState;

			base.CopyFrom(_subGroup);

			this._objectState = objectState;


			// CalendarResourceID and CfgMenuActionID both write through PrimaryKey into
			// SubGroupID, so the later assignment wins: with CalendarResourceID A and
			// CfgMenuActionID B, SubGroupID ends as B.
			this.CalendarResourceID = _subGroup.CalendarResourceID;
			this.ResourceTypeID = _subGroup.ResourceTypeID;
			this.CfgMenuActionID = _subGroup.CfgMenuActionID;
			this.ActionName = _subGroup.ActionName;
			this.Parameter = _subGroup.Parameter;
			this.Title = _subGroup.Title;
			this.Picture = _subGroup.Picture;
			this.ObjectIsDeleted = _subGroup.ObjectIsDeleted;
			this.ObjectCreatedDateTime = _subGroup.ObjectCreatedDateTime;
			this.ObjectCreatedUserID = _subGroup.ObjectCreatedUserID;
			this.ObjectChangedDateTime = _subGroup.ObjectChangedDateTime;
			this.ObjectChangedUserID = _subGroup.ObjectChangedUserID;				
		}

        public SubGroupEntityBase(
            Database database,
            Guid subGroupID,
            Guid groupID,
            Nullable<Guid> jumpConfigurationID,
            String name,
            Boolean objectIsDeleted,
            DateTime objectCreatedDateTime,
            Guid objectCreatedUserID,
            DateTime objectChangedDateTime,
            Guid objectChangedUserID,
            Guid calendarResourceID,
            Int32 resourceTypeID,
            Guid cfgMenuActionID,
            String actionName,
            String parameter,
            String title,
            Byte[] picture)
        : base(database,
            calendarResourceID,
            resourceTypeID,
            cfgMenuActionID,
            actionName,
            parameter,
            title,
            picture,
            objectIsDeleted,
            objectCreatedDateTime,
            objectCreatedUserID,
            objectChangedDateTime,
            objectChangedUserID) 
        {
            // Fields are set directly, not through the setters, so no change notifications fire
            // and the 100-character check on Name is skipped.
            _subGroupID = subGroupID;
            _groupID = groupID;
            _jumpConfigurationID = jumpConfigurationID;
            _name = name;
        }
        public SubGroupEntityBase(
            bool loadingFromDatabase,
            Database database,
            Guid subGroupID,
            Guid groupID,
            Nullable<Guid> jumpConfigurationID,
            String name,
            Boolean objectIsDeleted,
            DateTime objectCreatedDateTime,
            Guid objectCreatedUserID,
            DateTime objectChangedDateTime,
            Guid objectChangedUserID,
            Guid calendarResourceID,
            Int32 resourceTypeID,
            Guid cfgMenuActionID,
            String actionName,
            String parameter,
            String title,
            Byte[] picture)
        : base(loadingFromDatabase,
            database,
            calendarResourceID,
            resourceTypeID,
            cfgMenuActionID,
            actionName,
            parameter,
            title,
            picture,
            objectIsDeleted,
            objectCreatedDateTime,
            objectCreatedUserID,
            objectChangedDateTime,
            objectChangedUserID) 
        {            
            // Same direct assignment as the constructor above, with the loading flag passed on to
            // the base.
            _subGroupID = subGroupID;
            _groupID = groupID;
            _jumpConfigurationID = jumpConfigurationID;
            _name = name;
        }
        protected override void initializeNewObject()
        {
            // A fresh key is created for each new object, and it is in place before the base
            // initialization runs.
            this._subGroupID = System.Guid.NewGuid();

            base.initializeNewObject();

        }
        protected override void initialize()
        {
            base.initialize();
        }

        #region Properties

        /// <summary>
        /// Determines the primary key of the underlying database table.
        /// </summary>
        /// <value>The primary key value within the database table.</value>
        public override object PrimaryKey
        {
            set
            {
                // Goes through the SubGroupID setter, so change notifications fire; a value that
                // is not a boxed Guid throws InvalidCastException, and null throws
                // NullReferenceException when unboxed.
                SubGroupID = (Guid)value;
            }
            get
            {
                return this._subGroupID;

            }
        }
        public override Guid CalendarResourceID
        {
            get
            {
                // Unboxes PrimaryKey, so the calendar resource shares the sub group's key instead
                // of having its own.
                return (Guid)this.PrimaryKey;
            }
            set
            {
                this.PrimaryKey = value;
            }
        }
        public override Guid CfgMenuActionID
        {
            get
            {
                // Like CalendarResourceID, this reads and writes the same sub group key.
                return (Guid)this.PrimaryKey;
            }
            set
            {
                this.PrimaryKey = value;
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'SubGroupID'.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid SubGroupID
        {
            get
            {
                return this._subGroupID;
            }
            set
            {
                // Notifications only fire on a real change; the before-event is raised while the
                // old value is still stored, then the field is assigned, then the change is
                // reported.
                if ((value != this._subGroupID))
                {
                    base.raiseBeforePropertyChanged(@"SubGroupID");
                    this._subGroupID = value;
                   base.propertyChanged(@"SubGroupID");
                }
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'GroupID'.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "GroupObj")]
        public virtual Guid GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                // GroupID is the foreign key behind GroupObj; Save overwrites it from a cached
                // group, so setting it directly while a group is cached has no lasting effect.
                if ((value != this._groupID))
                {
                    base.raiseBeforePropertyChanged(@"GroupID");
                    this._groupID = value;
                   base.propertyChanged(@"GroupID");
                }
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'JumpConfigurationID'.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Guid> JumpConfigurationID
        {
            get
            {
                return this._jumpConfigurationID;
            }
            set
            {
                if ((value != this._jumpConfigurationID))
                {
                    base.raiseBeforePropertyChanged(@"JumpConfigurationID");
                    this._jumpConfigurationID = value;
                   base.propertyChanged(@"JumpConfigurationID");
                }
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'Name'.
        /// </summary>
        [Persist(FieldLength = 100, Nullable = true)]
        public virtual String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Null is accepted without a length check; any other value longer than 100
                // characters throws FieldLengthException. A value of 100 characters passes, and
                // one of 101 throws.
                if ((value != null))
                {
                    if ((value.Length > 100))
                    {
                        throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                    }
                }
                // The length check runs before this comparison, so assigning the same over-long
                // name that a constructor stored still throws.
                if ((value != this._name))
                {
                    base.raiseBeforePropertyChanged(@"Name");
                    this._name = value;
                   base.propertyChanged(@"Name");
                }
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'ObjectIsDeleted'.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public override Boolean ObjectIsDeleted
        {
            get
            {
                // The override only passes through to the base; it carries this table's mapping
                // attributes.
                return base.ObjectIsDeleted;
            }
            set
            {
                base.ObjectIsDeleted = value;
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'ObjectCreatedDateTime'.
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
        public override DateTime ObjectCreatedDateTime
        {
            get
            {
                // Passes through to the base value; the attributes name how the value is filled on
                // insert, and mark that it is left out of sync hash generation.
                return base.ObjectCreatedDateTime;
            }
            set
            {
                base.ObjectCreatedDateTime = value;
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'ObjectCreatedUserID'.
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
        public override Guid ObjectCreatedUserID
        {
            get
            {
                return base.ObjectCreatedUserID;
            }
            set
            {
                base.ObjectCreatedUserID = value;
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'ObjectChangedDateTime'.
        /// </summary>
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
        public override DateTime ObjectChangedDateTime
        {
            get
            {
                // Unlike the created values, this one also has a SaveValue attribute, so it is
                // filled again on each save, not only on insert.
                return base.ObjectChangedDateTime;
            }
            set
            {
                base.ObjectChangedDateTime = value;
            }
        }
        /// <summary>
        /// This property describes the mapped database table value 'ObjectChangedUserID'.
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
        public override Guid ObjectChangedUserID
        {
            get
            {
                return base.ObjectChangedUserID;
            }
            set
            {
                base.ObjectChangedUserID = value;
            }
        }

		[LinkedObjectProperty(typeof(GroupEntity), "SubGroupLstObj")]
		public virtual GroupEntity GroupObj
		{
			get
			{
				// A group set through the setter is returned from the cache; otherwise the group
				// is looked up by GroupID, and since that result is not stored, each such read
				// queries GroupDAC again.
				if (this.cacheGroupObj.Count > 0)
				{
					return this.cacheGroupObj[0];
				}
				else
				{
					return GroupDAC.Instance.FindByPrimaryKey(this.Database, this.GroupID);
				}
			}
			set
			{
				if (value == null)
				{
					// Null is refused because GroupID is not nullable and Save copies its value
					// from this cached group.
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GroupID"));
				}

				// The cache is emptied before the add so it holds only the newest group; GroupID
				// itself is updated only when Save runs.
				this.cacheGroupObj.Clear();
				this.cacheGroupObj.Add(value);
			}

		}



		#region Collections accessors

		/// <summary>
		/// Gets the list of objects of type 'PersonSubGroup'.
		/// </summary>
		/// <value>The list of 'PersonSubGroup'.</value>
		[LinkedObjectProperty(typeof(PersonSubGroupEntity), "SubGroupObj")]
		public virtual BusinessObjectsList<PersonSubGroupEntity> PersonSubGroupLstObj
		{
			get
			{
				// Loading only happens with a database attached and an unloaded cache; with no
				// database the wrapper is returned as it is, holding just the entries added
				// locally.
				if (this.Database != null
					&& !this.cachePersonSubGroupLstObj.IsLoaded)
				{
					List<PersonSubGroupEntity> loadedItems = new List<PersonSubGroupEntity>();

					// Rows are fetched by this entity's SubGroupID, so the key must be final
					// before the first read.
					loadedItems = PersonSubGroupDAC.Instance.FindBySubGroupID(this.Database, SubGroupID);


					this.cachePersonSubGroupLstObj.LoadList(loadedItems);
				}
				return this.cachePersonSubGroupLstObj;
			}
		}

		/// <summary>
		/// Gets the list wrapper for objects of type 'PersonSubGroup'.
		/// </summary>
		/// <value>The list wrapper.</value>
		private BusinessObjectsList<PersonSubGroupEntity> cachePersonSubGroupLstObj
		{
			get
			{
				// Comparing as object checks for a real null and bypasses any == operator that
				// BusinessObjectsList may overload; the wrapper is created with this entity as
				// owner.
				if ((object)_cachePersonSubGroupLstObj == null)
					_cachePersonSubGroupLstObj = new BusinessObjectsList<PersonSubGroupEntity>(this);

				return _cachePersonSubGroupLstObj;
			}
		}

		/// <summary>
		/// Clears the cached list wrapper for objects of type 'PersonSubGroup'.
		/// </summary>
		public void ClearCachePersonSubGroupLstObj()
		{
			// After clearing, IsLoaded is false, so the next read of PersonSubGroupLstObj queries
			// the database again when one is attached.
			this.cachePersonSubGroupLstObj.Clear();
			this.cachePersonSubGroupLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Gets the list wrapper for objects of type 'Group'.
		/// </summary>
		/// <value>The list wrapper.</value>
		private BusinessObjectsList<GroupEntity> cacheGroupObj
		{
			get
			{
				// Created lazily the same way as the person list wrapper.
				if ((object)_cacheGroupObj == null)
					_cacheGroupObj = new BusinessObjectsList<GroupEntity>(this);

				return _cacheGroupObj;
			}
		}

		/// <summary>
		/// Clears the cached list wrapper for objects of type 'Group'.
		/// </summary>
		public void ClearCacheGroupObj()
		{
			this.cacheGroupObj.Clear();
			this.cacheGroupObj.IsLoaded = false;
		}


		/// <summary>
		/// Adds an object of the type 'PersonSubGroup' to the internal list of related objects.
		/// </summary>
		/// <param name="_personSubGroup">Object of type 'PersonSubGroup'.</param>
		/// <returns>Returns the added object of type 'PersonSubGroup'.</returns>
		public virtual PersonSubGroupEntity AddToPersonSubGroupLstObj( PersonSubGroupEntity _personSubGroup )
		{
			// The child is tied to this sub group by its key before it is added.
			_personSubGroup.SubGroupID = this.SubGroupID;
			

			this.cachePersonSubGroupLstObj.Add(_personSubGroup);
			// Marking the cache loaded stops a later read from loading from the database, so if
			// the list was never read before, rows already stored for this sub group do not appear
			// in it.
			this.cachePersonSubGroupLstObj.IsLoaded = true;

			return _personSubGroup;
		}



		#endregion


        #endregion

		/// <summary>
		/// Saves all related objects in the 'collection' and 'object' caches when calling AbstractBusinessObject::Save().
		/// </summary>
		/// <param name="delete">If true, objects will first be deleted, before saving.</param>
		/// <param name="recursiveDelete">The recursive delete parameter handed to the related objects.</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The work list is copied into an array first, so saving the children cannot change
			// the collection while it is walked.
			PersonSubGroupEntity[] entries0 =  this.cachePersonSubGroupLstObj.WorkList.ToArray();
			foreach (PersonSubGroupEntity child in entries0)
			{
				child.SubGroupID = this.SubGroupID;

				// Each child saves through this entity's database and is then switched to that
				// database's root, after its cached link back to this sub group is dropped.
				child.Database = this.Database;
				child.ClearCacheSubGroupObj();
				// A child is deleted only when both delete and recursiveDelete are true; it is
				// saved either way after that.
				if(delete && recursiveDelete) child.Delete();
				child.Save();
				child.Database = child.Database.RootDatabase;;
			}

			// Emptying the cache and marking it unloaded makes the next read load the saved state
			// from the database; the change is reported with false as the second argument.
			this.cachePersonSubGroupLstObj.ClearComplete();
			this.cachePersonSubGroupLstObj.IsLoaded = false;

			this.propertyChanged("PersonSubGroupLstObj", false);


			base.SaveChilds( delete, recursiveDelete );
		}

		public override void Save()
		{
			// The cached group's key is written into GroupID before base.Save, so the stored
			// foreign key matches the group set through GroupObj.
			GroupEntity[] entriesReference0 =  this.cacheGroupObj.WorkList.ToArray();
			foreach (GroupEntity child in entriesReference0)
			{
				this.GroupID = child.GroupID;
			}

			// When only validating, the group cache is kept, so a later real save still sees the
			// group.
			if(!this.OnlyValidating)
			{
				this.cacheGroupObj.ClearComplete();
				this.cacheGroupObj.IsLoaded = false;
				this.propertyChanged("GroupObj", false);
			}

		

			base.Save();
		}

		public override void ResetAllLists()
		{
			
			// Only wrappers that already exist are reset, so no wrapper is created here; each one
			// is cleared only when nothing was added to it or deleted from it.
			if( (object)this._cacheGroupObj != null ) this.cacheGroupObj.ClearIfNothingIsAddedOrDeleted();

			if( (object)this._cachePersonSubGroupLstObj != null ) this.cachePersonSubGroupLstObj.ClearIfNothingIsAddedOrDeleted();
			
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Both caches are dropped in full, pending additions included, before the base undo
			// runs, so the related objects load again on the next read.
			this.cacheGroupObj.ClearComplete();
			this.cacheGroupObj.IsLoaded = false;
			this.cachePersonSubGroupLstObj.ClearComplete();
			this.cachePersonSubGroupLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
      

        /// <summary>
        /// Copys all value fields from a given object into this instance.
        /// </summary>
        /// <param name="abstractBusinessObject">The object, where the value fields are taken from.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException if the source is not a SubGroupEntityBase.
            SubGroupEntityBase obj = (SubGroupEntityBase)abstractBusinessObject;
            this._subGroupID = obj._subGroupID;
            this._groupID = obj._groupID;
            this._jumpConfigurationID = obj._jumpConfigurationID;
            this._name = obj._name;
           base.CopyFrom(abstractBusinessObject);
            // The source's object state is taken after the base copy; the copying constructor
            // instead keeps its own state.
            this._objectState = obj._objectState;
        }
        /// <summary>
        /// Returns the value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of property, the value should be fetched.</param>
        /// <returns>The value of the property as object.</returns>
        public override object GetPropertyValue(string propertyName)
        {
            // Names not matched here, such as PersonSubGroupLstObj, go to the base; asking for
            // GroupObj can query the database through its getter.
            switch (propertyName)
            {
                case "SubGroupID":
                    return this.SubGroupID;
                case "GroupID":
                    return this.GroupID;
                case "JumpConfigurationID":
                    return this.JumpConfigurationID;
                case "Name":
                    return this.Name;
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
				case "GroupObj":
					return this.GroupObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="propertyName">Name of the property, the value should be set.</param>
        /// <param name="value">The value to set.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Values go through the setters, so notifications and the Name length check apply;
            // null for a Guid, DateTime or Boolean property throws NullReferenceException, and a
            // value of the wrong type throws InvalidCastException.
            switch (propertyName)
            {
                case "SubGroupID":
                    this.SubGroupID = (Guid)value;
                    break;
                case "GroupID":
                    this.GroupID = (Guid)value;
                    break;
                case "JumpConfigurationID":
                    // Null is allowed here because the cast is to Nullable<Guid>, and it clears
                    // the jump configuration.
                    this.JumpConfigurationID = (Nullable<Guid>)value;
                    break;
                case "Name":
                    this.Name = (String)value;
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
                // GroupObj is not handled here, so setting it by name is left to the base.
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
