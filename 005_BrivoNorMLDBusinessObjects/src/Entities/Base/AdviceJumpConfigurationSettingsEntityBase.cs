/*
 * Holds one row of Mld.AdviceJumpConfigurationSettings, which joins an advice to a jump
 * configuration settings record through two foreign keys and also carries a soft-delete flag and
 * created/changed audit columns. Each of the eight column setters ignores an unchanged value;
 * otherwise it raises a before-change notice, stores the field, then raises a change notice.
 * AdviceObj and JumpConfigurationSettingsObj keep an assigned object in a lazily created cache
 * list, and Save copies that object's key into the matching ID before calling the base Save.
 * CopyFrom, GetPropertyValue and SetPropertyValue handle the columns by name and pass anything
 * else to the base class.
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
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Mld.AdviceJumpConfigurationSettings. Change the derived class AdviceJumpConfigurationSettingsEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "AdviceJumpConfigurationSettings", true)]
	public abstract class AdviceJumpConfigurationSettingsEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the eight persisted columns; the value constructors and CopyFrom
		/// write them directly, so those paths raise no change notices.
		/// </summary>
		private Guid _adviceJumpConfigurationSettingsID;
		private Guid _adviceID;
		private Guid _jumpConfigurationSettingsID;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public AdviceJumpConfigurationSettingsEntityBase() : base()
		{
		}

		public AdviceJumpConfigurationSettingsEntityBase(Database database) : base(database)
		{
		}

		/// <summary>
		/// loadingFromDatabase is only forwarded; what it changes is decided in the base class.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AdviceJumpConfigurationSettingsEntityBase(MldBaseEntity _adviceJumpConfigurationSettings) : base(_adviceJumpConfigurationSettings)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// Because of the base prefix, this runs the MldBaseEntity version of CopyFrom, not the
			// override in this class.
			base.CopyFrom(_adviceJumpConfigurationSettings);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Fields are assigned after the base constructor returns, so they replace any field values
		/// set during base construction, and no setter checks or notices run.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntityBase(Database database, Guid adviceJumpConfigurationSettingsID, Guid adviceID, Guid jumpConfigurationSettingsID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._adviceJumpConfigurationSettingsID = adviceJumpConfigurationSettingsID;
			this._adviceID = adviceID;
			this._jumpConfigurationSettingsID = jumpConfigurationSettingsID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct assignments as the constructor above, with loadingFromDatabase forwarded to
		/// the base.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntityBase(bool loadingFromDatabase, Database database, Guid adviceJumpConfigurationSettingsID, Guid adviceID, Guid jumpConfigurationSettingsID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._adviceJumpConfigurationSettingsID = adviceJumpConfigurationSettingsID;
			this._adviceID = adviceID;
			this._jumpConfigurationSettingsID = jumpConfigurationSettingsID;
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
			// The key is set before the base initialization runs, so that step already sees a
			// non-empty key.
			this._adviceJumpConfigurationSettingsID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The setter goes through the typed property, so notices fire; a non-Guid value throws
		/// InvalidCastException and null throws NullReferenceException on unboxing.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _adviceJumpConfigurationSettingsID;
			}
			set
			{
				AdviceJumpConfigurationSettingsID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid AdviceJumpConfigurationSettingsID
		{
			get
			{
				return _adviceJumpConfigurationSettingsID;
			}
			set
			{
				// Assigning the value already held returns here, so neither
				// raiseBeforePropertyChanged nor propertyChanged is called; the other column
				// setters follow the same pattern.
				if (value == _adviceJumpConfigurationSettingsID) return;
				raiseBeforePropertyChanged("AdviceJumpConfigurationSettingsID");
				_adviceJumpConfigurationSettingsID = value;
				propertyChanged("AdviceJumpConfigurationSettingsID");
			}
		}

		/// <summary>
		/// ForeignKeyObject names AdviceObj, the linked property below that resolves this ID to an
		/// entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "AdviceObj")]
		public virtual Guid AdviceID
		{
			get
			{
				return _adviceID;
			}
			set
			{
				if (value == _adviceID) return;
				raiseBeforePropertyChanged("AdviceID");
				_adviceID = value;
				propertyChanged("AdviceID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "JumpConfigurationSettingsObj")]
		public virtual Guid JumpConfigurationSettingsID
		{
			get
			{
				return _jumpConfigurationSettingsID;
			}
			set
			{
				if (value == _jumpConfigurationSettingsID) return;
				raiseBeforePropertyChanged("JumpConfigurationSettingsID");
				_jumpConfigurationSettingsID = value;
				propertyChanged("JumpConfigurationSettingsID");
			}
		}

		/// <summary>
		/// Setting this flag only updates the field and raises the notices; nothing in this class
		/// removes the row.
		/// </summary>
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
		/// The attributes name a calculator for insert and mark the column as not used for sync
		/// hash generation.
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

		/// <summary>
		/// Unlike the created pair, the changed columns name a calculator for both SaveValue and
		/// InsertValue.
		/// </summary>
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
		/// Created on first use by the property below; the AdviceObj setter clears it before
		/// adding, so it holds at most one object through that path.
		/// </summary>
		private BusinessObjectsList<AdviceEntity> _cacheAdviceObj = null;

		private BusinessObjectsList<AdviceEntity> cacheAdviceObj
		{
			get
			{
				if (_cacheAdviceObj == null) _cacheAdviceObj = new BusinessObjectsList<AdviceEntity>(this);
				return _cacheAdviceObj;
			}
		}

		/// <summary>
		/// After this, the AdviceObj getter no longer sees a cached object and falls back to a
		/// lookup by AdviceID.
		/// </summary>
		public void ClearCacheAdviceObj()
		{
			cacheAdviceObj.Clear();
			cacheAdviceObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over AdviceID; a newly assigned object sets AdviceID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceEntity), "AdviceJumpConfigurationSettingsLstObj")]
		public virtual AdviceEntity AdviceObj
		{
			get
			{
				// Order matters: a cached object is returned even if AdviceID now holds a
				// different key. With an empty cache and AdviceID equal to Guid.Empty, null is
				// returned without a query; otherwise FindByPrimaryKey runs on every get, since
				// the fetched entity is not put into the cache.
				if (cacheAdviceObj.Count > 0) return cacheAdviceObj[0];
				if (AdviceID == Guid.Empty) return null;
				return AdviceDAC.Instance.FindByPrimaryKey(Database, AdviceID);
			}
			set
			{
				// Assigning null only empties the cache; AdviceID keeps its old value, so the next
				// get loads the entity by that key again.
				cacheAdviceObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheAdviceObj.Add(value);
			}
		}

		private BusinessObjectsList<JumpConfigurationSettingsEntity> _cacheJumpConfigurationSettingsObj = null;

		private BusinessObjectsList<JumpConfigurationSettingsEntity> cacheJumpConfigurationSettingsObj
		{
			get
			{
				if (_cacheJumpConfigurationSettingsObj == null) _cacheJumpConfigurationSettingsObj = new BusinessObjectsList<JumpConfigurationSettingsEntity>(this);
				return _cacheJumpConfigurationSettingsObj;
			}
		}

		public void ClearCacheJumpConfigurationSettingsObj()
		{
			cacheJumpConfigurationSettingsObj.Clear();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over JumpConfigurationSettingsID; a newly assigned object sets JumpConfigurationSettingsID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(JumpConfigurationSettingsEntity), "AdviceJumpConfigurationSettingsLstObj")]
		public virtual JumpConfigurationSettingsEntity JumpConfigurationSettingsObj
		{
			get
			{
				// Same order as AdviceObj: cached object first, null for an empty key, otherwise a
				// lookup on each get.
				if (cacheJumpConfigurationSettingsObj.Count > 0) return cacheJumpConfigurationSettingsObj[0];
				if (JumpConfigurationSettingsID == Guid.Empty) return null;
				return JumpConfigurationSettingsDAC.Instance.FindByPrimaryKey(Database, JumpConfigurationSettingsID);
			}
			set
			{
				// Null only clears the cache and leaves JumpConfigurationSettingsID unchanged.
				cacheJumpConfigurationSettingsObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheJumpConfigurationSettingsObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (AdviceEntity _linked in cacheAdviceObj.WorkList.ToArray())
			{
				this.AdviceID = _linked.AdviceID;
			}
			// While only validating, the cache is kept, so a later real save still finds the
			// assigned object and copies its key.
			if (!this.OnlyValidating)
			{
				cacheAdviceObj.ClearComplete();
				cacheAdviceObj.IsLoaded = false;
				propertyChanged("AdviceObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (JumpConfigurationSettingsEntity _linked in cacheJumpConfigurationSettingsObj.WorkList.ToArray())
			{
				this.JumpConfigurationSettingsID = _linked.JumpConfigurationSettingsID;
			}
			if (!this.OnlyValidating)
			{
				cacheJumpConfigurationSettingsObj.ClearComplete();
				cacheJumpConfigurationSettingsObj.IsLoaded = false;
				propertyChanged("JumpConfigurationSettingsObj", false);
			}
			// Runs last so the persisted foreign keys already match the objects assigned through
			// the linked properties.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The null checks avoid creating a cache through the lazy getter just to clear it.
			if (_cacheAdviceObj != null) cacheAdviceObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheJumpConfigurationSettingsObj != null) cacheJumpConfigurationSettingsObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		/// <summary>
		/// Unlike ResetAllLists, this goes through the lazy getters, so it creates caches that did
		/// not exist yet; assigned objects are discarded before the base undo runs.
		/// </summary>
		public override bool UndoChanges()
		{
			cacheAdviceObj.ClearComplete();
			cacheAdviceObj.IsLoaded = false;
			cacheJumpConfigurationSettingsObj.ClearComplete();
			cacheJumpConfigurationSettingsObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not this entity type.
			AdviceJumpConfigurationSettingsEntityBase _copyFromTyped = (AdviceJumpConfigurationSettingsEntityBase)abstractBusinessObject;
			_adviceJumpConfigurationSettingsID = _copyFromTyped._adviceJumpConfigurationSettingsID;
			_adviceID = _copyFromTyped._adviceID;
			_jumpConfigurationSettingsID = _copyFromTyped._jumpConfigurationSettingsID;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the source's object state overrides whatever the base
			// copy left; the copy constructor restores its own state instead. The linked-object
			// caches are not copied.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "AdviceJumpConfigurationSettingsID":
					return AdviceJumpConfigurationSettingsID;
				case "AdviceID":
					return AdviceID;
				case "JumpConfigurationSettingsID":
					return JumpConfigurationSettingsID;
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
				// Linked-object names go through the getters, so reading them by name can query
				// the database.
				case "AdviceObj":
					return AdviceObj;
				case "JumpConfigurationSettingsObj":
					return JumpConfigurationSettingsObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// The linked objects have no case here and fall through to the base class; each cast
			// throws on a value of the wrong type or on null.
			switch (propertyName)
			{
				case "AdviceJumpConfigurationSettingsID":
					AdviceJumpConfigurationSettingsID = (Guid)value;
					return;
				case "AdviceID":
					AdviceID = (Guid)value;
					return;
				case "JumpConfigurationSettingsID":
					JumpConfigurationSettingsID = (Guid)value;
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
			base.SetPropertyValue(propertyName, value);
		}
	}
}
