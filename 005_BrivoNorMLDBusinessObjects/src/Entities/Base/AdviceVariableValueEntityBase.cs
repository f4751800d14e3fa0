/*
 * An abstract persistent entity for one row of the Mld.AdviceVariableValue table. It holds a
 * nullable decimal value, two optional foreign keys to an advice variable and a jump
 * configuration, a deletion flag and four audit stamps. Each setter raises its before and after
 * change hooks only when the new value differs from the stored one. Each linked object sits in a
 * lazily created one-item list: its getter returns the cached object or loads it by key through a
 * DAC singleton. Save copies the keys of cached objects into the foreign-key fields before calling
 * the base Save.
 */
namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    #region Using Directives



    #endregion

	/// <summary>
	/// AdviceVariableValue business entity base class.
	/// This class is intended to be a base class for business entities.
    /// Please put all your custom code in the class <see cref="AdviceVariableValueEntity" />.
	/// </summary>
	/// <remarks>
    /// <font color="red">WARNING: This class is generated.  Any modifications
	///   to this file will be lost upon regeneration.</font>
	/// </remarks>
    [System.Serializable()]
	[BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("Mld", "AdviceVariableValue")]
	public abstract class AdviceVariableValueEntityBase : BrivoNor.MLD.BusinessObjects.Entities.MldBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// Primary key, given a fresh Guid by initializeNewObject for new objects, otherwise set by
		/// a constructor, CopyFrom or the property.
		/// </summary>
		private System.Guid _adviceVariableValueID;
		/// <summary>
		/// A null value here, with an empty cache, makes AdviceVariableObj return null without
		/// querying the database.
		/// </summary>
		private System.Nullable<System.Guid> _adviceVariableID;
		private System.Nullable<System.Guid> _jumpConfigurationID;
		/// <summary>
		/// Nullable, so a missing value stays distinct from zero.
		/// </summary>
		private System.Nullable<decimal> _value;
		private bool _objectIsDeleted;
		/// <summary>
		/// The audit stamps below are filled from calculators named in their attributes; the
		/// constructors and CopyFrom set them directly.
		/// </summary>
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		/// <summary>
		/// Holds at most one linked AdviceVariableEntity and stays null until
		/// cacheAdviceVariableObj is first read; ResetAllLists checks this field to skip lists
		/// never used.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity> _cacheAdviceVariableObj;
		/// <summary>
		/// Same role as the field above, for the linked JumpConfigurationEntity.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity> _cacheJumpConfigurationObj;

		#endregion

		#region Constructors

		public AdviceVariableValueEntityBase()
			: base()
		{
		}

		public AdviceVariableValueEntityBase(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}

		public AdviceVariableValueEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public AdviceVariableValueEntityBase(BrivoNor.MLD.BusinessObjects.Entities.MldBaseEntity _adviceVariableValue)
			: base(_adviceVariableValue)
		{
            // CopyFrom ends by taking the source's _objectState, so the state left by the base
            // constructor is saved here and put back afterwards.
            BrivoNor.Businessobjects.EObjectState state = _objectState;
			CopyFrom(_adviceVariableValue);
            _objectState = state;
		}

		/// <summary>
		/// Assigns the fields directly, not through the properties, so no change hooks run while
		/// the object is being built.
		/// </summary>
		public AdviceVariableValueEntityBase(BrivoNor.Datenbank.Database database, System.Guid adviceVariableValueID, System.Nullable<System.Guid> adviceVariableID, System.Nullable<System.Guid> jumpConfigurationID, System.Nullable<decimal> value, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database)
		{
			_adviceVariableValueID = adviceVariableValueID;
			_adviceVariableID = adviceVariableID;
			_jumpConfigurationID = jumpConfigurationID;
			_value = value;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same field assignment as the previous constructor, with loadingFromDatabase forwarded to
		/// the base.
		/// </summary>
		public AdviceVariableValueEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid adviceVariableValueID, System.Nullable<System.Guid> adviceVariableID, System.Nullable<System.Guid> jumpConfigurationID, System.Nullable<decimal> value, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
		{
			_adviceVariableValueID = adviceVariableValueID;
			_adviceVariableID = adviceVariableID;
			_jumpConfigurationID = jumpConfigurationID;
			_value = value;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion

		#region Initialisation

        /// <summary>
        /// This function initializes all new objects.
        /// </summary>
		protected override void initializeNewObject()
		{
			// The key is set before the base initialization runs, so it already exists whenever
			// that code executes.
			_adviceVariableValueID = System.Guid.NewGuid();
			base.initializeNewObject();
		}

        /// <summary>
        /// This function initializes all objects, regardless of whether they are new or having been loaded from the database.
        /// </summary>
        protected override void initialize()
        {
            // Only delegates; this entity adds nothing to the common initialization.
            base.initialize();
        }
		#endregion

		#region Properties

        /// <summary>
        /// Gets or sets the primary key.
        /// </summary>
        /// <value>The primary key.</value>
        public override object PrimaryKey
        {
            // The setter unboxes to Guid: a non-Guid value throws InvalidCastException and null
            // throws NullReferenceException.
            get { return _adviceVariableValueID; }
            set { AdviceVariableValueID = (System.Guid)value; }
        }

		[BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid AdviceVariableValueID
		{
			get { return _adviceVariableValueID; }
			set
			{
				// Assigning the value already held does nothing, and raises no hooks. Every setter
				// below follows the same pattern.
				if (value != _adviceVariableValueID)
				{
					// The before-hook runs while the field still holds the old value, and
					// propertyChanged runs once it holds the new one.
					raiseBeforePropertyChanged("AdviceVariableValueID");
					_adviceVariableValueID = value;
					propertyChanged("AdviceVariableValueID");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true, ForeignKeyObject="AdviceVariableObj")]
		public virtual System.Nullable<System.Guid> AdviceVariableID
		{
			get { return _adviceVariableID; }
			set
			{
				// Lifted Nullable comparison: null against a Guid counts as a change, null against
				// null does not. Setting the key leaves cacheAdviceVariableObj untouched, so a
				// cached object still takes precedence in the getter.
				if (value != _adviceVariableID)
				{
					raiseBeforePropertyChanged("AdviceVariableID");
					_adviceVariableID = value;
					propertyChanged("AdviceVariableID");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true, ForeignKeyObject="JumpConfigurationObj")]
		public virtual System.Nullable<System.Guid> JumpConfigurationID
		{
			get { return _jumpConfigurationID; }
			set
			{
				// As with AdviceVariableID, changing this key does not clear
				// cacheJumpConfigurationObj.
				if (value != _jumpConfigurationID)
				{
					raiseBeforePropertyChanged("JumpConfigurationID");
					_jumpConfigurationID = value;
					propertyChanged("JumpConfigurationID");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<decimal> Value
		{
			get { return _value; }
			set
			{
				// Decimal equality ignores scale: setting 1.00m when 1.0m is stored compares
				// equal, so no hooks run and the stored scale stays 1.0m.
				if (value != _value)
				{
					raiseBeforePropertyChanged("Value");
					_value = value;
					propertyChanged("Value");
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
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
		/// Created stamps have only an InsertValue calculator, so after the first insert they
		/// change only through explicit assignment.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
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

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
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
		/// Unlike the created stamps, this one also has a SaveValue calculator and is excluded from
		/// the optimistic concurrency check.
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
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

		[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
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

		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity), "AdviceVariableValueLstObj")]
		public virtual BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity AdviceVariableObj
		{
			get
			{
				// A cached object wins even if AdviceVariableID is null or points to a different
				// row.
				if (cacheAdviceVariableObj.Count > 0)
				{
					return cacheAdviceVariableObj[0];
				}
				if (this.AdviceVariableID == null)
				{
					return null;
				}
				// The loaded object is not put into the cache, so each read with an empty cache
				// goes through the DAC again.
				return BrivoNor.MLD.BusinessObjects.DAC.AdviceVariableDAC.Instance.FindByPrimaryKey(Database, AdviceVariableID.Value);
			}
			set
			{
				// Assigning null clears both the key and the cache. Assigning an object only
				// caches it: AdviceVariableID is updated from that object in Save.
				if (value == null)
				{
					AdviceVariableID = null;
					cacheAdviceVariableObj.Clear();
				}
				else
				{
					// Clearing before adding keeps the list at one element, which the getter
					// relies on when it reads index 0.
					cacheAdviceVariableObj.Clear();
					cacheAdviceVariableObj.Add(value);
				}
			}
		}

		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity), "AdviceVariableValueLstObj")]
		public virtual BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity JumpConfigurationObj
		{
			get
			{
				// Same lookup order as AdviceVariableObj: cached object first, then null key, then
				// a DAC query.
				if (cacheJumpConfigurationObj.Count > 0)
				{
					return cacheJumpConfigurationObj[0];
				}
				if (this.JumpConfigurationID == null)
				{
					return null;
				}
				return BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.FindByPrimaryKey(Database, JumpConfigurationID.Value);
			}
			set
			{
				// Same rules as the AdviceVariableObj setter: null clears the key, and an object
				// is only cached until Save.
				if (value == null)
				{
					JumpConfigurationID = null;
					cacheJumpConfigurationObj.Clear();
				}
				else
				{
					cacheJumpConfigurationObj.Clear();
					cacheJumpConfigurationObj.Add(value);
				}
			}
		}

		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity> cacheAdviceVariableObj
		{
			get
			{
				// Created on first use with this entity as the owner argument; the private getter
				// never returns null.
				if (_cacheAdviceVariableObj == null)
				{
					_cacheAdviceVariableObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity>(this);
				}
				return _cacheAdviceVariableObj;
			}
		}

        /// <summary>
        /// Clears the cache for AdviceVariableObj and allows that the object will be reloaded from the server.
        /// </summary>
		public void ClearCacheAdviceVariableObj()
		{
			// After this, AdviceVariableObj resolves through AdviceVariableID again until an
			// object is assigned.
			cacheAdviceVariableObj.Clear();
			cacheAdviceVariableObj.IsLoaded = false;
		}

		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity> cacheJumpConfigurationObj
		{
			get
			{
				if (_cacheJumpConfigurationObj == null)
				{
					_cacheJumpConfigurationObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity>(this);
				}
				return _cacheJumpConfigurationObj;
			}
		}

        /// <summary>
        /// Clears the cache for JumpConfigurationObj and allows that the object will be reloaded from the server.
        /// </summary>
		public void ClearCacheJumpConfigurationObj()
		{
			// After this, JumpConfigurationObj resolves through JumpConfigurationID again.
			cacheJumpConfigurationObj.Clear();
			cacheJumpConfigurationObj.IsLoaded = false;
		}

		#endregion

		#region Methods

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Only delegates; this entity adds no child lists of its own.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The loop runs over a snapshot array, so changes made to the list while the ID is set
			// cannot disturb the enumeration.
			BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity[] cacheAdviceVariableObjArray = cacheAdviceVariableObj.WorkList.ToArray();
			foreach (BrivoNor.MLD.BusinessObjects.Entities.AdviceVariableEntity adviceVariableObj in cacheAdviceVariableObjArray)
			{
				// If WorkList ever held more than one entry, the last entry's key would be kept.
				this.AdviceVariableID = adviceVariableObj.AdviceVariableID;
			}
			// When only validating, the caches are kept, so the pending linked objects survive for
			// the real save.
			if (!OnlyValidating)
			{
				cacheAdviceVariableObj.ClearComplete();
				cacheAdviceVariableObj.IsLoaded = false;
				// Reports AdviceVariableObj as changed, since after the cache is emptied it
				// resolves from the key instead.
				propertyChanged("AdviceVariableObj", false);
			}

			// Same key copy and cache reset as above, for the jump configuration.
			BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity[] cacheJumpConfigurationObjArray = cacheJumpConfigurationObj.WorkList.ToArray();
			foreach (BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity jumpConfigurationObj in cacheJumpConfigurationObjArray)
			{
				this.JumpConfigurationID = jumpConfigurationObj.JumpConfigurationID;
			}
			if (!OnlyValidating)
			{
				cacheJumpConfigurationObj.ClearComplete();
				cacheJumpConfigurationObj.IsLoaded = false;
				propertyChanged("JumpConfigurationObj", false);
			}

			// The base Save runs last, so the row it persists already carries the foreign keys
			// copied above.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Tests the backing fields rather than the properties, so lists that were never
			// created are not built just to be cleared.
			if (_cacheAdviceVariableObj != null)
			{
				cacheAdviceVariableObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheJumpConfigurationObj != null)
			{
				cacheJumpConfigurationObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Empties both caches without condition, dropping any assigned but unsaved linked
			// objects, before the base restores its own state.
			cacheAdviceVariableObj.ClearComplete();
			cacheAdviceVariableObj.IsLoaded = false;
			cacheJumpConfigurationObj.ClearComplete();
			cacheJumpConfigurationObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not an
			// AdviceVariableValueEntityBase.
			AdviceVariableValueEntityBase _adviceVariableValue = (AdviceVariableValueEntityBase)abstractBusinessObject;
			_adviceVariableValueID = _adviceVariableValue._adviceVariableValueID;
			_adviceVariableID = _adviceVariableValue._adviceVariableID;
			_jumpConfigurationID = _adviceVariableValue._jumpConfigurationID;
			_value = _adviceVariableValue._value;
			_objectIsDeleted = _adviceVariableValue._objectIsDeleted;
			_objectCreatedDateTime = _adviceVariableValue._objectCreatedDateTime;
			_objectCreatedUserID = _adviceVariableValue._objectCreatedUserID;
			_objectChangedDateTime = _adviceVariableValue._objectChangedDateTime;
			_objectChangedUserID = _adviceVariableValue._objectChangedUserID;
			// The base copy runs after the fields are copied, and the source's _objectState is
			// then copied over whatever the base left. The copy constructor undoes this by
			// restoring its own saved state.
			base.CopyFrom(abstractBusinessObject);
            _objectState = _adviceVariableValue._objectState;
		}

        /// <summary>
        /// Reads a property of the object..
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>The content of the property.</returns>
        public override object GetPropertyValue(string propertyName)
        {
            // Unknown names fall through to the base class. Reading AdviceVariableObj or
            // JumpConfigurationObj here may run a database query.
            switch (propertyName)
            {
                case "AdviceVariableValueID":
                    return AdviceVariableValueID;
                case "AdviceVariableID":
                    return AdviceVariableID;
                case "JumpConfigurationID":
                    return JumpConfigurationID;
                case "Value":
                    return Value;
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
                case "AdviceVariableObj":
                    return AdviceVariableObj;
                case "JumpConfigurationObj":
                    return JumpConfigurationObj;
                default:
                    return base.GetPropertyValue(propertyName); 
            }
        }

        /// <summary>
        /// Sets a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">New value of the property.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // The linked objects have no case here and go to the base class. A null value cast to
            // Guid, DateTime or bool throws NullReferenceException, while the Nullable casts
            // accept null.
            switch (propertyName)
            {
                case "AdviceVariableValueID":
                    AdviceVariableValueID = (System.Guid)value;
                    break;
                case "AdviceVariableID":
                    AdviceVariableID = (System.Nullable<System.Guid>)value;
                    break;
                case "JumpConfigurationID":
                    JumpConfigurationID = (System.Nullable<System.Guid>)value;
                    break;
                case "Value":
                    Value = (System.Nullable<decimal>)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (bool)value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;
                default: 
                    base.SetPropertyValue(propertyName, value); 
                    break;
            }
        }
		#endregion
	}
}
