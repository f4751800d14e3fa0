/*
 * Holds one row of Mld.AdviceParameter as a change-tracked entity with a Guid key and two Guid
 * foreign keys. Each key setter ignores an equal value and otherwise raises a before-change and a
 * change notification around the assignment. AdviceObj and ParameterObj read through a one-item
 * cache that their setters fill, and fall back to a lookup by key when the cache is empty. Save
 * copies the cached objects' keys into AdviceID and ParameterID before the base save, while
 * UndoChanges and ResetAllLists empty the caches. GetPropertyValue and SetPropertyValue map
 * property names to these members for callers that work by name.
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
	/// Base entity for the table Mld.AdviceParameter. Change the derived class AdviceParameterEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "AdviceParameter", true)]
	public abstract class AdviceParameterEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Row key. A new object gets a fresh Guid in initializeNewObject, while the constructors
		/// that take IDs set it directly.
		/// </summary>
		private Guid _adviceParameterID;
		private Guid _adviceID;
		private Guid _parameterID;

		public AdviceParameterEntityBase() : base()
		{
		}

		public AdviceParameterEntityBase(Database database) : base(database)
		{
		}

		public AdviceParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AdviceParameterEntityBase(MldBaseEntity _adviceParameter) : base(_adviceParameter)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_adviceParameter);
			_objectState = tempObjectState;
		}

		public AdviceParameterEntityBase(Database database, Guid adviceParameterID, Guid adviceID, Guid parameterID)
			: base(database)
		{
			// The fields are assigned directly, so these starting values raise no change
			// notifications.
			this._adviceParameterID = adviceParameterID;
			this._adviceID = adviceID;
			this._parameterID = parameterID;
		}

		public AdviceParameterEntityBase(bool loadingFromDatabase, Database database, Guid adviceParameterID, Guid adviceID, Guid parameterID)
			: base(loadingFromDatabase, database)
		{
			this._adviceParameterID = adviceParameterID;
			this._adviceID = adviceID;
			this._parameterID = parameterID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._adviceParameterID = Guid.NewGuid();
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
				return _adviceParameterID;
			}
			set
			{
				// The cast accepts only a boxed Guid. Null throws NullReferenceException and any
				// other type throws InvalidCastException. The value is assigned through
				// AdviceParameterID, so its notifications run.
				AdviceParameterID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid AdviceParameterID
		{
			get
			{
				return _adviceParameterID;
			}
			set
			{
				// An equal value returns early and raises no notification.
				// raiseBeforePropertyChanged runs before the field changes and propertyChanged
				// runs after it.
				if (value == _adviceParameterID) return;
				raiseBeforePropertyChanged("AdviceParameterID");
				_adviceParameterID = value;
				propertyChanged("AdviceParameterID");
			}
		}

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

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ParameterObj")]
		public virtual Guid ParameterID
		{
			get
			{
				return _parameterID;
			}
			set
			{
				if (value == _parameterID) return;
				raiseBeforePropertyChanged("ParameterID");
				_parameterID = value;
				propertyChanged("ParameterID");
			}
		}

		/// <summary>
		/// The AdviceObj setter leaves at most one entry here. The list stays null until it is
		/// first used through cacheAdviceObj.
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

		public void ClearCacheAdviceObj()
		{
			cacheAdviceObj.Clear();
			// After this Count is 0, so the next read of AdviceObj looks the advice up by
			// AdviceID. IsLoaded is also set back to false.
			cacheAdviceObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over AdviceID; a newly assigned object sets AdviceID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceEntity), "AdviceParameterLstObj")]
		public virtual AdviceEntity AdviceObj
		{
			get
			{
				if (cacheAdviceObj.Count > 0) return cacheAdviceObj[0];
				// Guid.Empty means there is no link, so null is returned without a lookup.
				if (AdviceID == Guid.Empty) return null;
				// The found object is not put into the cache, so each read with an empty cache
				// calls AdviceDAC again.
				return AdviceDAC.Instance.FindByPrimaryKey(Database, AdviceID);
			}
			set
			{
				cacheAdviceObj.Clear();
				// Assigning null only empties the cache. AdviceID keeps its value, so the next
				// read looks the advice up by that key again.
				if (value == null)
				{
					return;
				}
				cacheAdviceObj.Add(value);
			}
		}

		private BusinessObjectsList<ParameterEntity> _cacheParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheParameterObj
		{
			get
			{
				if (_cacheParameterObj == null) _cacheParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheParameterObj;
			}
		}

		public void ClearCacheParameterObj()
		{
			cacheParameterObj.Clear();
			cacheParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ParameterID; a newly assigned object sets ParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "AdviceParameterLstObj")]
		public virtual ParameterEntity ParameterObj
		{
			get
			{
				if (cacheParameterObj.Count > 0) return cacheParameterObj[0];
				if (ParameterID == Guid.Empty) return null;
				// As with AdviceObj, the lookup result is not stored in the cache.
				return ParameterDAC.Instance.FindByPrimaryKey(Database, ParameterID);
			}
			set
			{
				cacheParameterObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheParameterObj.Add(value);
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
				// The loop runs over a copy made by ToArray. If the list held more than one
				// object, the last one's key would win. For example, a cached advice with key A
				// sets AdviceID to A, which raises notifications only if the old value differed.
				this.AdviceID = _linked.AdviceID;
			}
			// While only validating, the cache is kept, so a later Save can still read the linked
			// object. Otherwise the cache is emptied and AdviceObj is reported as changed.
			if (!this.OnlyValidating)
			{
				cacheAdviceObj.ClearComplete();
				cacheAdviceObj.IsLoaded = false;
				propertyChanged("AdviceObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheParameterObj.WorkList.ToArray())
			{
				this.ParameterID = _linked.ParameterID;
			}
			if (!this.OnlyValidating)
			{
				cacheParameterObj.ClearComplete();
				cacheParameterObj.IsLoaded = false;
				propertyChanged("ParameterObj", false);
			}
			// This runs after both keys are taken from the caches, so the base save sees the
			// updated AdviceID and ParameterID.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The null check avoids creating a cache list only to clear it.
			if (_cacheAdviceObj != null) cacheAdviceObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheParameterObj != null) cacheParameterObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the cache properties, which create the lists
			// if needed. Both lists are emptied before the base is called.
			cacheAdviceObj.ClearComplete();
			cacheAdviceObj.IsLoaded = false;
			cacheParameterObj.ClearComplete();
			cacheParameterObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			AdviceParameterEntityBase _copyFromTyped = (AdviceParameterEntityBase)abstractBusinessObject;
			_adviceParameterID = _copyFromTyped._adviceParameterID;
			_adviceID = _copyFromTyped._adviceID;
			_parameterID = _copyFromTyped._parameterID;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is taken here. The copy constructor instead restores its
			// own state after copying.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "AdviceParameterID":
					return AdviceParameterID;
				case "AdviceID":
					return AdviceID;
				case "ParameterID":
					return ParameterID;
				case "AdviceObj":
					return AdviceObj;
				case "ParameterObj":
					return ParameterObj;
			}
			// AdviceObj and ParameterObj can be read by name. SetPropertyValue has no case for
			// them, so setting either by name goes to the base implementation.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "AdviceParameterID":
					// This needs a boxed Guid. Null throws NullReferenceException.
					AdviceParameterID = (Guid)value;
					return;
				case "AdviceID":
					AdviceID = (Guid)value;
					return;
				case "ParameterID":
					ParameterID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
