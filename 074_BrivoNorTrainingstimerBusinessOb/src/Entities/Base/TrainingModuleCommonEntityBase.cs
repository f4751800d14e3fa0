/*
 * Maps one row of table Trt.TrainingModuleCommon to an entity with thirteen persisted fields, each
 * written through a setter that skips unchanged values and otherwise calls
 * raiseBeforePropertyChanged before storing and propertyChanged after. Three parent links are
 * exposed as objects that come either from a one-item cache or from a lookup by key through a DAC
 * singleton. The ExerciseParameterEntity children sit in a lazily loaded list. Save first copies
 * the keys of assigned parent objects into the ID properties and only then calls base.Save, while
 * SaveChilds writes each child with this entity's key. UndoChanges, ResetAllLists and CopyFrom
 * keep the caches and fields in step with the base class.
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
	/// Base entity for the table Trt.TrainingModuleCommon. Change the derived class TrainingModuleCommonEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "TrainingModuleCommon", true)]
	public abstract class TrainingModuleCommonEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the thirteen persisted columns; CopyFrom copies every one of them,
		/// and GetPropertyValue and SetPropertyValue name each one.
		/// </summary>
		private Guid _trainingModuleCommonID;
		private Guid _cfgTableDefinitionID;
		private bool _isDiagnosticModule;
		private bool _isCompetition;
		private Guid? _competitionID;
		private string _description;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		private bool _isChiefTrainer;
		private Guid? _trainingTypeID;

		public TrainingModuleCommonEntityBase() : base()
		{
		}

		public TrainingModuleCommonEntityBase(Database database) : base(database)
		{
		}

		public TrainingModuleCommonEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TrainingModuleCommonEntityBase(TrtBaseEntity _trainingModuleCommon) : base(_trainingModuleCommon)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_trainingModuleCommon);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writes the fields directly instead of through the setters, so no change notifications
		/// fire and the Description length check is not applied.
		/// </summary>
		public TrainingModuleCommonEntityBase(Database database, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
			: base(database)
		{
			this._trainingModuleCommonID = trainingModuleCommonID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._isDiagnosticModule = isDiagnosticModule;
			this._isCompetition = isCompetition;
			this._competitionID = competitionID;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._isChiefTrainer = isChiefTrainer;
			this._trainingTypeID = trainingTypeID;
		}

		/// <summary>
		/// Does the same field assignment as the constructor above, but also passes
		/// loadingFromDatabase on to the base constructor.
		/// </summary>
		public TrainingModuleCommonEntityBase(bool loadingFromDatabase, Database database, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
			: base(loadingFromDatabase, database)
		{
			this._trainingModuleCommonID = trainingModuleCommonID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._isDiagnosticModule = isDiagnosticModule;
			this._isCompetition = isCompetition;
			this._competitionID = competitionID;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._isChiefTrainer = isChiefTrainer;
			this._trainingTypeID = trainingTypeID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._trainingModuleCommonID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The getter reads the field directly, while the setter goes through
		/// TrainingModuleCommonID so notifications fire. Unboxing null to Guid throws
		/// NullReferenceException, and a value of another type throws InvalidCastException.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _trainingModuleCommonID;
			}
			set
			{
				TrainingModuleCommonID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TrainingModuleCommonID
		{
			get
			{
				return _trainingModuleCommonID;
			}
			set
			{
				// Returns early when the value is unchanged, so no before or after notification is
				// raised. The other setters follow the same order: test,
				// raiseBeforePropertyChanged, assign, propertyChanged.
				if (value == _trainingModuleCommonID) return;
				raiseBeforePropertyChanged("TrainingModuleCommonID");
				_trainingModuleCommonID = value;
				propertyChanged("TrainingModuleCommonID");
			}
		}

		/// <summary>
		/// The key is a non-nullable Guid, so "no link" is Guid.Empty, and the
		/// CfgTableDefinitionObj getter returns null for it without a lookup.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgTableDefinitionObj")]
		public virtual Guid CfgTableDefinitionID
		{
			get
			{
				return _cfgTableDefinitionID;
			}
			set
			{
				if (value == _cfgTableDefinitionID) return;
				raiseBeforePropertyChanged("CfgTableDefinitionID");
				_cfgTableDefinitionID = value;
				propertyChanged("CfgTableDefinitionID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsDiagnosticModule
		{
			get
			{
				return _isDiagnosticModule;
			}
			set
			{
				if (value == _isDiagnosticModule) return;
				raiseBeforePropertyChanged("IsDiagnosticModule");
				_isDiagnosticModule = value;
				propertyChanged("IsDiagnosticModule");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsCompetition
		{
			get
			{
				return _isCompetition;
			}
			set
			{
				if (value == _isCompetition) return;
				raiseBeforePropertyChanged("IsCompetition");
				_isCompetition = value;
				propertyChanged("IsCompetition");
			}
		}

		/// <summary>
		/// Nullable, unlike CfgTableDefinitionID. The lifted == treats null == null as equal, so
		/// assigning null twice raises notifications only the first time.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CompetitionObj")]
		public virtual Guid? CompetitionID
		{
			get
			{
				return _competitionID;
			}
			set
			{
				if (value == _competitionID) return;
				raiseBeforePropertyChanged("CompetitionID");
				_competitionID = value;
				propertyChanged("CompetitionID");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string Description
		{
			get
			{
				return _description;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				// C# string == compares contents, so assigning an equal but separate string
				// instance raises no notifications. A string of exactly 1073741823 characters
				// passes the check above, and one of 1073741824 throws.
				if (value == _description) return;
				raiseBeforePropertyChanged("Description");
				_description = value;
				propertyChanged("Description");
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
		/// ObjectCreatedDateTime and ObjectCreatedUserID carry only InsertValue, and all four audit
		/// fields set IsUsedForSyncHashGeneration = false.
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
		/// Differs from ObjectCreatedDateTime by also carrying SaveValue next to InsertValue, and
		/// ObjectChangedUserID below is paired the same way.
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

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsChiefTrainer
		{
			get
			{
				return _isChiefTrainer;
			}
			set
			{
				if (value == _isChiefTrainer) return;
				raiseBeforePropertyChanged("IsChiefTrainer");
				_isChiefTrainer = value;
				propertyChanged("IsChiefTrainer");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TrainingTypeObj")]
		public virtual Guid? TrainingTypeID
		{
			get
			{
				return _trainingTypeID;
			}
			set
			{
				if (value == _trainingTypeID) return;
				raiseBeforePropertyChanged("TrainingTypeID");
				_trainingTypeID = value;
				propertyChanged("TrainingTypeID");
			}
		}

		/// <summary>
		/// Stays null until the lazy getter below first runs. ResetAllLists tests this field so
		/// that it never creates the list.
		/// </summary>
		private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj = null;

		private BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
		{
			get
			{
				if (_cacheCfgTableDefinitionObj == null) _cacheCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
				return _cacheCfgTableDefinitionObj;
			}
		}

		/// <summary>
		/// After this, CfgTableDefinitionObj falls back to a lookup by CfgTableDefinitionID, and
		/// any object assigned but not yet saved is dropped without its key being copied.
		/// </summary>
		public void ClearCacheCfgTableDefinitionObj()
		{
			cacheCfgTableDefinitionObj.Clear();
			cacheCfgTableDefinitionObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CfgTableDefinitionID; a newly assigned object sets CfgTableDefinitionID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "TrainingModuleCommonLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
				// A result fetched through FindByPrimaryKey is not stored in the cache, so each
				// read with an empty cache queries again.
				if (cacheCfgTableDefinitionObj.Count > 0) return cacheCfgTableDefinitionObj[0];
				if (CfgTableDefinitionID == Guid.Empty) return null;
				return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, CfgTableDefinitionID);
			}
			set
			{
				// Assigning null only empties the cache and leaves CfgTableDefinitionID as it was,
				// so the next read looks up the existing key again.
				cacheCfgTableDefinitionObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCfgTableDefinitionObj.Add(value);
			}
		}

		private BusinessObjectsList<CompetitionEntity> _cacheCompetitionObj = null;

		private BusinessObjectsList<CompetitionEntity> cacheCompetitionObj
		{
			get
			{
				if (_cacheCompetitionObj == null) _cacheCompetitionObj = new BusinessObjectsList<CompetitionEntity>(this);
				return _cacheCompetitionObj;
			}
		}

		public void ClearCacheCompetitionObj()
		{
			cacheCompetitionObj.Clear();
			cacheCompetitionObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CompetitionID; a newly assigned object sets CompetitionID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CompetitionEntity), "TrainingModuleCommonLstObj")]
		public virtual CompetitionEntity CompetitionObj
		{
			get
			{
				if (cacheCompetitionObj.Count > 0) return cacheCompetitionObj[0];
				if (!CompetitionID.HasValue) return null;
				return CompetitionDAC.Instance.FindByPrimaryKey(Database, CompetitionID.Value);
			}
			set
			{
				cacheCompetitionObj.Clear();
				if (value == null)
				{
					// A null assignment clears CompetitionID at once, while a non-null object
					// reaches CompetitionID only when Save runs.
					CompetitionID = null;
					return;
				}
				cacheCompetitionObj.Add(value);
			}
		}

		private BusinessObjectsList<TrainingTypeEntity> _cacheTrainingTypeObj = null;

		private BusinessObjectsList<TrainingTypeEntity> cacheTrainingTypeObj
		{
			get
			{
				if (_cacheTrainingTypeObj == null) _cacheTrainingTypeObj = new BusinessObjectsList<TrainingTypeEntity>(this);
				return _cacheTrainingTypeObj;
			}
		}

		public void ClearCacheTrainingTypeObj()
		{
			cacheTrainingTypeObj.Clear();
			cacheTrainingTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TrainingTypeID; a newly assigned object sets TrainingTypeID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingTypeEntity), "TrainingModuleCommonLstObj")]
		public virtual TrainingTypeEntity TrainingTypeObj
		{
			get
			{
				if (cacheTrainingTypeObj.Count > 0) return cacheTrainingTypeObj[0];
				if (!TrainingTypeID.HasValue) return null;
				return TrainingTypeDAC.Instance.FindByPrimaryKey(Database, TrainingTypeID.Value);
			}
			set
			{
				cacheTrainingTypeObj.Clear();
				if (value == null)
				{
					// This works the same way as CompetitionObj: a null assignment clears
					// TrainingTypeID immediately.
					TrainingTypeID = null;
					return;
				}
				cacheTrainingTypeObj.Add(value);
			}
		}

		private BusinessObjectsList<ExerciseParameterEntity> _cacheExerciseParameterLstObj = null;

		private BusinessObjectsList<ExerciseParameterEntity> cacheExerciseParameterLstObj
		{
			get
			{
				if (_cacheExerciseParameterLstObj == null) _cacheExerciseParameterLstObj = new BusinessObjectsList<ExerciseParameterEntity>(this);
				return _cacheExerciseParameterLstObj;
			}
		}

		public void ClearCacheExerciseParameterLstObj()
		{
			cacheExerciseParameterLstObj.Clear();
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "TrainingModuleCommonObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// Without a Database, the cache is returned as it stands, either empty or holding
				// only added items, and IsLoaded stays false so a later read can still load.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByTrainingModuleCommonID(Database, (Guid?)this.TrainingModuleCommonID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// Stamps the child with the current key now, and SaveChilds stamps it again in case
			// the key changes before saving.
			_exerciseParameterEntity.TrainingModuleCommonID = TrainingModuleCommonID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// Marking the list loaded means a later read of ExerciseParameterLstObj does not query
			// ExerciseParameterDAC, so the list then holds only what was loaded or added before.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a snapshot from ToArray, so saving or deleting a child cannot change the
			// sequence being enumerated.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.TrainingModuleCommonID = TrainingModuleCommonID;
				_child.Database = Database;
				// Children are deleted only when both flags are true. With delete true and
				// recursiveDelete false, each child is still saved with the key reassigned.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				// Hands the child back the RootDatabase of the database it was just saved with.
				_child.Database = _child.Database.RootDatabase;
			}
			// Emptying the list and marking it unloaded makes the next read of
			// ExerciseParameterLstObj reload the children from the database.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			// The base step runs after this entity's own children have been handled.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CfgTableDefinitionEntity _linked in cacheCfgTableDefinitionObj.WorkList.ToArray())
			{
				// When the work list holds several objects, the last one's key wins. For example,
				// after CompetitionObj = c, the loop below sets CompetitionID to c.CompetitionID.
				this.CfgTableDefinitionID = _linked.CfgTableDefinitionID;
			}
			// During validation only, the keys are still copied but the caches are kept, so a
			// later real Save sees the assigned objects again.
			if (!this.OnlyValidating)
			{
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CompetitionEntity _linked in cacheCompetitionObj.WorkList.ToArray())
			{
				this.CompetitionID = _linked.CompetitionID;
			}
			if (!this.OnlyValidating)
			{
				cacheCompetitionObj.ClearComplete();
				cacheCompetitionObj.IsLoaded = false;
				propertyChanged("CompetitionObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TrainingTypeEntity _linked in cacheTrainingTypeObj.WorkList.ToArray())
			{
				this.TrainingTypeID = _linked.TrainingTypeID;
			}
			if (!this.OnlyValidating)
			{
				cacheTrainingTypeObj.ClearComplete();
				cacheTrainingTypeObj.IsLoaded = false;
				propertyChanged("TrainingTypeObj", false);
			}
			// Called last so that all three copied keys are already set on this entity when
			// base.Save runs.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Tests the backing fields rather than the lazy getters, so no list that was never
			// created gets created here.
			if (_cacheCfgTableDefinitionObj != null) cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCompetitionObj != null) cacheCompetitionObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingTypeObj != null) cacheTrainingTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the getters, creating any missing list, then
			// empties every cache and marks it unloaded so the next read falls back to keys or
			// reloads.
			cacheCfgTableDefinitionObj.ClearComplete();
			cacheCfgTableDefinitionObj.IsLoaded = false;
			cacheCompetitionObj.ClearComplete();
			cacheCompetitionObj.IsLoaded = false;
			cacheTrainingTypeObj.ClearComplete();
			cacheTrainingTypeObj.IsLoaded = false;
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the argument is not a
			// TrainingModuleCommonEntityBase.
			TrainingModuleCommonEntityBase _copyFromTyped = (TrainingModuleCommonEntityBase)abstractBusinessObject;
			_trainingModuleCommonID = _copyFromTyped._trainingModuleCommonID;
			_cfgTableDefinitionID = _copyFromTyped._cfgTableDefinitionID;
			_isDiagnosticModule = _copyFromTyped._isDiagnosticModule;
			_isCompetition = _copyFromTyped._isCompetition;
			_competitionID = _copyFromTyped._competitionID;
			_description = _copyFromTyped._description;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			_isChiefTrainer = _copyFromTyped._isChiefTrainer;
			_trainingTypeID = _copyFromTyped._trainingTypeID;
			base.CopyFrom(abstractBusinessObject);
			// Takes the source's object state after base.CopyFrom, so the copy ends in the same
			// state as the source, unlike the copy constructor, which keeps its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Covers the thirteen fields and the three linked objects. ExerciseParameterLstObj and
			// any unknown name fall through to base.GetPropertyValue, and reading a linked object
			// here may query the database.
			switch (propertyName)
			{
				case "TrainingModuleCommonID":
					return TrainingModuleCommonID;
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "IsDiagnosticModule":
					return IsDiagnosticModule;
				case "IsCompetition":
					return IsCompetition;
				case "CompetitionID":
					return CompetitionID;
				case "Description":
					return Description;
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
				case "IsChiefTrainer":
					return IsChiefTrainer;
				case "TrainingTypeID":
					return TrainingTypeID;
				case "CfgTableDefinitionObj":
					return CfgTableDefinitionObj;
				case "CompetitionObj":
					return CompetitionObj;
				case "TrainingTypeObj":
					return TrainingTypeObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				// Each assignment goes through the property setter, so notifications and the
				// Description check apply. Casting null to Guid, bool or DateTime throws
				// NullReferenceException, while CompetitionID and TrainingTypeID accept null.
				case "TrainingModuleCommonID":
					TrainingModuleCommonID = (Guid)value;
					return;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (Guid)value;
					return;
				case "IsDiagnosticModule":
					IsDiagnosticModule = (bool)value;
					return;
				case "IsCompetition":
					IsCompetition = (bool)value;
					return;
				case "CompetitionID":
					CompetitionID = (Guid?)value;
					return;
				case "Description":
					Description = (string)value;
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
				case "IsChiefTrainer":
					IsChiefTrainer = (bool)value;
					return;
				case "TrainingTypeID":
					TrainingTypeID = (Guid?)value;
					return;
			}
			// Linked objects such as CompetitionObj are not handled above, so setting them by name
			// reaches the base class along with any unknown name.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
