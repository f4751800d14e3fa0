using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	[PersistToTable("ThemiSync", "EntityType")]
	[Serializable]
	public abstract class EntityTypeEntityBase : ThemiSyncBaseEntityEntity

	{
		private short _entityTypeID;
		private string _entityName;
		private string _entityNameSpace;
		private short _resolutionSequenceNumber;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		private BusinessObjectsList<ChangeTrackingEntity> _cacheChangeTrackingLstObj;
		private BusinessObjectsList<ConfigurationEntity> _cacheConfigurationLstObj;
		private BusinessObjectsList<TombstoneEntity> _cacheTombstoneLstObj;

		public EntityTypeEntityBase() : base()
		{
		}

		public EntityTypeEntityBase(Database database) : base(database)
		{
		}

		public EntityTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public EntityTypeEntityBase(ThemiSyncBaseEntityEntity _entityType)
		: base((ThemiSyncBaseEntityEntityBase) _entityType)
		{
		EObjectState _objectStateBackup = _objectState;
		base.CopyFrom((AbstractObject) _entityType);
    _objectState = _objectStateBackup;
		}

		public EntityTypeEntityBase(
			Database database,
			short entityTypeID,
 			string entityName,
 			string entityNameSpace,
 			short resolutionSequenceNumber,
 			bool objectIsDeleted,
 			DateTime objectCreatedDateTime,
 			Guid objectCreatedUserID,
 			DateTime objectChangedDateTime,
 			Guid objectChangedUserID 		)
 			: base(database)
		{
			this._entityTypeID = 			entityTypeID;
			this._entityName = 			entityName;
			this._entityNameSpace = 			entityNameSpace;
			this._resolutionSequenceNumber = 			resolutionSequenceNumber;
			this._objectIsDeleted = 			objectIsDeleted;
			this._objectCreatedDateTime = 			objectCreatedDateTime;
			this._objectCreatedUserID = 			objectCreatedUserID;
			this._objectChangedDateTime = 			objectChangedDateTime;
			this._objectChangedUserID = 			objectChangedUserID;
		}

		public EntityTypeEntityBase(
			bool loadingFromDatabase,
			Database database,
			short entityTypeID,
 			string entityName,
 			string entityNameSpace,
 			short resolutionSequenceNumber,
 			bool objectIsDeleted,
 			DateTime objectCreatedDateTime,
 			Guid objectCreatedUserID,
 			DateTime objectChangedDateTime,
 			Guid objectChangedUserID 		)
 			: base(loadingFromDatabase, database)
		{
			this._entityTypeID = 			entityTypeID;
			this._entityName = 			entityName;
			this._entityNameSpace = 			entityNameSpace;
			this._resolutionSequenceNumber = 			resolutionSequenceNumber;
			this._objectIsDeleted = 			objectIsDeleted;
			this._objectCreatedDateTime = 			objectCreatedDateTime;
			this._objectCreatedUserID = 			objectCreatedUserID;
			this._objectChangedDateTime = 			objectChangedDateTime;
			this._objectChangedUserID = 			objectChangedUserID;
		
		}
			
#region Calculated Fields
#endregion Calculated Fields


		protected override void initializeNewObject()
		{
			this._entityName = @"";
			this._entityNameSpace = @"";
			base.initializeNewObject();
		}
		
		protected override void initialize()
		{
			base.initialize();
		}

		// Properties ####################################################################################
		public override object PrimaryKey
		{
			get
			{
				return _entityTypeID;
			}
			set
			{
				EntityTypeID = (short) value;
			}
		}
				
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		 public virtual short EntityTypeID
		{
			get
			{
				return _entityTypeID;
			}
			set
			{
				 if (value != _entityTypeID) 
				{
					_entityTypeID = value;
					this.propertyChanged("EntityTypeID");
				}
			}
		}

		[Persist(FieldLength = 255, Nullable = false)]
		 public virtual string EntityName
		{
			get
			{
				return _entityName;
			}
			set
			{
				if (value == null)
				{
					throw new  BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[@"NOTNULLEXCEPTION"], "EntityName"));
				}
				
				if (value != null && value.Length > 255)
				{
					throw new  BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[@"FIELDLENGTHEXCEPTION"], "EntityName", 255));
				}
								
				 if (value != _entityName) 
				{
					_entityName = value;
					this.propertyChanged("EntityName");
				}
			}
		}

		[Persist(FieldLength = 255, Nullable = false)]
		 public virtual string EntityNameSpace
		{
			get
			{
				return _entityNameSpace;
			}
			set
			{
				if (value == null)
				{
					throw new  BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[@"NOTNULLEXCEPTION"], "EntityNameSpace"));
				}
				
				if (value != null && value.Length > 255)
				{
					throw new  BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager[@"FIELDLENGTHEXCEPTION"], "EntityNameSpace", 255));
				}
								
				 if (value != _entityNameSpace) 
				{
					_entityNameSpace = value;
					this.propertyChanged("EntityNameSpace");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		 public virtual short ResolutionSequenceNumber
		{
			get
			{
				return _resolutionSequenceNumber;
			}
			set
			{
				 if (value != _resolutionSequenceNumber) 
				{
					_resolutionSequenceNumber = value;
					this.propertyChanged("ResolutionSequenceNumber");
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
				 if (value != _objectIsDeleted) 
				{
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		[InsertValue("NowCalculator")]
		 public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
				if (newValue != _objectCreatedDateTime) 
				{
					_objectCreatedDateTime = newValue;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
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
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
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
				DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
				if (newValue != _objectChangedDateTime) 
				{
					_objectChangedDateTime = newValue;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false)]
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
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}

		// Linked Object Lists ################################################################

		[LinkedObjectProperty(typeof(ChangeTrackingEntity), "EntityTypeObj")]
		public virtual BusinessObjectsList<ChangeTrackingEntity> ChangeTrackingLstObj
		{
			get
			{
				 if (Database != null && cacheChangeTrackingLstObj.IsLoaded == false) 
    			{
					List<ChangeTrackingEntity> _list = new List<ChangeTrackingEntity>(); 
					_list = ChangeTrackingDAC.Instance.FindByEntityTypeID(Database, EntityTypeID);
					cacheChangeTrackingLstObj.LoadList(_list);
    			}
				return cacheChangeTrackingLstObj;
			}
		}
		
		private BusinessObjectsList<ChangeTrackingEntity> cacheChangeTrackingLstObj
		{
			get
			{
				if (_cacheChangeTrackingLstObj == null)
				{
					_cacheChangeTrackingLstObj = new BusinessObjectsList<ChangeTrackingEntity>(this);
				}
				return _cacheChangeTrackingLstObj;
			}
		}

 		public void ClearCacheChangeTrackingLstObj()
		{
			cacheChangeTrackingLstObj.Clear();
			cacheChangeTrackingLstObj.IsLoaded = false;
		}

		[LinkedObjectProperty(typeof(ConfigurationEntity), "EntityTypeObj")]
		public virtual BusinessObjectsList<ConfigurationEntity> ConfigurationLstObj
		{
			get
			{
				 if (Database != null && cacheConfigurationLstObj.IsLoaded == false) 
    			{
					List<ConfigurationEntity> _list = new List<ConfigurationEntity>(); 
					_list = ConfigurationDAC.Instance.FindByEntityTypeID(Database, EntityTypeID);
					cacheConfigurationLstObj.LoadList(_list);
    			}
				return cacheConfigurationLstObj;
			}
		}
		
		private BusinessObjectsList<ConfigurationEntity> cacheConfigurationLstObj
		{
			get
			{
				if (_cacheConfigurationLstObj == null)
				{
					_cacheConfigurationLstObj = new BusinessObjectsList<ConfigurationEntity>(this);
				}
				return _cacheConfigurationLstObj;
			}
		}

 		public void ClearCacheConfigurationLstObj()
		{
			cacheConfigurationLstObj.Clear();
			cacheConfigurationLstObj.IsLoaded = false;
		}

		[LinkedObjectProperty(typeof(TombstoneEntity), "EntityTypeObj")]
		public virtual BusinessObjectsList<TombstoneEntity> TombstoneLstObj
		{
			get
			{
				 if (Database != null && cacheTombstoneLstObj.IsLoaded == false) 
    			{
					List<TombstoneEntity> _list = new List<TombstoneEntity>(); 
					_list = TombstoneDAC.Instance.FindByEntityTypeID(Database, EntityTypeID);
					cacheTombstoneLstObj.LoadList(_list);
    			}
				return cacheTombstoneLstObj;
			}
		}
		
		private BusinessObjectsList<TombstoneEntity> cacheTombstoneLstObj
		{
			get
			{
				if (_cacheTombstoneLstObj == null)
				{
					_cacheTombstoneLstObj = new BusinessObjectsList<TombstoneEntity>(this);
				}
				return _cacheTombstoneLstObj;
			}
		}

 		public void ClearCacheTombstoneLstObj()
		{
			cacheTombstoneLstObj.Clear();
			cacheTombstoneLstObj.IsLoaded = false;
		}

public virtual ChangeTrackingEntity AddToChangeTrackingLstObj(ChangeTrackingEntity _changeTracking)
		{
			_changeTracking.EntityTypeID = EntityTypeID;
			cacheChangeTrackingLstObj.Add(_changeTracking);
			cacheChangeTrackingLstObj.IsLoaded = true;
			return _changeTracking;
		}
public virtual ConfigurationEntity AddToConfigurationLstObj(ConfigurationEntity _configuration)
		{
			_configuration.EntityTypeID = EntityTypeID;
			cacheConfigurationLstObj.Add(_configuration);
			cacheConfigurationLstObj.IsLoaded = true;
			return _configuration;
		}
public virtual TombstoneEntity AddToTombstoneLstObj(TombstoneEntity _tombstone)
		{
			_tombstone.EntityTypeID = EntityTypeID;
			cacheTombstoneLstObj.Add(_tombstone);
			cacheTombstoneLstObj.IsLoaded = true;
			return _tombstone;
		}

		// Linked Object Lists ################################################################
		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{
			ChangeTrackingEntity[] _list = cacheChangeTrackingLstObj.WorkList.ToArray();
			foreach (ChangeTrackingEntity item in _list)
			{
			  	item.EntityTypeID = this.EntityTypeID;
				item.Database = Database;
				item.ClearCacheEntityTypeObj();
				if (delete)
				{
	              	if (recursiveDelete)
	              	{
	              		item.Delete();
	              	}
				}

				item.Save();
				item.Database = item.Database.RootDatabase;
			}
			cacheChangeTrackingLstObj.ClearComplete();
			cacheChangeTrackingLstObj.IsLoaded = false;
			this.propertyChanged("ChangeTrackingLstObj", false);
			ConfigurationEntity[] _configurationList = cacheConfigurationLstObj.WorkList.ToArray();
			foreach (ConfigurationEntity item in _configurationList)
			{
			  	item.EntityTypeID = this.EntityTypeID;
				item.Database = Database;
				item.ClearCacheEntityTypeObj();
				if (delete)
				{
	              	if (recursiveDelete)
	              	{
	              		item.Delete();
	              	}
				}

				item.Save();
				item.Database = item.Database.RootDatabase;
			}
			cacheConfigurationLstObj.ClearComplete();
			cacheConfigurationLstObj.IsLoaded = false;
			this.propertyChanged("ConfigurationLstObj", false);
			TombstoneEntity[] _tombstoneList = cacheTombstoneLstObj.WorkList.ToArray();
			foreach (TombstoneEntity item in _tombstoneList)
			{
			  	item.EntityTypeID = this.EntityTypeID;
				item.Database = Database;
				item.ClearCacheEntityTypeObj();
				if (delete)
				{
	              	if (recursiveDelete)
	              	{
	              		item.Delete();
	              	}
				}

				item.Save();
				item.Database = item.Database.RootDatabase;
			}
			cacheTombstoneLstObj.ClearComplete();
			cacheTombstoneLstObj.IsLoaded = false;
			this.propertyChanged("TombstoneLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
		
		// saving Object ##################################################################################
		public override void Save()
		{
			base.Save();
		}
		
		public override void ResetAllLists()
		{
      #region debug output
      #if DEBUG
      System.Diagnostics.Debug.WriteLine("EntityType.ResetAllLists: " + PrimaryKeyString);
      #endif
      #endregion
			if (_cacheChangeTrackingLstObj != null)
			{
				cacheChangeTrackingLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheConfigurationLstObj != null)
			{
				cacheConfigurationLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheTombstoneLstObj != null)
			{
				cacheTombstoneLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}
		
		public override Boolean UndoChanges()
		{
			cacheChangeTrackingLstObj.ClearComplete();
			cacheChangeTrackingLstObj.IsLoaded = false;
			cacheConfigurationLstObj.ClearComplete();
			cacheConfigurationLstObj.IsLoaded = false;
			cacheTombstoneLstObj.ClearComplete();
			cacheTombstoneLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		// #################### Save Objekt End #############################################################
		

#region Object Functions and utilities
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			EntityTypeEntityBase _entityTypeEntity = (EntityTypeEntityBase) (object) abstractBusinessObject;
			_entityTypeID = _entityTypeEntity._entityTypeID;
			_entityName = _entityTypeEntity._entityName;
			_entityNameSpace = _entityTypeEntity._entityNameSpace;
			_resolutionSequenceNumber = _entityTypeEntity._resolutionSequenceNumber;
			_objectIsDeleted = _entityTypeEntity._objectIsDeleted;
			_objectCreatedDateTime = _entityTypeEntity._objectCreatedDateTime;
			_objectCreatedUserID = _entityTypeEntity._objectCreatedUserID;
			_objectChangedDateTime = _entityTypeEntity._objectChangedDateTime;
			_objectChangedUserID = _entityTypeEntity._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _entityTypeEntity._objectState;
		}
		
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName) 
			{
				case "EntityTypeID":
					return EntityTypeID;

				case "EntityName":
					return EntityName;

				case "EntityNameSpace":
					return EntityNameSpace;

				case "ResolutionSequenceNumber":
					return ResolutionSequenceNumber;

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
		
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName) 
			{
				case "EntityTypeID":
					EntityTypeID =  (short) value;
					break;
				case "EntityName":
					EntityName =  (string) value;
					break;
				case "EntityNameSpace":
					EntityNameSpace =  (string) value;
					break;
				case "ResolutionSequenceNumber":
					ResolutionSequenceNumber =  (short) value;
					break;
				case "ObjectIsDeleted":
					ObjectIsDeleted =  (bool) value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime =  (DateTime) value;
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID =  (Guid) value;
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime =  (DateTime) value;
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID =  (Guid) value;
					break;

				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}

		}
#endregion Object Functions and utilities
	}
}
