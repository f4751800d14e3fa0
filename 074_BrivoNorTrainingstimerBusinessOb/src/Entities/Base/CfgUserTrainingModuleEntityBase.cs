/*
 * Represents a row of Trt.CfgUserTrainingModule that pairs a CfgUser key with a TrainingModule
 * key, plus a deletion flag and created/changed audit fields. Each value is a property whose
 * setter raises a before-change and an after-change notification. The two linked-object properties
 * hold an assigned entity in a private cache list. Save copies that entity's key into the matching
 * foreign-key field, empties the cache unless it is only validating, and then calls the base Save.
 * ResetAllLists, UndoChanges and CopyFrom keep the caches and fields in step with the base class,
 * and GetPropertyValue and SetPropertyValue give access to the same properties by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Trt.CfgUserTrainingModule. Change the derived class CfgUserTrainingModuleEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "CfgUserTrainingModule", true)]
	public abstract class CfgUserTrainingModuleEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the persisted columns. The constructors that take column values write
		/// these fields directly, so those paths raise no change notifications.
		/// </summary>
		private Guid _cfgUserTrainingModuleID;
		private Guid _cfgUserID;
		private Guid _trainingModuleID;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public CfgUserTrainingModuleEntityBase() : base()
		{
		}

		public CfgUserTrainingModuleEntityBase(Database database) : base(database)
		{
		}

		public CfgUserTrainingModuleEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The base constructor receives the source first. The CopyFrom call that follows is the
		/// base class's version, so the typed override further down, with its cast, is not used
		/// here.
		/// </summary>
		public CfgUserTrainingModuleEntityBase(TrtBaseEntity _cfgUserTrainingModule) : base(_cfgUserTrainingModule)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_cfgUserTrainingModule);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Fills every column at once for an instance bound to database. The property setters are
		/// bypassed, so no before or after notification is raised for these values.
		/// </summary>
		public CfgUserTrainingModuleEntityBase(Database database, Guid cfgUserTrainingModuleID, Guid cfgUserID, Guid trainingModuleID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._cfgUserTrainingModuleID = cfgUserTrainingModuleID;
			this._cfgUserID = cfgUserID;
			this._trainingModuleID = trainingModuleID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Differs from the previous constructor only in passing loadingFromDatabase on to the base
		/// constructor.
		/// </summary>
		public CfgUserTrainingModuleEntityBase(bool loadingFromDatabase, Database database, Guid cfgUserTrainingModuleID, Guid cfgUserID, Guid trainingModuleID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._cfgUserTrainingModuleID = cfgUserTrainingModuleID;
			this._cfgUserID = cfgUserID;
			this._trainingModuleID = trainingModuleID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._cfgUserTrainingModuleID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		public override object PrimaryKey
		{
			get
			{
				return _cfgUserTrainingModuleID;
			}
			set
			{
				// The value is unboxed to Guid, so a value of another type throws
				// InvalidCastException and null throws NullReferenceException. Assigning through
				// CfgUserTrainingModuleID makes the change notifications fire.
				CfgUserTrainingModuleID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CfgUserTrainingModuleID
		{
			get
			{
				return _cfgUserTrainingModuleID;
			}
			set
			{
				// Every setter in this class follows one pattern. Assigning the current value
				// returns early with no events. Otherwise raiseBeforePropertyChanged runs while
				// the old value is still in place, then the field changes, then propertyChanged
				// reports it.
				if (value == _cfgUserTrainingModuleID) return;
				raiseBeforePropertyChanged("CfgUserTrainingModuleID");
				_cfgUserTrainingModuleID = value;
				propertyChanged("CfgUserTrainingModuleID");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this column to CfgUserObj below, and Save overwrites this value
		/// with the key of any entity cached there.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgUserObj")]
		public virtual Guid CfgUserID
		{
			get
			{
				return _cfgUserID;
			}
			set
			{
				if (value == _cfgUserID) return;
				raiseBeforePropertyChanged("CfgUserID");
				_cfgUserID = value;
				propertyChanged("CfgUserID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "TrainingModuleObj")]
		public virtual Guid TrainingModuleID
		{
			get
			{
				return _trainingModuleID;
			}
			set
			{
				if (value == _trainingModuleID) return;
				raiseBeforePropertyChanged("TrainingModuleID");
				_trainingModuleID = value;
				propertyChanged("TrainingModuleID");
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
				if (value == _objectIsDeleted) return;
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}

		/// <summary>
		/// The two created fields carry only InsertValue, while the two changed fields below carry
		/// both InsertValue and SaveValue. All four set IsUsedForSyncHashGeneration to false.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value == _objectCreatedDateTime) return;
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}

		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value == _objectCreatedUserID) return;
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}

		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value == _objectChangedDateTime) return;
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}

		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value == _objectChangedUserID) return;
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}

		/// <summary>
		/// This field stays null until the property below first runs. ResetAllLists tests the field
		/// so that it does not create a list just to reset it.
		/// </summary>
		private BusinessObjectsList<CfgUserEntity> _cacheCfgUserObj = null;

		private BusinessObjectsList<CfgUserEntity> cacheCfgUserObj
		{
			get
			{
				if (_cacheCfgUserObj == null) _cacheCfgUserObj = new BusinessObjectsList<CfgUserEntity>(this);
				return _cacheCfgUserObj;
			}
		}

		/// <summary>
		/// Drops the cached entity, including one assigned but not yet saved, and marks the list
		/// unloaded, so the getter falls back to CfgUserID.
		/// </summary>
		public void ClearCacheCfgUserObj()
		{
			cacheCfgUserObj.Clear();
			cacheCfgUserObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CfgUserID; a newly assigned object sets CfgUserID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgUserEntity), "CfgUserTrainingModuleLstObj")]
		public virtual CfgUserEntity CfgUserObj
		{
			get
			{
				// A cached entity is returned even when CfgUserID still holds a different key,
				// until Save copies that entity's key across.
				if (cacheCfgUserObj.Count > 0) return cacheCfgUserObj[0];
				if (CfgUserID == Guid.Empty) return null;
				// The entity found here is not put into the cache, so every read made while the
				// cache is empty calls FindByPrimaryKey again.
				return CfgUserDAC.Instance.FindByPrimaryKey(Database, CfgUserID);
			}
			set
			{
				cacheCfgUserObj.Clear();
				// Assigning null only empties the cache. CfgUserID keeps its value, so the next
				// read loads the entity by that key again.
				if (value == null)
				{
					return;
				}
				cacheCfgUserObj.Add(value);
			}
		}

		private BusinessObjectsList<TrainingModuleEntity> _cacheTrainingModuleObj = null;

		private BusinessObjectsList<TrainingModuleEntity> cacheTrainingModuleObj
		{
			get
			{
				// Created lazily on first use, just like the CfgUser cache above.
				if (_cacheTrainingModuleObj == null) _cacheTrainingModuleObj = new BusinessObjectsList<TrainingModuleEntity>(this);
				return _cacheTrainingModuleObj;
			}
		}

		public void ClearCacheTrainingModuleObj()
		{
			cacheTrainingModuleObj.Clear();
			cacheTrainingModuleObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TrainingModuleID; a newly assigned object sets TrainingModuleID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModuleEntity), "CfgUserTrainingModuleLstObj")]
		public virtual TrainingModuleEntity TrainingModuleObj
		{
			get
			{
				if (cacheTrainingModuleObj.Count > 0) return cacheTrainingModuleObj[0];
				// An empty key returns null without querying. Otherwise each read with an empty
				// cache queries TrainingModuleDAC again.
				if (TrainingModuleID == Guid.Empty) return null;
				return TrainingModuleDAC.Instance.FindByPrimaryKey(Database, TrainingModuleID);
			}
			set
			{
				cacheTrainingModuleObj.Clear();
				// As with CfgUserObj, null leaves TrainingModuleID unchanged.
				if (value == null)
				{
					return;
				}
				cacheTrainingModuleObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CfgUserEntity _linked in cacheCfgUserObj.WorkList.ToArray())
			{
				// Keys are assigned in work-list order, so if the list held several entities, the
				// key of the last one would remain.
				this.CfgUserID = _linked.CfgUserID;
			}
			// When only validating, the cache is kept so that a later real Save can still apply
			// it. The key above is set in both cases.
			if (!this.OnlyValidating)
			{
				cacheCfgUserObj.ClearComplete();
				cacheCfgUserObj.IsLoaded = false;
				propertyChanged("CfgUserObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TrainingModuleEntity _linked in cacheTrainingModuleObj.WorkList.ToArray())
			{
				this.TrainingModuleID = _linked.TrainingModuleID;
			}
			if (!this.OnlyValidating)
			{
				cacheTrainingModuleObj.ClearComplete();
				cacheTrainingModuleObj.IsLoaded = false;
				propertyChanged("TrainingModuleObj", false);
			}
			// base.Save runs last, so it sees the foreign keys just taken from both caches.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Only caches that have been created are reset here, and the base reset follows.
			if (_cacheCfgUserObj != null) cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModuleObj != null) cacheTrainingModuleObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the properties, so both caches are created
			// if missing. They are then emptied and marked unloaded before the base undo runs.
			cacheCfgUserObj.ClearComplete();
			cacheCfgUserObj.IsLoaded = false;
			cacheTrainingModuleObj.ClearComplete();
			cacheTrainingModuleObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a
			// CfgUserTrainingModuleEntityBase.
			CfgUserTrainingModuleEntityBase _copyFromTyped = (CfgUserTrainingModuleEntityBase)abstractBusinessObject;
			_cfgUserTrainingModuleID = _copyFromTyped._cfgUserTrainingModuleID;
			_cfgUserID = _copyFromTyped._cfgUserID;
			_trainingModuleID = _copyFromTyped._trainingModuleID;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is applied after base.CopyFrom, so the target ends in the
			// source's state. The copy constructor, by contrast, restores its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively. CfgUserObj and TrainingModuleObj
			// return linked entities, which may query the database.
			switch (propertyName)
			{
				case "CfgUserTrainingModuleID":
					return CfgUserTrainingModuleID;
				case "CfgUserID":
					return CfgUserID;
				case "TrainingModuleID":
					return TrainingModuleID;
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
				case "CfgUserObj":
					return CfgUserObj;
				case "TrainingModuleObj":
					return TrainingModuleObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CfgUserTrainingModuleID":
					// Each value is unboxed to the property's type. A wrong type throws
					// InvalidCastException, and null throws NullReferenceException for these
					// non-nullable types.
					CfgUserTrainingModuleID = (Guid)value;
					return;
				case "CfgUserID":
					CfgUserID = (Guid)value;
					return;
				case "TrainingModuleID":
					TrainingModuleID = (Guid)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					return;
			}
			// Names not matched above, including CfgUserObj and TrainingModuleObj, are passed to
			// the base.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
