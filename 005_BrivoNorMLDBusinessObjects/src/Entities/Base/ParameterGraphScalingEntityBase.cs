/*
 * Maps one row of Mld.ParameterGraphScaling: a Guid key, integer YMin and YMax limits with an
 * auto-scale flag for each, and the ParameterID of the parameter it belongs to. The linked
 * ParameterEntity can be held in a lazily created cache list. The ParameterObj getter prefers that
 * cache and otherwise loads the parameter by ParameterID. Save copies the cached parameter's key
 * into ParameterID before the base save, then empties the cache unless it is only validating.
 * ResetAllLists and UndoChanges also reset the cache, and the name-based accessors expose
 * ParameterObj for reading but not for writing.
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
	/// Base entity for the table Mld.ParameterGraphScaling. Change the derived class ParameterGraphScalingEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "ParameterGraphScaling", true)]
	public abstract class ParameterGraphScalingEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		private Guid _parameterGraphScalingID;
		private int _yMin;
		private int _yMax;
		private bool _yMinAutoScale;
		private bool _yMaxAutoScale;
		/// <summary>
		/// Foreign key that the ParameterObj getter falls back on when the cache is empty.
		/// </summary>
		private Guid _parameterID;

		public ParameterGraphScalingEntityBase() : base()
		{
		}

		public ParameterGraphScalingEntityBase(Database database) : base(database)
		{
		}

		public ParameterGraphScalingEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ParameterGraphScalingEntityBase(MldBaseEntity _parameterGraphScaling) : base(_parameterGraphScaling)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_parameterGraphScaling);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Stores all six values directly, without notifications and without touching the
		/// ParameterObj cache.
		/// </summary>
		public ParameterGraphScalingEntityBase(Database database, Guid parameterGraphScalingID, int yMin, int yMax, bool yMinAutoScale, bool yMaxAutoScale, Guid parameterID)
			: base(database)
		{
			this._parameterGraphScalingID = parameterGraphScalingID;
			this._yMin = yMin;
			this._yMax = yMax;
			this._yMinAutoScale = yMinAutoScale;
			this._yMaxAutoScale = yMaxAutoScale;
			this._parameterID = parameterID;
		}

		public ParameterGraphScalingEntityBase(bool loadingFromDatabase, Database database, Guid parameterGraphScalingID, int yMin, int yMax, bool yMinAutoScale, bool yMaxAutoScale, Guid parameterID)
			: base(loadingFromDatabase, database)
		{
			this._parameterGraphScalingID = parameterGraphScalingID;
			this._yMin = yMin;
			this._yMax = yMax;
			this._yMinAutoScale = yMinAutoScale;
			this._yMaxAutoScale = yMaxAutoScale;
			this._parameterID = parameterID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// The key is set before base.initializeNewObject runs, so the base initialization
			// already sees the new Guid.
			this._parameterGraphScalingID = Guid.NewGuid();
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
				return _parameterGraphScalingID;
			}
			set
			{
				ParameterGraphScalingID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ParameterGraphScalingID
		{
			get
			{
				return _parameterGraphScalingID;
			}
			set
			{
				if (value == _parameterGraphScalingID) return;
				raiseBeforePropertyChanged("ParameterGraphScalingID");
				_parameterGraphScalingID = value;
				propertyChanged("ParameterGraphScalingID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int YMin
		{
			get
			{
				return _yMin;
			}
			set
			{
				if (value == _yMin) return;
				raiseBeforePropertyChanged("YMin");
				_yMin = value;
				propertyChanged("YMin");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int YMax
		{
			get
			{
				return _yMax;
			}
			set
			{
				if (value == _yMax) return;
				raiseBeforePropertyChanged("YMax");
				_yMax = value;
				propertyChanged("YMax");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool YMinAutoScale
		{
			get
			{
				return _yMinAutoScale;
			}
			set
			{
				if (value == _yMinAutoScale) return;
				raiseBeforePropertyChanged("YMinAutoScale");
				_yMinAutoScale = value;
				propertyChanged("YMinAutoScale");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool YMaxAutoScale
		{
			get
			{
				return _yMaxAutoScale;
			}
			set
			{
				if (value == _yMaxAutoScale) return;
				raiseBeforePropertyChanged("YMaxAutoScale");
				_yMaxAutoScale = value;
				propertyChanged("YMaxAutoScale");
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
				// Changing ParameterID does not clear the ParameterObj cache, so a cached
				// parameter still wins in the getter and its key overwrites this one on Save.
				if (value == _parameterID) return;
				raiseBeforePropertyChanged("ParameterID");
				_parameterID = value;
				propertyChanged("ParameterID");
			}
		}

		/// <summary>
		/// Created on first use by the cacheParameterObj property; ResetAllLists tests this field
		/// directly so that it does not create the list just to reset it.
		/// </summary>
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
		[LinkedObjectProperty(typeof(ParameterEntity), "ParameterGraphScalingLstObj")]
		public virtual ParameterEntity ParameterObj
		{
			get
			{
				// Returns the first cached entry even if ParameterID now holds another key.
				// Otherwise an empty key yields null without a database call, and any other key is
				// looked up through ParameterDAC on every read; that result is not stored in the
				// cache.
				if (cacheParameterObj.Count > 0) return cacheParameterObj[0];
				if (ParameterID == Guid.Empty) return null;
				return ParameterDAC.Instance.FindByPrimaryKey(Database, ParameterID);
			}
			set
			{
				// Clearing first keeps this setter's cache at one object or none. Null only leaves
				// it empty and does not touch ParameterID, so the getter goes back to loading by
				// that key; a non-null object changes ParameterID only when Save runs.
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
			foreach (ParameterEntity _linked in cacheParameterObj.WorkList.ToArray())
			{
				// WorkList is copied with ToArray before the loop, so changes to the list cannot
				// break the enumeration; if there were several entries, the last one's key would
				// win.
				this.ParameterID = _linked.ParameterID;
			}
			// When only validating, the cache is kept, so the linked object is still in place for
			// a later real save.
			if (!this.OnlyValidating)
			{
				cacheParameterObj.ClearComplete();
				cacheParameterObj.IsLoaded = false;
				// Announces ParameterObj as changed, since with the cache emptied the getter now
				// resolves it from ParameterID.
				propertyChanged("ParameterObj", false);
			}
			// base.Save runs last, after ParameterID has been taken from the cached object.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The cache is cleared only when it holds no pending additions or deletions, so an
			// unsaved link survives a reset.
			if (_cacheParameterObj != null) cacheParameterObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Drops the cached parameter, pending additions included, before the base class undoes
			// the column changes; going through the property creates the cache if it did not exist
			// yet.
			cacheParameterObj.ClearComplete();
			cacheParameterObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			ParameterGraphScalingEntityBase _copyFromTyped = (ParameterGraphScalingEntityBase)abstractBusinessObject;
			_parameterGraphScalingID = _copyFromTyped._parameterGraphScalingID;
			_yMin = _copyFromTyped._yMin;
			_yMax = _copyFromTyped._yMax;
			_yMinAutoScale = _copyFromTyped._yMinAutoScale;
			_yMaxAutoScale = _copyFromTyped._yMaxAutoScale;
			// ParameterID is copied but the ParameterObj cache is not, so a copy resolves its
			// parameter from the key.
			_parameterID = _copyFromTyped._parameterID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ParameterGraphScalingID":
					return ParameterGraphScalingID;
				case "YMin":
					return YMin;
				case "YMax":
					return YMax;
				case "YMinAutoScale":
					return YMinAutoScale;
				case "YMaxAutoScale":
					return YMaxAutoScale;
				case "ParameterID":
					return ParameterID;
				// Reading ParameterObj by name may run a database lookup, just as the getter does.
				case "ParameterObj":
					return ParameterObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// There is no "ParameterObj" case, so that name is handed on to the base class; a
			// parameter object is linked through the property itself.
			switch (propertyName)
			{
				case "ParameterGraphScalingID":
					ParameterGraphScalingID = (Guid)value;
					return;
				case "YMin":
					YMin = (int)value;
					return;
				case "YMax":
					YMax = (int)value;
					return;
				case "YMinAutoScale":
					YMinAutoScale = (bool)value;
					return;
				case "YMaxAutoScale":
					YMaxAutoScale = (bool)value;
					return;
				case "ParameterID":
					ParameterID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
