/*
 * Keeps one exercise parameter as a change-tracked object with a template flag, a decimal value, a
 * sequence number, audit columns and six foreign keys, three required and three nullable. Setters
 * store a differing value between a before-change notice and a change notice. Each key has a
 * lazily created cache that holds one linked object. Getters read that cache first, and Save
 * copies each cached object's key into its ID property, in a fixed order, before base.Save. An
 * exercise's SaveChilds sets ExerciseID and Database on these objects before calling Save, so a
 * cached UsedExerciseObj still replaces that key.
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
	/// Base entity for the table Trt.ExerciseParameter. Change the derived class ExerciseParameterEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "ExerciseParameter", true)]
	public abstract class ExerciseParameterEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields, all of them value types. The three Guid? fields are the optional links,
		/// which their linked-object setters reset to null. CopyFrom, GetPropertyValue and
		/// SetPropertyValue each list all fifteen by hand.
		/// </summary>
		private Guid _exerciseParameterID;
		private Guid _exerciseID;
		private Guid? _trainingModuleCommonID;
		private Guid _cfgTableDefinitionID;
		private bool _isTemplate;
		private Guid? _executionID;
		private Guid? _motorActivityID;
		private Guid _subCategoryID;
		private decimal _valueUnit;
		private int _sequenceNr;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public ExerciseParameterEntityBase() : base()
		{
		}

		public ExerciseParameterEntityBase(Database database) : base(database)
		{
		}

		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ExerciseParameterEntityBase(TrtBaseEntity _exerciseParameter) : base(_exerciseParameter)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_exerciseParameter);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writes every field directly, bypassing the setters and their notices. The next
		/// constructor differs only in passing loadingFromDatabase to its base.
		/// </summary>
		public ExerciseParameterEntityBase(Database database, Guid exerciseParameterID, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._exerciseParameterID = exerciseParameterID;
			this._exerciseID = exerciseID;
			this._trainingModuleCommonID = trainingModuleCommonID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._isTemplate = isTemplate;
			this._executionID = executionID;
			this._motorActivityID = motorActivityID;
			this._subCategoryID = subCategoryID;
			this._valueUnit = valueUnit;
			this._sequenceNr = sequenceNr;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database, Guid exerciseParameterID, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._exerciseParameterID = exerciseParameterID;
			this._exerciseID = exerciseID;
			this._trainingModuleCommonID = trainingModuleCommonID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._isTemplate = isTemplate;
			this._executionID = executionID;
			this._motorActivityID = motorActivityID;
			this._subCategoryID = subCategoryID;
			this._valueUnit = valueUnit;
			this._sequenceNr = sequenceNr;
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
			this._exerciseParameterID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Reads the field directly but writes through ExerciseParameterID so the notices fire. The
		/// value has to be a boxed Guid or the cast throws.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _exerciseParameterID;
			}
			set
			{
				ExerciseParameterID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ExerciseParameterID
		{
			get
			{
				return _exerciseParameterID;
			}
			set
			{
				// A repeated key returns before either notice. A new key is announced while the
				// field still holds the old one.
				if (value == _exerciseParameterID) return;
				raiseBeforePropertyChanged("ExerciseParameterID");
				_exerciseParameterID = value;
				propertyChanged("ExerciseParameterID");
			}
		}

		/// <summary>
		/// ForeignKeyObject names UsedExerciseObj, the linked-object property below. That
		/// property's LinkedObjectProperty points back to ExerciseParameterLstObj on the exercise
		/// entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "UsedExerciseObj")]
		public virtual Guid ExerciseID
		{
			get
			{
				return _exerciseID;
			}
			set
			{
				// The exercise's AddToExerciseParameterLstObj and SaveChilds both assign this
				// property, so those calls raise notices here only when the key actually changes.
				if (value == _exerciseID) return;
				raiseBeforePropertyChanged("ExerciseID");
				_exerciseID = value;
				propertyChanged("ExerciseID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TrainingModuleCommonObj")]
		public virtual Guid? TrainingModuleCommonID
		{
			get
			{
				return _trainingModuleCommonID;
			}
			set
			{
				// Nullable comparison: null equals null and a value never equals null, so clearing
				// an already empty key raises nothing.
				if (value == _trainingModuleCommonID) return;
				raiseBeforePropertyChanged("TrainingModuleCommonID");
				_trainingModuleCommonID = value;
				propertyChanged("TrainingModuleCommonID");
			}
		}

		/// <summary>
		/// Required key: Guid.Empty is the value that CfgTableDefinitionObj's getter treats as no
		/// link.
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
		public virtual bool IsTemplate
		{
			get
			{
				return _isTemplate;
			}
			set
			{
				if (value == _isTemplate) return;
				raiseBeforePropertyChanged("IsTemplate");
				_isTemplate = value;
				propertyChanged("IsTemplate");
			}
		}

		/// <summary>
		/// Save also reaches this setter when it copies a cached ExecutionObj's key, so those
		/// notices can fire during Save.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "ExecutionObj")]
		public virtual Guid? ExecutionID
		{
			get
			{
				return _executionID;
			}
			set
			{
				if (value == _executionID) return;
				raiseBeforePropertyChanged("ExecutionID");
				_executionID = value;
				propertyChanged("ExecutionID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "MotorActivityObj")]
		public virtual Guid? MotorActivityID
		{
			get
			{
				return _motorActivityID;
			}
			set
			{
				if (value == _motorActivityID) return;
				raiseBeforePropertyChanged("MotorActivityID");
				_motorActivityID = value;
				propertyChanged("MotorActivityID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "SubCategoryObj")]
		public virtual Guid SubCategoryID
		{
			get
			{
				return _subCategoryID;
			}
			set
			{
				if (value == _subCategoryID) return;
				raiseBeforePropertyChanged("SubCategoryID");
				_subCategoryID = value;
				propertyChanged("SubCategoryID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual decimal ValueUnit
		{
			get
			{
				return _valueUnit;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.5m to 1.50m returns here with no
				// notice, and the stored value keeps the old scale.
				if (value == _valueUnit) return;
				raiseBeforePropertyChanged("ValueUnit");
				_valueUnit = value;
				propertyChanged("ValueUnit");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int SequenceNr
		{
			get
			{
				return _sequenceNr;
			}
			set
			{
				// No range check: zero and negative numbers are stored as given.
				if (value == _sequenceNr) return;
				raiseBeforePropertyChanged("SequenceNr");
				_sequenceNr = value;
				propertyChanged("SequenceNr");
			}
		}

		/// <summary>
		/// This is a plain bool, so SetPropertyValue with null for this name throws on unboxing,
		/// unlike the nullable flag on the exercise.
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

		private BusinessObjectsList<ExerciseEntity> _cacheUsedExerciseObj = null;

		private BusinessObjectsList<ExerciseEntity> cacheUsedExerciseObj
		{
			get
			{
				// The cache is created on first access. ResetAllLists tests _cacheUsedExerciseObj
				// instead, so an unused cache is not created there.
				if (_cacheUsedExerciseObj == null) _cacheUsedExerciseObj = new BusinessObjectsList<ExerciseEntity>(this);
				return _cacheUsedExerciseObj;
			}
		}

		/// <summary>
		/// Clearing and setting IsLoaded to false makes the next UsedExerciseObj read fall back to
		/// the DAC lookup by ExerciseID.
		/// </summary>
		public void ClearCacheUsedExerciseObj()
		{
			cacheUsedExerciseObj.Clear();
			cacheUsedExerciseObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ExerciseID; a newly assigned object sets ExerciseID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseEntity), "ExerciseParameterLstObj")]
		public virtual ExerciseEntity UsedExerciseObj
		{
			get
			{
				// Example: with an empty cache and ExerciseID equal to Guid.Empty, this returns
				// null without a query. With any other key it queries ExerciseDAC on every read,
				// because the result is not cached.
				if (cacheUsedExerciseObj.Count > 0) return cacheUsedExerciseObj[0];
				if (ExerciseID == Guid.Empty) return null;
				return ExerciseDAC.Instance.FindByPrimaryKey(Database, ExerciseID);
			}
			set
			{
				// Assigning null only empties the cache and leaves ExerciseID as it is, so the
				// getter afterwards resolves the stored key again. Only Save copies a cached
				// exercise's key into ExerciseID.
				cacheUsedExerciseObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheUsedExerciseObj.Add(value);
			}
		}

		private BusinessObjectsList<TrainingModuleCommonEntity> _cacheTrainingModuleCommonObj = null;

		private BusinessObjectsList<TrainingModuleCommonEntity> cacheTrainingModuleCommonObj
		{
			get
			{
				if (_cacheTrainingModuleCommonObj == null) _cacheTrainingModuleCommonObj = new BusinessObjectsList<TrainingModuleCommonEntity>(this);
				return _cacheTrainingModuleCommonObj;
			}
		}

		/// <summary>
		/// Unlike the setter given null, this clears the cache without touching
		/// TrainingModuleCommonID, so the getter then queries by the stored key.
		/// </summary>
		public void ClearCacheTrainingModuleCommonObj()
		{
			cacheTrainingModuleCommonObj.Clear();
			cacheTrainingModuleCommonObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TrainingModuleCommonID; a newly assigned object sets TrainingModuleCommonID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModuleCommonEntity), "ExerciseParameterLstObj")]
		public virtual TrainingModuleCommonEntity TrainingModuleCommonObj
		{
			get
			{
				if (cacheTrainingModuleCommonObj.Count > 0) return cacheTrainingModuleCommonObj[0];
				// HasValue replaces the Guid.Empty test used for required keys, so a nullable key
				// holding Guid.Empty would still be queried.
				if (!TrainingModuleCommonID.HasValue) return null;
				return TrainingModuleCommonDAC.Instance.FindByPrimaryKey(Database, TrainingModuleCommonID.Value);
			}
			set
			{
				cacheTrainingModuleCommonObj.Clear();
				if (value == null)
				{
					// For this optional link, null also sets TrainingModuleCommonID to null, which
					// raises its notices if it held a value.
					TrainingModuleCommonID = null;
					return;
				}
				cacheTrainingModuleCommonObj.Add(value);
			}
		}

		private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj = null;

		private BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
		{
			get
			{
				if (_cacheCfgTableDefinitionObj == null) _cacheCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
				return _cacheCfgTableDefinitionObj;
			}
		}

		public void ClearCacheCfgTableDefinitionObj()
		{
			cacheCfgTableDefinitionObj.Clear();
			cacheCfgTableDefinitionObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CfgTableDefinitionID; a newly assigned object sets CfgTableDefinitionID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "ExerciseParameterLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
				// Follows the same required-key order as UsedExerciseObj: cache first, then null
				// for Guid.Empty, then a lookup through CfgTableDefinitionDAC.
				if (cacheCfgTableDefinitionObj.Count > 0) return cacheCfgTableDefinitionObj[0];
				if (CfgTableDefinitionID == Guid.Empty) return null;
				return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, CfgTableDefinitionID);
			}
			set
			{
				// As with the other required links, null here keeps CfgTableDefinitionID.
				cacheCfgTableDefinitionObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCfgTableDefinitionObj.Add(value);
			}
		}

		private BusinessObjectsList<ExecutionEntity> _cacheExecutionObj = null;

		private BusinessObjectsList<ExecutionEntity> cacheExecutionObj
		{
			get
			{
				if (_cacheExecutionObj == null) _cacheExecutionObj = new BusinessObjectsList<ExecutionEntity>(this);
				return _cacheExecutionObj;
			}
		}

		public void ClearCacheExecutionObj()
		{
			cacheExecutionObj.Clear();
			cacheExecutionObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ExecutionID; a newly assigned object sets ExecutionID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ExecutionEntity), "ExerciseParameterLstObj")]
		public virtual ExecutionEntity ExecutionObj
		{
			get
			{
				// A cached object is returned even when ExecutionID differs from its key, until
				// Save copies that key or the cache is cleared.
				if (cacheExecutionObj.Count > 0) return cacheExecutionObj[0];
				if (!ExecutionID.HasValue) return null;
				return ExecutionDAC.Instance.FindByPrimaryKey(Database, ExecutionID.Value);
			}
			set
			{
				cacheExecutionObj.Clear();
				if (value == null)
				{
					// Without this reset, the getter would find the cache empty and query by the
					// old ExecutionID.
					ExecutionID = null;
					return;
				}
				cacheExecutionObj.Add(value);
			}
		}

		private BusinessObjectsList<MotorActivityEntity> _cacheMotorActivityObj = null;

		private BusinessObjectsList<MotorActivityEntity> cacheMotorActivityObj
		{
			get
			{
				if (_cacheMotorActivityObj == null) _cacheMotorActivityObj = new BusinessObjectsList<MotorActivityEntity>(this);
				return _cacheMotorActivityObj;
			}
		}

		public void ClearCacheMotorActivityObj()
		{
			cacheMotorActivityObj.Clear();
			cacheMotorActivityObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over MotorActivityID; a newly assigned object sets MotorActivityID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(MotorActivityEntity), "ExerciseParameterLstObj")]
		public virtual MotorActivityEntity MotorActivityObj
		{
			get
			{
				// The cache is checked before the key, so right after a set, and before Save, a
				// cached object is returned even while MotorActivityID is still null.
				if (cacheMotorActivityObj.Count > 0) return cacheMotorActivityObj[0];
				if (!MotorActivityID.HasValue) return null;
				return MotorActivityDAC.Instance.FindByPrimaryKey(Database, MotorActivityID.Value);
			}
			set
			{
				cacheMotorActivityObj.Clear();
				if (value == null)
				{
					MotorActivityID = null;
					return;
				}
				cacheMotorActivityObj.Add(value);
			}
		}

		private BusinessObjectsList<SubCategoryEntity> _cacheSubCategoryObj = null;

		private BusinessObjectsList<SubCategoryEntity> cacheSubCategoryObj
		{
			get
			{
				if (_cacheSubCategoryObj == null) _cacheSubCategoryObj = new BusinessObjectsList<SubCategoryEntity>(this);
				return _cacheSubCategoryObj;
			}
		}

		public void ClearCacheSubCategoryObj()
		{
			cacheSubCategoryObj.Clear();
			cacheSubCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over SubCategoryID; a newly assigned object sets SubCategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(SubCategoryEntity), "ExerciseParameterLstObj")]
		public virtual SubCategoryEntity SubCategoryObj
		{
			get
			{
				if (cacheSubCategoryObj.Count > 0) return cacheSubCategoryObj[0];
				if (SubCategoryID == Guid.Empty) return null;
				return SubCategoryDAC.Instance.FindByPrimaryKey(Database, SubCategoryID);
			}
			set
			{
				// Each assignment replaces the cache content, so only the latest SubCategoryObj is
				// seen by the getter and by Save.
				cacheSubCategoryObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheSubCategoryObj.Add(value);
			}
		}

		/// <summary>
		/// This class keeps no child list, so the override only hands on to base.SaveChilds.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ExerciseEntity _linked in cacheUsedExerciseObj.WorkList.ToArray())
			{
				// This runs before base.Save. So when an exercise's SaveChilds has just set
				// ExerciseID, a cached UsedExerciseObj replaces it with its own key.
				this.ExerciseID = _linked.ExerciseID;
			}
			// With OnlyValidating set, the key is still copied, but the cache is kept and no
			// notice about UsedExerciseObj is raised.
			if (!this.OnlyValidating)
			{
				cacheUsedExerciseObj.ClearComplete();
				cacheUsedExerciseObj.IsLoaded = false;
				propertyChanged("UsedExerciseObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TrainingModuleCommonEntity _linked in cacheTrainingModuleCommonObj.WorkList.ToArray())
			{
				// The six blocks run in declaration order, and each copies keys only from its own
				// cache. A link whose WorkList is empty leaves its ID unchanged.
				this.TrainingModuleCommonID = _linked.TrainingModuleCommonID;
			}
			if (!this.OnlyValidating)
			{
				cacheTrainingModuleCommonObj.ClearComplete();
				cacheTrainingModuleCommonObj.IsLoaded = false;
				propertyChanged("TrainingModuleCommonObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CfgTableDefinitionEntity _linked in cacheCfgTableDefinitionObj.WorkList.ToArray())
			{
				this.CfgTableDefinitionID = _linked.CfgTableDefinitionID;
			}
			if (!this.OnlyValidating)
			{
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ExecutionEntity _linked in cacheExecutionObj.WorkList.ToArray())
			{
				this.ExecutionID = _linked.ExecutionID;
			}
			if (!this.OnlyValidating)
			{
				cacheExecutionObj.ClearComplete();
				cacheExecutionObj.IsLoaded = false;
				propertyChanged("ExecutionObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (MotorActivityEntity _linked in cacheMotorActivityObj.WorkList.ToArray())
			{
				this.MotorActivityID = _linked.MotorActivityID;
			}
			if (!this.OnlyValidating)
			{
				cacheMotorActivityObj.ClearComplete();
				cacheMotorActivityObj.IsLoaded = false;
				propertyChanged("MotorActivityObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (SubCategoryEntity _linked in cacheSubCategoryObj.WorkList.ToArray())
			{
				this.SubCategoryID = _linked.SubCategoryID;
			}
			if (!this.OnlyValidating)
			{
				cacheSubCategoryObj.ClearComplete();
				cacheSubCategoryObj.IsLoaded = false;
				propertyChanged("SubCategoryObj", false);
			}
			// base.Save sees all six keys already updated.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Only caches already created are reset, each with ClearIfNothingIsAddedOrDeleted,
			// before base.ResetAllLists.
			if (_cacheUsedExerciseObj != null) cacheUsedExerciseObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModuleCommonObj != null) cacheTrainingModuleCommonObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCfgTableDefinitionObj != null) cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExecutionObj != null) cacheExecutionObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheMotorActivityObj != null) cacheMotorActivityObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheSubCategoryObj != null) cacheSubCategoryObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Reads through the lazy properties, so any missing cache is created. All six are
			// emptied and marked unloaded before base.UndoChanges, whose result is returned.
			cacheUsedExerciseObj.ClearComplete();
			cacheUsedExerciseObj.IsLoaded = false;
			cacheTrainingModuleCommonObj.ClearComplete();
			cacheTrainingModuleCommonObj.IsLoaded = false;
			cacheCfgTableDefinitionObj.ClearComplete();
			cacheCfgTableDefinitionObj.IsLoaded = false;
			cacheExecutionObj.ClearComplete();
			cacheExecutionObj.IsLoaded = false;
			cacheMotorActivityObj.ClearComplete();
			cacheMotorActivityObj.IsLoaded = false;
			cacheSubCategoryObj.ClearComplete();
			cacheSubCategoryObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws unless the source is an ExerciseParameterEntityBase. Every copied field is a
			// value type, so the copy shares no field data with the source, and this method leaves
			// the linked-object caches untouched.
			ExerciseParameterEntityBase _copyFromTyped = (ExerciseParameterEntityBase)abstractBusinessObject;
			_exerciseParameterID = _copyFromTyped._exerciseParameterID;
			_exerciseID = _copyFromTyped._exerciseID;
			_trainingModuleCommonID = _copyFromTyped._trainingModuleCommonID;
			_cfgTableDefinitionID = _copyFromTyped._cfgTableDefinitionID;
			_isTemplate = _copyFromTyped._isTemplate;
			_executionID = _copyFromTyped._executionID;
			_motorActivityID = _copyFromTyped._motorActivityID;
			_subCategoryID = _copyFromTyped._subCategoryID;
			_valueUnit = _copyFromTyped._valueUnit;
			_sequenceNr = _copyFromTyped._sequenceNr;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is set last, after base.CopyFrom, so the copy ends in the
			// source's state. The copying constructor keeps its own state instead.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Covers the fifteen columns and six linked objects; any other name goes to
			// base.GetPropertyValue. Reading a linked-object name can query the database through
			// its getter.
			switch (propertyName)
			{
				case "ExerciseParameterID":
					return ExerciseParameterID;
				case "ExerciseID":
					return ExerciseID;
				case "TrainingModuleCommonID":
					return TrainingModuleCommonID;
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "IsTemplate":
					return IsTemplate;
				case "ExecutionID":
					return ExecutionID;
				case "MotorActivityID":
					return MotorActivityID;
				case "SubCategoryID":
					return SubCategoryID;
				case "ValueUnit":
					return ValueUnit;
				case "SequenceNr":
					return SequenceNr;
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
				case "UsedExerciseObj":
					return UsedExerciseObj;
				case "TrainingModuleCommonObj":
					return TrainingModuleCommonObj;
				case "CfgTableDefinitionObj":
					return CfgTableDefinitionObj;
				case "ExecutionObj":
					return ExecutionObj;
				case "MotorActivityObj":
					return MotorActivityObj;
				case "SubCategoryObj":
					return SubCategoryObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Linked-object names are not handled here and fall to base. Example:
			// SetPropertyValue("SequenceNr", 3L) throws InvalidCastException because a boxed long
			// cannot unbox to int, and null for ValueUnit throws NullReferenceException.
			switch (propertyName)
			{
				case "ExerciseParameterID":
					ExerciseParameterID = (Guid)value;
					return;
				case "ExerciseID":
					ExerciseID = (Guid)value;
					return;
				case "TrainingModuleCommonID":
					TrainingModuleCommonID = (Guid?)value;
					return;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (Guid)value;
					return;
				case "IsTemplate":
					IsTemplate = (bool)value;
					return;
				case "ExecutionID":
					ExecutionID = (Guid?)value;
					return;
				case "MotorActivityID":
					MotorActivityID = (Guid?)value;
					return;
				case "SubCategoryID":
					SubCategoryID = (Guid)value;
					return;
				case "ValueUnit":
					ValueUnit = (decimal)value;
					return;
				case "SequenceNr":
					SequenceNr = (int)value;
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
