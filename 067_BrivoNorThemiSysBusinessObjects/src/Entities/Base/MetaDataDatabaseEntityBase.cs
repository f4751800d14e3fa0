/*
 * Defines the persisted part of a MetaDataDatabase entity, which maps to the Dms /
 * MetaDataDatabase table named in its PersistToTable attribute. It holds eight scalar fields
 * behind properties that validate their input and notify listeners of changes. It also keeps a
 * lazily loaded list of MetaDataValueListEntity children, which point back to it through
 * MetaDataDatabaseID. An IsLoaded flag on the child cache decides whether the list getter queries
 * MetaDataValueListDAC, and SaveChilds, UndoChanges and ClearCacheMetaDataValueListLstObj reset
 * that flag so the next read reloads from the database. GetPropertyValue and SetPropertyValue map
 * the MetaDataDatabaseEntityInfo name constants to these properties and fall back to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	[Serializable]
	[PersistToTable("Dms", "MetaDataDatabase", true)]
	public abstract class MetaDataDatabaseEntityBase : DmsBaseEntity, INotifyPropertyChanged
	{
		#region -  Fields  -

		/// <summary>
		/// The full-value constructors and CopyFrom write these fields directly, not through the
		/// setters, so on those paths no null or length checks run and no change events are raised.
		/// </summary>
		private Guid _metaDataDatabaseID;
		private String _name;
		private String _title;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		#endregion -  Fields  -

		#region -  Constructors  -

		public MetaDataDatabaseEntityBase() { }
		public MetaDataDatabaseEntityBase(Datenbank.Database database): base(database) { }
		public MetaDataDatabaseEntityBase(Boolean loadingFromDatabase, Datenbank.Database database) : base(loadingFromDatabase, database) { }

		/// <summary>
		/// Keeps this instance's own object state: the state is saved before base.CopyFrom and
		/// written back afterwards, so the copy does not take over the source's state.
		/// </summary>
		public MetaDataDatabaseEntityBase(DmsBaseEntity _metaDataDatabase) : base(_metaDataDatabase) {
      EObjectState _tempState = this._objectState;
      base.CopyFrom(_metaDataDatabase);
      this._objectState = _tempState;
    }

		/// <summary>
		/// Every field is assigned straight from the arguments, so this constructor accepts a null
		/// or over-long name and raises no property events; the loadingFromDatabase overload below
		/// works the same way.
		/// </summary>
		public MetaDataDatabaseEntityBase(Datenbank.Database database, Guid metaDataDatabaseID, String name, String title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database) {
			_metaDataDatabaseID = metaDataDatabaseID;
			_name = name;
			_title = title;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		public MetaDataDatabaseEntityBase(Boolean loadingFromDatabase, Datenbank.Database database, Guid metaDataDatabaseID, String name, String title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database) {
			_metaDataDatabaseID = metaDataDatabaseID;
			_name = name;
			_title = title;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		#endregion -  Constructors  -

		#region Initialize new Object and existing Object
		/// <summary>
		/// A new entity gets a fresh Guid key, and Name starts as an empty string, which passes its
		/// not-null rule.
		/// </summary>
		protected override void initializeNewObject()
		{
			_metaDataDatabaseID = Guid.NewGuid();
			_name = "";
			base.initializeNewObject();
		}

		protected override void initialize() {
			base.initialize();
		}
		#endregion Initialize new Object and existing Object

		#region -  Properties  -

		#region Property-Behavior for PrimaryKey

		/// <summary>
		///   Getter/Setter Primarykey ( readonly ) for MetaDataDatabase
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _metaDataDatabaseID;
			}
			// Goes through MetaDataDatabaseID so that change events fire. The value must be a
			// boxed Guid: another type throws InvalidCastException, and null throws
			// NullReferenceException when it is unboxed.
			set
			{
				MetaDataDatabaseID = (Guid)value;
			}
		}
		#endregion

		#region Propertydefinitions of MetaDataDatabaseEntity

		/// <summary>
		///   Getter/Setter for MetaDataDatabaseID.
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid MetaDataDatabaseID
		{
			get { return _metaDataDatabaseID; }
			set
			{
        // Every setter below follows this pattern: an equal value returns with no events;
        // otherwise raiseBeforePropertyChanged runs while the old value is still in place, and
        // propertyChanged runs after the write.
        if (value != _metaDataDatabaseID)
        {
          raiseBeforePropertyChanged("MetaDataDatabaseID");
          _metaDataDatabaseID = value;
          propertyChanged("MetaDataDatabaseID");
        }
			}
		}

		/// <summary>
		///   Getter/Setter for Name.
		/// </summary>
		[Persist(FieldLength = 200, Nullable = false)]
		public virtual String Name
		{
			get { return _name; }
			set
			{
				// Validation runs before the equality check, so null or a 201-character string
				// throws even when nothing would change. Exactly 200 characters is accepted, which
				// matches the Persist FieldLength.
				if (value == null) { throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name")); }
				if (value != null && value.Length > 200) { throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200)); }

        if (value != _name)
        {
          raiseBeforePropertyChanged("Name");
          _name = value;
          propertyChanged("Name");
        }
			}
		}

		/// <summary>
		///   Getter/Setter for Title.
		/// </summary>
		[Persist(FieldLength = 200, Nullable = true)]
		public virtual String Title
		{
			get { return _title; }
			set
			{
				// Title may be null (Nullable = true), so only the 200-character limit is checked.
				if (value != null && value.Length > 200) { throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200)); }

        if (value != _title)
        {
          raiseBeforePropertyChanged("Title");
          _title = value;
          propertyChanged("Title");
        }
			}
		}

		/// <summary>
		///   Getter/Setter for ObjectIsDeleted.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual Boolean ObjectIsDeleted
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
		///   Getter/Setter for ObjectCreatedDateTime.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectCreatedDateTime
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

		/// <summary>
		///   Getter/Setter for ObjectCreatedUserID.
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectCreatedUserID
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
		///   Getter/Setter for ObjectChangedDateTime.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			// Unlike the creation stamps, this field carries a SaveValue marker as well as
			// InsertValue and is excluded from optimistic concurrency. The setter itself has no
			// special handling.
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

		/// <summary>
		///   Getter/Setter for ObjectChangedUserID.
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectChangedUserID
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
		#endregion Propertydefinitions of MetaDataDatabaseEntity

		#region Property Readonly-ReverseReferences to MetaDataValueList

		/// <summary>
		///   Getter ( readonly ) for MetaDataValueListLstObj which returns the references to all related MetaDataValueList Entities
		/// </summary>
		[LinkedObjectProperty(typeof(MetaDataValueListEntity), "MetaDataDatabaseObj")]
		public virtual BusinessObjectsList<MetaDataValueListEntity> MetaDataValueListLstObj
		{
			get
			{
				// The getter queries only when a database is attached and the cache is not yet
				// loaded; with no database, the cache is returned as it is. After one load, later
				// reads return the cached list until IsLoaded is set back to false.
				if (Database != null && !cacheMetaDataValueListLstObj.IsLoaded)
				{
					List<MetaDataValueListEntity> list = new List<MetaDataValueListEntity>();
          list = DAC.MetaDataValueListDAC.Instance.FindByMetaDataDatabaseID(Database, MetaDataDatabaseID);
					cacheMetaDataValueListLstObj.LoadList(list);
				}
				return cacheMetaDataValueListLstObj;
			}
		}

		#endregion Property Readonly-ReverseReferences to MetaDataValueList

		#region Cache-Objects MetaDataValueList

		private BusinessObjectsList<MetaDataValueListEntity> _cacheMetaDataValueListLstObj = null;
		private BusinessObjectsList<MetaDataValueListEntity> cacheMetaDataValueListLstObj
		{
			get
			{
        if (_cacheMetaDataValueListLstObj == null)
        {
          _cacheMetaDataValueListLstObj = new BusinessObjectsList<MetaDataValueListEntity>(this);
        }
        return _cacheMetaDataValueListLstObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next MetaDataValueListLstObj read
		/// queries the database again.
		/// </summary>
		public void ClearCacheMetaDataValueListLstObj() {
            cacheMetaDataValueListLstObj.Clear();
						cacheMetaDataValueListLstObj.IsLoaded = false;
		}
		#endregion Cache-Objects MetaDataValueList

		#region -  AddMetaDataValueList ( ReverseReference ) -

		/// <summary>
		/// Stamps the child with this entity's key, adds it to the cache and marks the cache
		/// loaded. From then on, the getter returns only the cached entries without querying until
		/// the flag is reset.
		/// </summary>
		public virtual MetaDataValueListEntity AddToMetaDataValueListLstObj(MetaDataValueListEntity _metaDataValueList) {
			_metaDataValueList.MetaDataDatabaseID = MetaDataDatabaseID;
			cacheMetaDataValueListLstObj.Add( _metaDataValueList );
			cacheMetaDataValueListLstObj.IsLoaded = true;
			return _metaDataValueList;
		}
		#endregion -  AddMetaDataValueList -

		#endregion -  Properties  -

		#region Methods of Entity


		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop runs over a snapshot array, so changes made to the work list while the
			// children save cannot break the enumeration.
			MetaDataValueListEntity[] _workListMetaDataValueList = cacheMetaDataValueListLstObj.WorkList.ToArray();
			foreach (MetaDataValueListEntity entity in _workListMetaDataValueList) {
				// The key is stamped again in case MetaDataDatabaseID changed after the child was
				// added. The child is also pointed at this entity's database, so it saves in the
				// same context, such as the test's transaction.
				entity.MetaDataDatabaseID = MetaDataDatabaseID;

        entity.Database = Database;
        // Clears the child's cached parent reference, so the parent is looked up again instead of
        // being read from that cache.
        entity.ClearCacheMetaDataDatabaseObj();
      
				// Children are deleted only when both delete and recursiveDelete are true; with
				// delete alone, they are saved as ordinary children.
				if (delete) {
					if (recursiveDelete) {
						entity.Delete();
					}
				}

				entity.Save();
        // After saving, the child is moved to the RootDatabase of the database it saved in.
        entity.Database = entity.Database.RootDatabase;
			}
			// The whole cache is cleared and marked unloaded, and listeners are then told the list
			// changed, so a later read reloads the saved children.
			cacheMetaDataValueListLstObj.ClearComplete();
      cacheMetaDataValueListLstObj.IsLoaded = false;
			propertyChanged( "MetaDataValueListLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checks the backing field rather than the property, so resetting does not create a
			// cache that was never used.
			if (_cacheMetaDataValueListLstObj != null) {
				cacheMetaDataValueListLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Discards cached and added children unconditionally before the base undo, so the next
			// list read reloads from the database.
			cacheMetaDataValueListLstObj.ClearComplete();
      cacheMetaDataValueListLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The source must be a MetaDataDatabaseEntityBase, or the cast throws
			// InvalidCastException. Fields are copied directly, so no setter validation or change
			// events run.
			MetaDataDatabaseEntityBase copySource = (MetaDataDatabaseEntityBase)abstractBusinessObject;
			_metaDataDatabaseID = copySource._metaDataDatabaseID;
			_name = copySource._name;
			_title = copySource._title;
			_objectIsDeleted = copySource._objectIsDeleted;
			_objectCreatedDateTime = copySource._objectCreatedDateTime;
			_objectCreatedUserID = copySource._objectCreatedUserID;
			_objectChangedDateTime = copySource._objectChangedDateTime;
			_objectChangedUserID = copySource._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
      // The source's object state is taken after base.CopyFrom, so it replaces whatever the base
      // copy left there.
      _objectState = copySource._objectState;
		}

		/// <summary>
		///   Gets a value for the property identified by the passed name.
		/// </summary>
		public override Object GetPropertyValue(String propertyName)
		{
			// The case labels are the const names from MetaDataDatabaseEntityInfo, and value-type
			// results come back boxed. Any other name, MetaDataValueListLstObj included, is passed
			// to the base class.
			switch (propertyName) { 
				case MetaDataDatabaseEntityInfo.METADATADATABASEID:
					return this.MetaDataDatabaseID;
				case MetaDataDatabaseEntityInfo.NAME:
					return this.Name;
				case MetaDataDatabaseEntityInfo.TITLE:
					return this.Title;
				case MetaDataDatabaseEntityInfo.OBJECTISDELETED:
					return this.ObjectIsDeleted;
				case MetaDataDatabaseEntityInfo.OBJECTCREATEDDATETIME:
					return this.ObjectCreatedDateTime;
				case MetaDataDatabaseEntityInfo.OBJECTCREATEDUSERID:
					return this.ObjectCreatedUserID;
				case MetaDataDatabaseEntityInfo.OBJECTCHANGEDDATETIME:
					return this.ObjectChangedDateTime;
				case MetaDataDatabaseEntityInfo.OBJECTCHANGEDUSERID:
					return this.ObjectChangedUserID;
	      default:
		      return base.GetPropertyValue(propertyName);
	      }
    }

		/// <summary>
		///   Sets a new value for the property identified by the passed name.
		/// </summary>
		public override void SetPropertyValue(String propertyName, Object value)
		{
			// Each case casts the value and goes through the public setter, so validation and
			// change events apply. A wrong runtime type throws InvalidCastException, and null for
			// a Guid, bool or DateTime property throws NullReferenceException on unboxing.
			switch (propertyName) {
	      case MetaDataDatabaseEntityInfo.METADATADATABASEID:
			    this.MetaDataDatabaseID = (Guid)value;
			    break;
	      case MetaDataDatabaseEntityInfo.NAME:
			    this.Name = (String)value;
			    break;
	      case MetaDataDatabaseEntityInfo.TITLE:
			    this.Title = (String)value;
			    break;
	      case MetaDataDatabaseEntityInfo.OBJECTISDELETED:
			    this.ObjectIsDeleted = (bool)value;
			    break;
	      case MetaDataDatabaseEntityInfo.OBJECTCREATEDDATETIME:
			    this.ObjectCreatedDateTime = (DateTime)value;
			    break;
	      case MetaDataDatabaseEntityInfo.OBJECTCREATEDUSERID:
			    this.ObjectCreatedUserID = (Guid)value;
			    break;
	      case MetaDataDatabaseEntityInfo.OBJECTCHANGEDDATETIME:
			    this.ObjectChangedDateTime = (DateTime)value;
			    break;
	      case MetaDataDatabaseEntityInfo.OBJECTCHANGEDUSERID:
			    this.ObjectChangedUserID = (Guid)value;
			    break;
	      default:
		      base.SetPropertyValue(propertyName, value);
				  break;
      }
    }
		#endregion Methods of Entity
  }
}
