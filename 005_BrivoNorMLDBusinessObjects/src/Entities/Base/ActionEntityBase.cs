/*
 * Holds the columns of an action row in backing fields behind properties. A property raises a
 * before-change event and a change notification only when the value really differs, and string
 * columns get length checks. Six foreign keys each have a linked-object property backed by a
 * per-object cache: assigning an object only fills the cache, and Save copies each cached key into
 * its ID column and clears the cache before the base persists. UndoChanges drops pending
 * assignments, GetPropertyValue and SetPropertyValue give access by string name, and CopyFrom
 * takes every column from another action.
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
	/// Base entity for the table Mld.Action. Change the derived class ActionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "Action", true)]
	public abstract class ActionEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// One backing field per column of Mld.Action. The constructors, initializeNewObject and
		/// CopyFrom write these directly; all other writes go through the properties.
		/// </summary>
		private Guid _actionID;
		private short? _jumpTypeID;
		private short? _executionTypeID;
		private Guid? _defaultForControlParameterID;
		private Guid? _defaultForPower1ParameterID;
		private Guid? _defaultForPower2ParameterID;
		private Guid? _diagnosticTypeID;
		private string _name;
		private string _name_en;
		private string _name_fr;
		private string _name_it;
		private string _formula;
		private byte[] _picture;
		private int? _indicatorPanelMinVal;
		private int? _indicatorPanelMaxVal;
		private string _indicatorPanelUnit;
		private int? _numOfActionsToDo;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		/// <summary>
		/// Forwards to MldBaseEntity; no field is set here.
		/// </summary>
		public ActionEntityBase() : base()
		{
		}

		public ActionEntityBase(Database database) : base(database)
		{
		}

		/// <summary>
		/// loadingFromDatabase is only passed on; what it changes is decided in MldBaseEntity.
		/// </summary>
		public ActionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ActionEntityBase(MldBaseEntity _action) : base(_action)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom calls the MldBaseEntity version, not the CopyFrom override of this
			// class. _objectState is saved before that call and written back after it.
			base.CopyFrom(_action);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns all 22 columns straight to the fields, so no change events fire and no length
		/// check runs. For example, a Name longer than 100 characters is accepted here, though the
		/// Name setter would throw.
		/// </summary>
		public ActionEntityBase(Database database, Guid actionID, short? jumpTypeID, short? executionTypeID, Guid? defaultForControlParameterID, Guid? defaultForPower1ParameterID, Guid? defaultForPower2ParameterID, Guid? diagnosticTypeID, string name, string name_en, string name_fr, string name_it, string formula, byte[] picture, int? indicatorPanelMinVal, int? indicatorPanelMaxVal, string indicatorPanelUnit, int? numOfActionsToDo, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._actionID = actionID;
			this._jumpTypeID = jumpTypeID;
			this._executionTypeID = executionTypeID;
			this._defaultForControlParameterID = defaultForControlParameterID;
			this._defaultForPower1ParameterID = defaultForPower1ParameterID;
			this._defaultForPower2ParameterID = defaultForPower2ParameterID;
			this._diagnosticTypeID = diagnosticTypeID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._formula = formula;
			this._picture = picture;
			this._indicatorPanelMinVal = indicatorPanelMinVal;
			this._indicatorPanelMaxVal = indicatorPanelMaxVal;
			this._indicatorPanelUnit = indicatorPanelUnit;
			this._numOfActionsToDo = numOfActionsToDo;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same assignments as the constructor above; the only difference is the
		/// loadingFromDatabase flag given to the base.
		/// </summary>
		public ActionEntityBase(bool loadingFromDatabase, Database database, Guid actionID, short? jumpTypeID, short? executionTypeID, Guid? defaultForControlParameterID, Guid? defaultForPower1ParameterID, Guid? defaultForPower2ParameterID, Guid? diagnosticTypeID, string name, string name_en, string name_fr, string name_it, string formula, byte[] picture, int? indicatorPanelMinVal, int? indicatorPanelMaxVal, string indicatorPanelUnit, int? numOfActionsToDo, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._actionID = actionID;
			this._jumpTypeID = jumpTypeID;
			this._executionTypeID = executionTypeID;
			this._defaultForControlParameterID = defaultForControlParameterID;
			this._defaultForPower1ParameterID = defaultForPower1ParameterID;
			this._defaultForPower2ParameterID = defaultForPower2ParameterID;
			this._diagnosticTypeID = diagnosticTypeID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._formula = formula;
			this._picture = picture;
			this._indicatorPanelMinVal = indicatorPanelMinVal;
			this._indicatorPanelMaxVal = indicatorPanelMaxVal;
			this._indicatorPanelUnit = indicatorPanelUnit;
			this._numOfActionsToDo = numOfActionsToDo;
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
			// The key is written to the field rather than through ActionID, so no change event is
			// raised for it. Guid.NewGuid makes the key locally, without any lookup.
			this._actionID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			// Adds nothing to the base initialization; the override only forwards.
			base.initialize();
		}

		/// <summary>
		/// Key access for code that does not know the entity type. The getter boxes _actionID, and
		/// the setter goes through ActionID so the change events fire. The value must be a boxed
		/// Guid: a null or any other type makes the cast throw.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _actionID;
			}
			set
			{
				ActionID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ActionID
		{
			get
			{
				return _actionID;
			}
			set
			{
				// Setter pattern used by every column property below. An equal value returns at
				// once with no events. Otherwise raiseBeforePropertyChanged runs while the old
				// value is still stored, and propertyChanged runs after the field holds the new
				// one.
				if (value == _actionID) return;
				raiseBeforePropertyChanged("ActionID");
				_actionID = value;
				propertyChanged("ActionID");
			}
		}

		/// <summary>
		/// ForeignKeyObject names JumpTypeObj, the linked property further down that resolves this
		/// key. The other five nullable foreign keys pair with their Obj properties in the same
		/// way.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "JumpTypeObj")]
		public virtual short? JumpTypeID
		{
			get
			{
				return _jumpTypeID;
			}
			set
			{
				// Lifted == on short?: null equals null, so setting null twice raises nothing,
				// while null against 3 counts as a change.
				if (value == _jumpTypeID) return;
				raiseBeforePropertyChanged("JumpTypeID");
				_jumpTypeID = value;
				propertyChanged("JumpTypeID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "ExecutionTypeObj")]
		public virtual short? ExecutionTypeID
		{
			get
			{
				return _executionTypeID;
			}
			set
			{
				if (value == _executionTypeID) return;
				raiseBeforePropertyChanged("ExecutionTypeID");
				_executionTypeID = value;
				propertyChanged("ExecutionTypeID");
			}
		}

		/// <summary>
		/// Three keys point at ParameterEntity rows: control, power 1 and power 2. Each has its own
		/// linked property and cache, so the three can hold different parameters.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DefaultForControlParameterObj")]
		public virtual Guid? DefaultForControlParameterID
		{
			get
			{
				return _defaultForControlParameterID;
			}
			set
			{
				if (value == _defaultForControlParameterID) return;
				raiseBeforePropertyChanged("DefaultForControlParameterID");
				_defaultForControlParameterID = value;
				propertyChanged("DefaultForControlParameterID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DefaultForPower1ParameterObj")]
		public virtual Guid? DefaultForPower1ParameterID
		{
			get
			{
				return _defaultForPower1ParameterID;
			}
			set
			{
				if (value == _defaultForPower1ParameterID) return;
				raiseBeforePropertyChanged("DefaultForPower1ParameterID");
				_defaultForPower1ParameterID = value;
				propertyChanged("DefaultForPower1ParameterID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DefaultForPower2ParameterObj")]
		public virtual Guid? DefaultForPower2ParameterID
		{
			get
			{
				return _defaultForPower2ParameterID;
			}
			set
			{
				if (value == _defaultForPower2ParameterID) return;
				raiseBeforePropertyChanged("DefaultForPower2ParameterID");
				_defaultForPower2ParameterID = value;
				propertyChanged("DefaultForPower2ParameterID");
			}
		}

		/// <summary>
		/// Unlike the short? keys of jump type and execution type, this foreign key is a Guid?.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DiagnosticTypeObj")]
		public virtual Guid? DiagnosticTypeID
		{
			get
			{
				return _diagnosticTypeID;
			}
			set
			{
				if (value == _diagnosticTypeID) return;
				raiseBeforePropertyChanged("DiagnosticTypeID");
				_diagnosticTypeID = value;
				propertyChanged("DiagnosticTypeID");
			}
		}

		/// <summary>
		/// Up to 100 characters, and null is allowed: null skips the length check and clears the
		/// name. Example: a 101-character string throws FieldLengthException, and the field keeps
		/// its old value with no event raised.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		/// <summary>
		/// Same 100-character rule as Name. The four name columns are what LocalizedNames.Get
		/// receives in ActionEntity.LocalizedName.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_fr
		{
			get
			{
				return _name_fr;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
				if (value == _name_fr) return;
				raiseBeforePropertyChanged("Name_fr");
				_name_fr = value;
				propertyChanged("Name_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_it
		{
			get
			{
				return _name_it;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
				if (value == _name_it) return;
				raiseBeforePropertyChanged("Name_it");
				_name_it = value;
				propertyChanged("Name_it");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string Formula
		{
			get
			{
				return _formula;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Formula", 1073741823));
				if (value == _formula) return;
				raiseBeforePropertyChanged("Formula");
				_formula = value;
				propertyChanged("Formula");
			}
		}

		/// <summary>
		/// byte[] is compared by reference. Assigning a new array with the same bytes raises both
		/// events, while changing bytes inside the stored array raises none. This column has no
		/// length check.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] Picture
		{
			get
			{
				return _picture;
			}
			set
			{
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		/// <summary>
		/// Plain nullable column with the standard setter; any int or null is stored as given.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? IndicatorPanelMinVal
		{
			get
			{
				return _indicatorPanelMinVal;
			}
			set
			{
				if (value == _indicatorPanelMinVal) return;
				raiseBeforePropertyChanged("IndicatorPanelMinVal");
				_indicatorPanelMinVal = value;
				propertyChanged("IndicatorPanelMinVal");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? IndicatorPanelMaxVal
		{
			get
			{
				return _indicatorPanelMaxVal;
			}
			set
			{
				if (value == _indicatorPanelMaxVal) return;
				raiseBeforePropertyChanged("IndicatorPanelMaxVal");
				_indicatorPanelMaxVal = value;
				propertyChanged("IndicatorPanelMaxVal");
			}
		}

		/// <summary>
		/// The limit here is 50, not 100 as for the names; for example, a 51-character unit throws
		/// FieldLengthException.
		/// </summary>
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string IndicatorPanelUnit
		{
			get
			{
				return _indicatorPanelUnit;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 50) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "IndicatorPanelUnit", 50));
				if (value == _indicatorPanelUnit) return;
				raiseBeforePropertyChanged("IndicatorPanelUnit");
				_indicatorPanelUnit = value;
				propertyChanged("IndicatorPanelUnit");
			}
		}

		/// <summary>
		/// ActionEntity.GetNumOfActionsToDo reads this as the fallback when the test suite action
		/// has no Series. A null here falls back to 1, and Math.Max lifts 0 or a negative value to
		/// 1.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? NumOfActionsToDo
		{
			get
			{
				return _numOfActionsToDo;
			}
			set
			{
				if (value == _numOfActionsToDo) return;
				raiseBeforePropertyChanged("NumOfActionsToDo");
				_numOfActionsToDo = value;
				propertyChanged("NumOfActionsToDo");
			}
		}

		/// <summary>
		/// The setter only changes the flag and raises the events. Nothing in this class acts on
		/// the value beyond storing, copying and returning it.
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
		/// Audit column: InsertValue names the calculator tied to insert. Like the other three
		/// audit columns, it has IsUsedForSyncHashGeneration set to false, and its setter stores
		/// any value and raises the events.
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
		/// Carries both SaveValue and InsertValue, while the two Created columns carry only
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

		/// <summary>
		/// Same attribute pair as ObjectChangedDateTime, but naming CurrentUserCalculator for the
		/// user key.
		/// </summary>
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
		/// Cache for the jump type assigned through JumpTypeObj. Since the setter clears it before
		/// adding, the setter leaves it with at most one entry.
		/// </summary>
		private BusinessObjectsList<JumpTypeEntity> _cacheJumpTypeObj = null;

		/// <summary>
		/// Creates the list on first access, with this entity as owner. ResetAllLists tests the
		/// field instead, so it never creates a list only to clear it.
		/// </summary>
		private BusinessObjectsList<JumpTypeEntity> cacheJumpTypeObj
		{
			get
			{
				if (_cacheJumpTypeObj == null) _cacheJumpTypeObj = new BusinessObjectsList<JumpTypeEntity>(this);
				return _cacheJumpTypeObj;
			}
		}

		/// <summary>
		/// Drops the cached object and marks the list as not loaded. A pending assignment is lost,
		/// and JumpTypeObj falls back to a lookup by JumpTypeID.
		/// </summary>
		public void ClearCacheJumpTypeObj()
		{
			cacheJumpTypeObj.Clear();
			cacheJumpTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over JumpTypeID; a newly assigned object sets JumpTypeID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(JumpTypeEntity), "ActionLstObj")]
		public virtual JumpTypeEntity JumpTypeObj
		{
			get
			{
				// Order of the checks: a cached, not yet saved assignment; then null when there is
				// no key; otherwise a DAC lookup by key. That lookup is not stored in the cache,
				// so every get repeats it.
				if (cacheJumpTypeObj.Count > 0) return cacheJumpTypeObj[0];
				if (!JumpTypeID.HasValue) return null;
				return JumpTypeDAC.Instance.FindByPrimaryKey(Database, JumpTypeID.Value);
			}
			set
			{
				// Example: with JumpTypeID 1, assigning a type with key 2 makes JumpTypeObj return
				// that object while JumpTypeID still reads 1 until Save. Assigning null instead
				// clears the key at once.
				cacheJumpTypeObj.Clear();
				if (value == null)
				{
					JumpTypeID = null;
					return;
				}
				cacheJumpTypeObj.Add(value);
			}
		}

		/// <summary>
		/// Same cache scheme as the jump type, for the execution type.
		/// </summary>
		private BusinessObjectsList<ExecutionTypeEntity> _cacheExecutionTypeObj = null;

		private BusinessObjectsList<ExecutionTypeEntity> cacheExecutionTypeObj
		{
			get
			{
				if (_cacheExecutionTypeObj == null) _cacheExecutionTypeObj = new BusinessObjectsList<ExecutionTypeEntity>(this);
				return _cacheExecutionTypeObj;
			}
		}

		public void ClearCacheExecutionTypeObj()
		{
			cacheExecutionTypeObj.Clear();
			cacheExecutionTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ExecutionTypeID; a newly assigned object sets ExecutionTypeID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ExecutionTypeEntity), "ActionLstObj")]
		public virtual ExecutionTypeEntity ExecutionTypeObj
		{
			get
			{
				// Same order of checks as JumpTypeObj; every uncached get calls ExecutionTypeDAC
				// again.
				if (cacheExecutionTypeObj.Count > 0) return cacheExecutionTypeObj[0];
				if (!ExecutionTypeID.HasValue) return null;
				return ExecutionTypeDAC.Instance.FindByPrimaryKey(Database, ExecutionTypeID.Value);
			}
			set
			{
				cacheExecutionTypeObj.Clear();
				if (value == null)
				{
					ExecutionTypeID = null;
					return;
				}
				cacheExecutionTypeObj.Add(value);
			}
		}

		/// <summary>
		/// Each of the three parameter links has its own cache, so assigning the control parameter
		/// leaves the power 1 and power 2 assignments untouched.
		/// </summary>
		private BusinessObjectsList<ParameterEntity> _cacheDefaultForControlParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheDefaultForControlParameterObj
		{
			get
			{
				if (_cacheDefaultForControlParameterObj == null) _cacheDefaultForControlParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheDefaultForControlParameterObj;
			}
		}

		public void ClearCacheDefaultForControlParameterObj()
		{
			cacheDefaultForControlParameterObj.Clear();
			cacheDefaultForControlParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over DefaultForControlParameterID; a newly assigned object sets DefaultForControlParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "ActionLstObj")]
		public virtual ParameterEntity DefaultForControlParameterObj
		{
			get
			{
				if (cacheDefaultForControlParameterObj.Count > 0) return cacheDefaultForControlParameterObj[0];
				if (!DefaultForControlParameterID.HasValue) return null;
				return ParameterDAC.Instance.FindByPrimaryKey(Database, DefaultForControlParameterID.Value);
			}
			set
			{
				cacheDefaultForControlParameterObj.Clear();
				if (value == null)
				{
					DefaultForControlParameterID = null;
					return;
				}
				cacheDefaultForControlParameterObj.Add(value);
			}
		}

		/// <summary>
		/// Cache for the power 1 parameter, built the same way as the control parameter cache.
		/// </summary>
		private BusinessObjectsList<ParameterEntity> _cacheDefaultForPower1ParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheDefaultForPower1ParameterObj
		{
			get
			{
				if (_cacheDefaultForPower1ParameterObj == null) _cacheDefaultForPower1ParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheDefaultForPower1ParameterObj;
			}
		}

		public void ClearCacheDefaultForPower1ParameterObj()
		{
			cacheDefaultForPower1ParameterObj.Clear();
			cacheDefaultForPower1ParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over DefaultForPower1ParameterID; a newly assigned object sets DefaultForPower1ParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "ActionLstObj")]
		public virtual ParameterEntity DefaultForPower1ParameterObj
		{
			get
			{
				if (cacheDefaultForPower1ParameterObj.Count > 0) return cacheDefaultForPower1ParameterObj[0];
				if (!DefaultForPower1ParameterID.HasValue) return null;
				return ParameterDAC.Instance.FindByPrimaryKey(Database, DefaultForPower1ParameterID.Value);
			}
			set
			{
				cacheDefaultForPower1ParameterObj.Clear();
				if (value == null)
				{
					DefaultForPower1ParameterID = null;
					return;
				}
				cacheDefaultForPower1ParameterObj.Add(value);
			}
		}

		/// <summary>
		/// Cache for the power 2 parameter, built the same way as the other two parameter caches.
		/// </summary>
		private BusinessObjectsList<ParameterEntity> _cacheDefaultForPower2ParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheDefaultForPower2ParameterObj
		{
			get
			{
				if (_cacheDefaultForPower2ParameterObj == null) _cacheDefaultForPower2ParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheDefaultForPower2ParameterObj;
			}
		}

		public void ClearCacheDefaultForPower2ParameterObj()
		{
			cacheDefaultForPower2ParameterObj.Clear();
			cacheDefaultForPower2ParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over DefaultForPower2ParameterID; a newly assigned object sets DefaultForPower2ParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "ActionLstObj")]
		public virtual ParameterEntity DefaultForPower2ParameterObj
		{
			get
			{
				if (cacheDefaultForPower2ParameterObj.Count > 0) return cacheDefaultForPower2ParameterObj[0];
				if (!DefaultForPower2ParameterID.HasValue) return null;
				return ParameterDAC.Instance.FindByPrimaryKey(Database, DefaultForPower2ParameterID.Value);
			}
			set
			{
				cacheDefaultForPower2ParameterObj.Clear();
				if (value == null)
				{
					DefaultForPower2ParameterID = null;
					return;
				}
				cacheDefaultForPower2ParameterObj.Add(value);
			}
		}

		/// <summary>
		/// Cache for the diagnostic type, built the same way as the jump type cache.
		/// </summary>
		private BusinessObjectsList<DiagnosticTypeEntity> _cacheDiagnosticTypeObj = null;

		private BusinessObjectsList<DiagnosticTypeEntity> cacheDiagnosticTypeObj
		{
			get
			{
				if (_cacheDiagnosticTypeObj == null) _cacheDiagnosticTypeObj = new BusinessObjectsList<DiagnosticTypeEntity>(this);
				return _cacheDiagnosticTypeObj;
			}
		}

		public void ClearCacheDiagnosticTypeObj()
		{
			cacheDiagnosticTypeObj.Clear();
			cacheDiagnosticTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over DiagnosticTypeID; a newly assigned object sets DiagnosticTypeID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(DiagnosticTypeEntity), "ActionLstObj")]
		public virtual DiagnosticTypeEntity DiagnosticTypeObj
		{
			get
			{
				if (cacheDiagnosticTypeObj.Count > 0) return cacheDiagnosticTypeObj[0];
				if (!DiagnosticTypeID.HasValue) return null;
				return DiagnosticTypeDAC.Instance.FindByPrimaryKey(Database, DiagnosticTypeID.Value);
			}
			set
			{
				cacheDiagnosticTypeObj.Clear();
				if (value == null)
				{
					DiagnosticTypeID = null;
					return;
				}
				cacheDiagnosticTypeObj.Add(value);
			}
		}

		/// <summary>
		/// Adds no child handling of its own; both flags are only passed on.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// All six caches are processed before base.Save, so the base sees the keys of the assigned
		/// objects. Example: with ExecutionTypeID 1 and ExecutionTypeObj set to a type with key 3,
		/// Save sets ExecutionTypeID to 3 and clears the cache. Later reads of ExecutionTypeObj
		/// then look up key 3.
		/// </summary>
		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (JumpTypeEntity _linked in cacheJumpTypeObj.WorkList.ToArray())
			{
				// ToArray iterates a copy of WorkList, so changes to that list during the loop do
				// not affect the enumeration. If there were several entries, the last one's key
				// would win.
				this.JumpTypeID = _linked.JumpTypeID;
			}
			// While only validating, the cache stays filled, so the assignment is still there for
			// a later Save. Otherwise ClearComplete empties it, IsLoaded is reset, and
			// propertyChanged is raised for the Obj property.
			if (!this.OnlyValidating)
			{
				cacheJumpTypeObj.ClearComplete();
				cacheJumpTypeObj.IsLoaded = false;
				propertyChanged("JumpTypeObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ExecutionTypeEntity _linked in cacheExecutionTypeObj.WorkList.ToArray())
			{
				this.ExecutionTypeID = _linked.ExecutionTypeID;
			}
			if (!this.OnlyValidating)
			{
				cacheExecutionTypeObj.ClearComplete();
				cacheExecutionTypeObj.IsLoaded = false;
				propertyChanged("ExecutionTypeObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheDefaultForControlParameterObj.WorkList.ToArray())
			{
				this.DefaultForControlParameterID = _linked.ParameterID;
			}
			if (!this.OnlyValidating)
			{
				cacheDefaultForControlParameterObj.ClearComplete();
				cacheDefaultForControlParameterObj.IsLoaded = false;
				propertyChanged("DefaultForControlParameterObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheDefaultForPower1ParameterObj.WorkList.ToArray())
			{
				this.DefaultForPower1ParameterID = _linked.ParameterID;
			}
			if (!this.OnlyValidating)
			{
				cacheDefaultForPower1ParameterObj.ClearComplete();
				cacheDefaultForPower1ParameterObj.IsLoaded = false;
				propertyChanged("DefaultForPower1ParameterObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheDefaultForPower2ParameterObj.WorkList.ToArray())
			{
				this.DefaultForPower2ParameterID = _linked.ParameterID;
			}
			if (!this.OnlyValidating)
			{
				cacheDefaultForPower2ParameterObj.ClearComplete();
				cacheDefaultForPower2ParameterObj.IsLoaded = false;
				propertyChanged("DefaultForPower2ParameterObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (DiagnosticTypeEntity _linked in cacheDiagnosticTypeObj.WorkList.ToArray())
			{
				this.DiagnosticTypeID = _linked.DiagnosticTypeID;
			}
			if (!this.OnlyValidating)
			{
				cacheDiagnosticTypeObj.ClearComplete();
				cacheDiagnosticTypeObj.IsLoaded = false;
				propertyChanged("DiagnosticTypeObj", false);
			}
			// Runs last, after every key has been taken from its cache.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Only caches already created are touched; ClearIfNothingIsAddedOrDeleted decides for
			// each list whether it is emptied. The base list reset follows.
			if (_cacheJumpTypeObj != null) cacheJumpTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExecutionTypeObj != null) cacheExecutionTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheDefaultForControlParameterObj != null) cacheDefaultForControlParameterObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheDefaultForPower1ParameterObj != null) cacheDefaultForPower1ParameterObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheDefaultForPower2ParameterObj != null) cacheDefaultForPower2ParameterObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheDiagnosticTypeObj != null) cacheDiagnosticTypeObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Uses the cache properties, so a cache is created if it did not exist yet. Every
			// pending linked assignment is dropped before base.UndoChanges runs, and the base's
			// result is returned.
			cacheJumpTypeObj.ClearComplete();
			cacheJumpTypeObj.IsLoaded = false;
			cacheExecutionTypeObj.ClearComplete();
			cacheExecutionTypeObj.IsLoaded = false;
			cacheDefaultForControlParameterObj.ClearComplete();
			cacheDefaultForControlParameterObj.IsLoaded = false;
			cacheDefaultForPower1ParameterObj.ClearComplete();
			cacheDefaultForPower1ParameterObj.IsLoaded = false;
			cacheDefaultForPower2ParameterObj.ClearComplete();
			cacheDefaultForPower2ParameterObj.IsLoaded = false;
			cacheDiagnosticTypeObj.ClearComplete();
			cacheDiagnosticTypeObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not an ActionEntityBase.
			ActionEntityBase _copyFromTyped = (ActionEntityBase)abstractBusinessObject;
			// Fields are copied directly, with no events and no length checks. Picture ends up
			// sharing the same array as the source, and the linked-object caches are not copied.
			_actionID = _copyFromTyped._actionID;
			_jumpTypeID = _copyFromTyped._jumpTypeID;
			_executionTypeID = _copyFromTyped._executionTypeID;
			_defaultForControlParameterID = _copyFromTyped._defaultForControlParameterID;
			_defaultForPower1ParameterID = _copyFromTyped._defaultForPower1ParameterID;
			_defaultForPower2ParameterID = _copyFromTyped._defaultForPower2ParameterID;
			_diagnosticTypeID = _copyFromTyped._diagnosticTypeID;
			_name = _copyFromTyped._name;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			_formula = _copyFromTyped._formula;
			_picture = _copyFromTyped._picture;
			_indicatorPanelMinVal = _copyFromTyped._indicatorPanelMinVal;
			_indicatorPanelMaxVal = _copyFromTyped._indicatorPanelMaxVal;
			_indicatorPanelUnit = _copyFromTyped._indicatorPanelUnit;
			_numOfActionsToDo = _copyFromTyped._numOfActionsToDo;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the copy ends with the source's object state. The copy
			// constructor does the opposite and restores its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Matches exact, case-sensitive names. The Obj cases run the linked getters and may
			// call a DAC, and an empty nullable key comes back as null.
			switch (propertyName)
			{
				case "ActionID":
					return ActionID;
				case "JumpTypeID":
					return JumpTypeID;
				case "ExecutionTypeID":
					return ExecutionTypeID;
				case "DefaultForControlParameterID":
					return DefaultForControlParameterID;
				case "DefaultForPower1ParameterID":
					return DefaultForPower1ParameterID;
				case "DefaultForPower2ParameterID":
					return DefaultForPower2ParameterID;
				case "DiagnosticTypeID":
					return DiagnosticTypeID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
				case "Formula":
					return Formula;
				case "Picture":
					return Picture;
				case "IndicatorPanelMinVal":
					return IndicatorPanelMinVal;
				case "IndicatorPanelMaxVal":
					return IndicatorPanelMaxVal;
				case "IndicatorPanelUnit":
					return IndicatorPanelUnit;
				case "NumOfActionsToDo":
					return NumOfActionsToDo;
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
				case "JumpTypeObj":
					return JumpTypeObj;
				case "ExecutionTypeObj":
					return ExecutionTypeObj;
				case "DefaultForControlParameterObj":
					return DefaultForControlParameterObj;
				case "DefaultForPower1ParameterObj":
					return DefaultForPower1ParameterObj;
				case "DefaultForPower2ParameterObj":
					return DefaultForPower2ParameterObj;
				case "DiagnosticTypeObj":
					return DiagnosticTypeObj;
			}
			// Any name not matched above, including base columns, is resolved by MldBaseEntity.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case goes through the property setter, so the equality test, length checks and
			// events all apply. The cast needs the exact boxed type: an int 3 for JumpTypeID
			// throws InvalidCastException, because unboxing to short? needs a short.
			switch (propertyName)
			{
				case "ActionID":
					ActionID = (Guid)value;
					return;
				case "JumpTypeID":
					JumpTypeID = (short?)value;
					return;
				case "ExecutionTypeID":
					ExecutionTypeID = (short?)value;
					return;
				case "DefaultForControlParameterID":
					DefaultForControlParameterID = (Guid?)value;
					return;
				case "DefaultForPower1ParameterID":
					DefaultForPower1ParameterID = (Guid?)value;
					return;
				case "DefaultForPower2ParameterID":
					DefaultForPower2ParameterID = (Guid?)value;
					return;
				case "DiagnosticTypeID":
					DiagnosticTypeID = (Guid?)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Name_en":
					Name_en = (string)value;
					return;
				case "Name_fr":
					Name_fr = (string)value;
					return;
				case "Name_it":
					Name_it = (string)value;
					return;
				case "Formula":
					Formula = (string)value;
					return;
				case "Picture":
					Picture = (byte[])value;
					return;
				case "IndicatorPanelMinVal":
					IndicatorPanelMinVal = (int?)value;
					return;
				case "IndicatorPanelMaxVal":
					IndicatorPanelMaxVal = (int?)value;
					return;
				case "IndicatorPanelUnit":
					IndicatorPanelUnit = (string)value;
					return;
				case "NumOfActionsToDo":
					NumOfActionsToDo = (int?)value;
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
			// The linked Obj names have no case in this switch, so they also end up in the base.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
