/*
 * Holds one row of the PersonSubGroup table as an entity derived from CfgMenuNodeEntity, adding
 * its own key and the foreign keys PersonID and SubGroupID. CfgMenuNodeID is overridden to read
 * and write PrimaryKey, so the menu-node key and PersonSubGroupID are one value. Each foreign key
 * has a cache that holds at most one object. Assigning PersonObj or SubGroupObj only stores the
 * object, and Save copies its key into PersonID or SubGroupID before calling base.Save. Reading a
 * linked object returns the cached one first; otherwise it loads the object by key through its
 * DAC, or returns null for Guid.Empty.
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
	/// Base entity for the table Trt.PersonSubGroup. Change the derived class PersonSubGroupEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "PersonSubGroup", true)]
	public abstract class PersonSubGroupEntityBase : CfgMenuNodeEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field of the key shared by PrimaryKey, PersonSubGroupID and CfgMenuNodeID.
		/// </summary>
		private Guid _personSubGroupID;
		private Guid _personID;
		private Guid _subGroupID;

		public PersonSubGroupEntityBase() : base()
		{
		}

		public PersonSubGroupEntityBase(Database database) : base(database)
		{
		}

		public PersonSubGroupEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public PersonSubGroupEntityBase(CfgMenuNodeEntity _personSubGroup) : base(_personSubGroup)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// Only the CfgMenuNodeEntity part of the source is copied, since the source is typed
			// as CfgMenuNodeEntity and the override below would cast it to
			// PersonSubGroupEntityBase.
			base.CopyFrom(_personSubGroup);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// The menu-node and audit values go to the base constructor. Only the three own fields are
		/// assigned here, and they are set directly without notifications.
		/// </summary>
		public PersonSubGroupEntityBase(Database database, Guid personSubGroupID, Guid personID, Guid subGroupID, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._personSubGroupID = personSubGroupID;
			this._personID = personID;
			this._subGroupID = subGroupID;
		}

		/// <summary>
		/// Same as the previous constructor, with loadingFromDatabase also passed to the base.
		/// </summary>
		public PersonSubGroupEntityBase(bool loadingFromDatabase, Database database, Guid personSubGroupID, Guid personID, Guid subGroupID, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, cfgMenuNodeID, parentCfgMenuNodeID, cfgMenuActionID, sequenceNumber, isActive, isExpanded, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._personSubGroupID = personSubGroupID;
			this._personID = personID;
			this._subGroupID = subGroupID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._personSubGroupID = Guid.NewGuid();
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
				return _personSubGroupID;
			}
			set
			{
				// Routed through PersonSubGroupID so its notifications fire; a non-Guid value
				// throws InvalidCastException.
				PersonSubGroupID = (Guid)value;
			}
		}

		/// <summary>
		/// Shares the key with PersonSubGroupID: reading or writing it goes through PrimaryKey.
		/// </summary>
		public override Guid CfgMenuNodeID
		{
			get { return (Guid)PrimaryKey; }
			// Setting CfgMenuNodeID therefore raises the PersonSubGroupID notifications, not
			// CfgMenuNodeID ones.
			set { PrimaryKey = value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid PersonSubGroupID
		{
			get
			{
				return _personSubGroupID;
			}
			set
			{
				if (value == _personSubGroupID) return;
				raiseBeforePropertyChanged("PersonSubGroupID");
				_personSubGroupID = value;
				propertyChanged("PersonSubGroupID");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this column to PersonObj; Save overwrites it from any object
		/// assigned there.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "PersonObj")]
		public virtual Guid PersonID
		{
			get
			{
				return _personID;
			}
			set
			{
				if (value == _personID) return;
				raiseBeforePropertyChanged("PersonID");
				_personID = value;
				propertyChanged("PersonID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "SubGroupObj")]
		public virtual Guid SubGroupID
		{
			get
			{
				return _subGroupID;
			}
			set
			{
				if (value == _subGroupID) return;
				raiseBeforePropertyChanged("SubGroupID");
				_subGroupID = value;
				propertyChanged("SubGroupID");
			}
		}

		/// <summary>
		/// Holds at most one object from the setter, because the setter clears the list before
		/// adding.
		/// </summary>
		private BusinessObjectsList<PersonEntity> _cachePersonObj = null;

		private BusinessObjectsList<PersonEntity> cachePersonObj
		{
			get
			{
				if (_cachePersonObj == null) _cachePersonObj = new BusinessObjectsList<PersonEntity>(this);
				return _cachePersonObj;
			}
		}

		public void ClearCachePersonObj()
		{
			cachePersonObj.Clear();
			cachePersonObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over PersonID; a newly assigned object sets PersonID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(PersonEntity), "PersonSubGroupLstObj")]
		public virtual PersonEntity PersonObj
		{
			get
			{
				// A cached object takes precedence even if PersonID was later set to a different
				// key; the cache wins until it is cleared.
				if (cachePersonObj.Count > 0) return cachePersonObj[0];
				if (PersonID == Guid.Empty) return null;
				// The loaded object is not stored in the cache, so each read without a cached
				// object queries the DAC again.
				return PersonDAC.Instance.FindByPrimaryKey(Database, PersonID);
			}
			set
			{
				// Assigning null only empties the cache; PersonID keeps its value, so later reads
				// load by that key.
				cachePersonObj.Clear();
				if (value == null)
				{
					return;
				}
				cachePersonObj.Add(value);
			}
		}

		private BusinessObjectsList<SubGroupEntity> _cacheSubGroupObj = null;

		private BusinessObjectsList<SubGroupEntity> cacheSubGroupObj
		{
			get
			{
				if (_cacheSubGroupObj == null) _cacheSubGroupObj = new BusinessObjectsList<SubGroupEntity>(this);
				return _cacheSubGroupObj;
			}
		}

		public void ClearCacheSubGroupObj()
		{
			cacheSubGroupObj.Clear();
			cacheSubGroupObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over SubGroupID; a newly assigned object sets SubGroupID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(SubGroupEntity), "PersonSubGroupLstObj")]
		public virtual SubGroupEntity SubGroupObj
		{
			get
			{
				if (cacheSubGroupObj.Count > 0) return cacheSubGroupObj[0];
				if (SubGroupID == Guid.Empty) return null;
				return SubGroupDAC.Instance.FindByPrimaryKey(Database, SubGroupID);
			}
			set
			{
				cacheSubGroupObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheSubGroupObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (PersonEntity _linked in cachePersonObj.WorkList.ToArray())
			{
				// An empty WorkList leaves PersonID unchanged; otherwise the key of each entry is
				// assigned in turn, so the last one is kept.
				this.PersonID = _linked.PersonID;
			}
			// When OnlyValidating is set, the key is still copied but the cache is kept, so the
			// assigned object stays readable.
			if (!this.OnlyValidating)
			{
				cachePersonObj.ClearComplete();
				cachePersonObj.IsLoaded = false;
				propertyChanged("PersonObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (SubGroupEntity _linked in cacheSubGroupObj.WorkList.ToArray())
			{
				this.SubGroupID = _linked.SubGroupID;
			}
			if (!this.OnlyValidating)
			{
				cacheSubGroupObj.ClearComplete();
				cacheSubGroupObj.IsLoaded = false;
				propertyChanged("SubGroupObj", false);
			}
			// base.Save runs only after both foreign keys have been taken from the caches.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Each cache is touched only if it was created, so nothing is allocated just to reset
			// it.
			if (_cachePersonObj != null) cachePersonObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheSubGroupObj != null) cacheSubGroupObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Dropping both caches first makes later reads fall back to the keys as restored by
			// the base.
			cachePersonObj.ClearComplete();
			cachePersonObj.IsLoaded = false;
			cacheSubGroupObj.ClearComplete();
			cacheSubGroupObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a PersonSubGroupEntityBase.
			PersonSubGroupEntityBase _copyFromTyped = (PersonSubGroupEntityBase)abstractBusinessObject;
			_personSubGroupID = _copyFromTyped._personSubGroupID;
			_personID = _copyFromTyped._personID;
			_subGroupID = _copyFromTyped._subGroupID;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is written after base.CopyFrom, so the copy ends in the source's
			// state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "PersonSubGroupID":
					return PersonSubGroupID;
				case "PersonID":
					return PersonID;
				case "SubGroupID":
					return SubGroupID;
				// The linked objects can be read by name but are not handled in SetPropertyValue,
				// where these names fall through to the base.
				case "PersonObj":
					return PersonObj;
				case "SubGroupObj":
					return SubGroupObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "PersonSubGroupID":
					PersonSubGroupID = (Guid)value;
					return;
				case "PersonID":
					PersonID = (Guid)value;
					return;
				case "SubGroupID":
					SubGroupID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
