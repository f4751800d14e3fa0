using System;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;

#pragma warning disable 1591

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Abstract class which defines a TombstoneEntity object
	/// </summary>
	[Serializable]
	[PersistToTable(
		"ThemiSync",
		"Tombstone")]
	public abstract class TombstoneEntityBase : ThemiSyncBaseEntityEntity
	{
		#region Variables and Database properties

		#region TombstoneID
		private System.Guid _tombstoneID;
		#endregion

		#region EntityID
		private System.Guid _entityID;
		#endregion

		#region EntityTypeID
		private short _entityTypeID;
		#endregion

		#region ObjectIsDeleted
		private bool _objectIsDeleted;
		#endregion

		#region ObjectCreatedDateTime
		private System.DateTime _objectCreatedDateTime;
		#endregion

		#region ObjectCreatedUserID
		private System.Guid _objectCreatedUserID;
		#endregion

		#region ObjectChangedDateTime
		private System.DateTime _objectChangedDateTime;
		#endregion

		#region ObjectChangedUserID
		private System.Guid _objectChangedUserID;
		#endregion

		#region All caches
		/// <summary>
		/// Cache for EntityTypeObj.
		/// </summary>
		private BusinessObjectsList<EntityTypeEntity> _cacheEntityTypeObj=null;
		
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes an TombstoneEntity object
		/// </summary>
		public TombstoneEntityBase() : base() {}
		/// <summary>
		/// Initializes an TombstoneEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		public TombstoneEntityBase(Database database) : base( database) {}
		/// <summary>
		/// Initializes an TombstoneEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		public TombstoneEntityBase(bool loadingFromDatabase, Database database) : base( loadingFromDatabase, database) {}

		/// <summary>
		/// Creates a new object (TombstoneEntity)
		/// Copies all values from an existing ThemiSyncBaseEntityEntity object.
		/// </summary>
		public TombstoneEntityBase(ThemiSyncBaseEntityEntity _tombstone) : base((ThemiSyncBaseEntityEntityBase)_tombstone)
		{
            // The object state is kept around the base copy so the new tombstone keeps its own
            // state rather than the source's.
            EObjectState oldObjectState = _objectState;
            base.CopyFrom(_tombstone);
            _objectState = oldObjectState;
		}

		/// <summary>
		/// Initializes an TombstoneEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="tombstoneID">tombstoneID</param>
		/// <param name="entityID">entityID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public TombstoneEntityBase(
				Database database, 
				
				System.Guid tombstoneID ,
				
				System.Guid entityID ,
				
				short entityTypeID ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(database) 
		{
			// Fields are assigned directly, so constructing raises no propertyChanged; the base is
			// given only the database.
			_tombstoneID = tombstoneID;
			
			_entityID = entityID;
			
			_entityTypeID = entityTypeID;
			
			_objectIsDeleted = objectIsDeleted;
			
			_objectCreatedDateTime = objectCreatedDateTime;
			
			_objectCreatedUserID = objectCreatedUserID;
			
			_objectChangedDateTime = objectChangedDateTime;
			
			_objectChangedUserID = objectChangedUserID;
			
		}

		/// <summary>
		/// Initializes an TombstoneEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		/// <param name="tombstoneID">tombstoneID</param>
		/// <param name="entityID">entityID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public TombstoneEntityBase(
				bool loadingFromDatabase,
				Database database, 
				
				System.Guid tombstoneID ,
				
				System.Guid entityID ,
				
				short entityTypeID ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(loadingFromDatabase, database) 
		{
			_tombstoneID = tombstoneID;
			
			_entityID = entityID;
			
			_entityTypeID = entityTypeID;
			
			_objectIsDeleted = objectIsDeleted;
			
			_objectCreatedDateTime = objectCreatedDateTime;
			
			_objectCreatedUserID = objectCreatedUserID;
			
			_objectChangedDateTime = objectChangedDateTime;
			
			_objectChangedUserID = objectChangedUserID;
			
		}
		#endregion

		#region Set values and customization

		/// <summary>
		/// Is called while a new object is being initialized
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new tombstone receives a new Guid key before the base initialisation runs.
			_tombstoneID = System.Guid.NewGuid();

			base.initializeNewObject();
		}

		/// <summary>
		/// Is called while a object is being initialized
		/// </summary>
		protected override void initialize()
		{
			
			base.initialize();
		}
		#endregion

		#region ShortDescription

		/// <summary>
		/// Primary key of the object
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _tombstoneID;
			}
			set
			{
				TombstoneID = (System.Guid) value;
			}
		}
		#endregion

		#region Properties, which represent fields of the database

		#region Properties for database functions

		/// <summary>
		/// Property which represents the existing value of field TombstoneID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[PrimaryKey(FieldLength=0,Nullable=false)]
		public virtual System.Guid TombstoneID
		{
			get
			{
				return _tombstoneID;
			}
			set
			{
				if (value!=_tombstoneID)
				{
					_tombstoneID = value;
					propertyChanged("TombstoneID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field EntityID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false)]
		public virtual System.Guid EntityID
		{
			get
			{
				return _entityID;
			}
			set
			{
				if (value!=_entityID)
				{
					_entityID = value;
					propertyChanged("EntityID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field EntityTypeID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false, ForeignKeyObject="EntityTypeObj")]
		public virtual short EntityTypeID
		{
			get
			{
				return _entityTypeID;
			}
			set
			{
				if (value!=_entityTypeID)
				{
					_entityTypeID = value;
					propertyChanged("EntityTypeID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ObjectIsDeleted. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value!=_objectIsDeleted)
				{
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ObjectCreatedDateTime. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false), InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				// The time is truncated to whole seconds, dropping milliseconds and ticks; e.g.
				// 10:15:30.750 is stored as 10:15:30. This keeps the comparison below stable
				// against values that lost sub-second precision on storage. The new DateTime has
				// Kind Unspecified whatever the input's Kind was.
				DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);

				if (newValue != _objectCreatedDateTime) 
				{
					_objectCreatedDateTime = newValue;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ObjectCreatedUserID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false), InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value!=_objectCreatedUserID)
				{
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ObjectChangedDateTime. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false, IsUsedForSyncHashGeneration=false), SaveValue("NowCalculator"), InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				// Truncated to whole seconds like ObjectCreatedDateTime; the Kind is reset to
				// Unspecified.
				DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);

				if (newValue != _objectChangedDateTime) 
				{
					_objectChangedDateTime = newValue;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		
		/// <summary>
		/// Property which represents the existing value of field ObjectChangedUserID. By changing this value, the object will be marked as 'Changed'.
		/// </summary>
		[Persist(FieldLength=0,Nullable=false, IsUsedForSyncHashGeneration=false), SaveValue("CurrentUserCalculator"), InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value!=_objectChangedUserID)
				{
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		#endregion

		#region Properties for relations

		
		/// <summary>
		/// Contains a object of type EntityTypeEntity. 
		/// Refers to entity type.
		/// </summary>
		[LinkedObjectProperty(typeof(EntityTypeEntity), @"TombstoneLstObj")]
		public virtual EntityTypeEntity EntityTypeObj
		{
			get
			{
				// An assigned EntityTypeEntity is returned until Save; otherwise each read looks
				// it up by EntityTypeID.
				if (cacheEntityTypeObj.Count>0)
				{
					return cacheEntityTypeObj[0];
				}
				else
				{
					return EntityTypeDAC.Instance.FindByPrimaryKey(Database,
							EntityTypeID);
				}
			}
			set
			{
				// Null is rejected because EntityTypeID is a non-nullable foreign key.
				if (value==null)	
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "EntityTypeID"));
				}	
				
				cacheEntityTypeObj.Clear();
				cacheEntityTypeObj.Add(value);
			}
		}
		#endregion

		#region LinkedObject methods

		private BusinessObjectsList<EntityTypeEntity> cacheEntityTypeObj
		{
			get
			{
				if (_cacheEntityTypeObj==null)
				{
					_cacheEntityTypeObj=new BusinessObjectsList<EntityTypeEntity>(this);
				}

				return _cacheEntityTypeObj;
			}
		}

        /// <summary>
        /// Clears the cache of the linked object EntityTypeObj.
        /// </summary>
		public void ClearCacheEntityTypeObj()
		{
			cacheEntityTypeObj.Clear();
			cacheEntityTypeObj.IsLoaded = false;
		}

		#endregion

		#endregion

		#region Save-Methods

		/// <summary>
		/// Saves the related objects to the db
		/// </summary>
		/// <param name="delete">delete objects, if they are flagged as deleted</param>
        /// <param name="recursiveDelete">recursiveDelete objects, if they are flagged as deleted</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Saves object and all its changes to the database
		/// </summary>
		public override void Save()
		{
			
			// The pending entity type's ID is copied into EntityTypeID before the base save writes
			// the row.
			foreach (EntityTypeEntity element in cacheEntityTypeObj.WorkList.ToArray()) 
			{
				EntityTypeID = element.EntityTypeID;
				//Save() is not allowed here since there is no surety that the explicitly referenced object is saved prior to saving the parent.
			}
			// While only validating, the cache is kept for the later real save.
			if (!OnlyValidating) 
			{
				cacheEntityTypeObj.ClearComplete();
				cacheEntityTypeObj.IsLoaded = false;
				propertyChanged("EntityTypeObj", false);
			}

			base.Save();
		}

		#endregion

		#region ResetAllLists, UndoChanges

		/// <summary>
		/// Clears all lists and their data which have no been added/changed/deleted/...
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked so an unused cache is not created.
			if (_cacheEntityTypeObj != null)
			{
				cacheEntityTypeObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Recreates the original database structure
		/// </summary>
		/// <returns>true, if operation was performed</returns>
		public override bool UndoChanges()
		{
			// The cached entity type is dropped so the getter falls back to the restored
			// EntityTypeID.
			cacheEntityTypeObj.ClearComplete();
			cacheEntityTypeObj.IsLoaded = false;
			return base.UndoChanges();
		}

		#endregion

		#region CloneObject, CopyFrom, EqualsByPersistentProperties

		
		/// <summary>
		/// Inserts the values of an object of the same type in the current instance.
		/// Use this method, to insert values into an event before the event occurs.
		/// </summary>
		/// <param name="abstractBusinessObject">copy values from the object.</param>
		/// <exception cref="InvalidCastException">Expected Type: objectToCopyFrom</exception>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a TombstoneEntityBase.
			TombstoneEntityBase diedasGesteinsAltersKlasseEntity = (TombstoneEntityBase) abstractBusinessObject;

			_tombstoneID=diedasGesteinsAltersKlasseEntity._tombstoneID;
			
			_entityID=diedasGesteinsAltersKlasseEntity._entityID;
			
			_entityTypeID=diedasGesteinsAltersKlasseEntity._entityTypeID;
			
			_objectIsDeleted=diedasGesteinsAltersKlasseEntity._objectIsDeleted;
			
			_objectCreatedDateTime=diedasGesteinsAltersKlasseEntity._objectCreatedDateTime;
			
			_objectCreatedUserID=diedasGesteinsAltersKlasseEntity._objectCreatedUserID;
			
			_objectChangedDateTime=diedasGesteinsAltersKlasseEntity._objectChangedDateTime;
			
			_objectChangedUserID=diedasGesteinsAltersKlasseEntity._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is applied after the base copy.
			_objectState = diedasGesteinsAltersKlasseEntity._objectState;
		}
		#endregion

		#region GetPropertyValue, SetPropertyValue

		/// <summary>
		/// Retrieve the value of a property by its name.
		/// To get the physical value use the DatabaseValues.
		/// E.g. lookup tables will result in the foreign key value, date may be a number.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Value of the property</returns>
		/// <exception cref="ArgumentException">Property name not found.</exception>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case	"TombstoneID":
					return TombstoneID;
					
				case	"EntityID":
					return EntityID;
					
				case	"EntityTypeID":
					return EntityTypeID;
					
				case	"ObjectIsDeleted":
					return ObjectIsDeleted;
					
				case	"ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
					
				case	"ObjectCreatedUserID":
					return ObjectCreatedUserID;
					
				case	"ObjectChangedDateTime":
					return ObjectChangedDateTime;
					
				case	"ObjectChangedUserID":
					return ObjectChangedUserID;
					
				case	"EntityTypeObj":
					return EntityTypeObj;
					
				default:	return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the property value for a Field.
		/// This works like a translator. 
		/// For example, if a simple IDbObject is set the related ID
		/// will be filled in.
		/// Thus, if you set the physical value to an object it will
		/// be sorted out.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property, for example an int for foreign keys.</param>
		/// <exception cref="ArgumentException">Property name not found.</exception>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case	"TombstoneID":
					TombstoneID = (System.Guid)value;
					break;
					
				case	"EntityID":
					EntityID = (System.Guid)value;
					break;
					
				case	"EntityTypeID":
					EntityTypeID = (short)value;
					break;
					
				case	"ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					break;
					
				case	"ObjectCreatedDateTime":
					ObjectCreatedDateTime = (System.DateTime)value;
					break;
					
				case	"ObjectCreatedUserID":
					ObjectCreatedUserID = (System.Guid)value;
					break;
					
				case	"ObjectChangedDateTime":
					ObjectChangedDateTime = (System.DateTime)value;
					break;
					
				case	"ObjectChangedUserID":
					ObjectChangedUserID = (System.Guid)value;
					break;
					
				default:	base.SetPropertyValue(propertyName, value); break;
			}
		}

		#endregion
	}
}
