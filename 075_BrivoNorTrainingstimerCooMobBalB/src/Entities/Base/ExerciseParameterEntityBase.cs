/*
 * An abstract persisted entity that extends the endurance exercise-parameter entity with three
 * nullable values (a CooMobBal execution ID, a series break and an iteration count) and a link to
 * the execution object those IDs point at. Values arrive through the constructors, CopyFrom, the
 * typed property setters or the name-based SetPropertyValue, and the setters raise change
 * notification only when a value really changes. The linked execution is held in a lazily created
 * cache list, and the getter reads that cache before falling back to a DAC lookup by the stored
 * ID. Save writes the ID of the cached execution into CooMobBalExecutionID before clearing the
 * cache and handing over to the base save.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.Base
{
    /// <summary>
    /// Base class for CooMobBalExercise.ExerciseParameter
    /// </summary>
    [Serializable]
    [PersistToTable("CooMobBal", "ExerciseParameter", true)]
    public abstract class ExerciseParameterEntityBase : 
        BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity, INotifyPropertyChanged
    {
        #region declarations

        /// <summary>
        /// Foreign key of the linked execution; null means no link, and the CooMobBalExecutionObj
        /// getter then returns null unless an object was put in the cache.
        /// </summary>
        private Guid? _cooMobBalExecutionID;
        private int? _seriesBreak;
        private int? _iterations;
        /// <summary>
        /// Stays null until the cacheCooMobBalExecutionObj property first runs; the
        /// CooMobBalExecutionObj setter clears it before adding, so it holds at most one execution.
        /// </summary>
        private BusinessObjectsList<CooMobBalExecutionEntity> _cacheCooMobBalExecutionObj = null;

        #endregion

        #region constructors

        /// <summary>
        /// Generates an empty instance of ExerciseParameterEntityBase
        /// </summary>
        public ExerciseParameterEntityBase()
            : base()
        {
        }

        /// <summary>
        /// Generates an empty instance of ExerciseParameterEntityBase
        /// </summary>
        /// <param name="database">Database instance</param>
        public ExerciseParameterEntityBase(Database database) 
            : base(database) 
        {
        }

        /// <summary>
        /// Used by DAC classes only
        /// </summary>
        /// <param name="loadingFromDatabase">Used by DAC classes only</param>
        /// <param name="database">Database instance</param>
        public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Generates a clone instance from ExerciseParameterEntity
        /// </summary>
        public ExerciseParameterEntityBase(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
            : base((BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity) _exerciseParameter)
        {
            // The source type has none of this class's three fields, and none are copied below, so
            // in the clone CooMobBalExecutionID, SeriesBreak and Iterations stay null.
            _cacheCooMobBalExecutionObj = null;

            // CopyFrom can take over the source's object state, as this class's own override does;
            // saving and restoring it keeps the state this new instance got from its base
            // constructor.
            EObjectState _tmpState = _objectState;
            base.CopyFrom((AbstractObject) _exerciseParameter);
            _objectState = _tmpState;

            ExerciseParameterID = _exerciseParameter.ExerciseParameterID;
			HeartRateMin = _exerciseParameter.HeartRateMin;
			HeartRateMax = _exerciseParameter.HeartRateMax;
			HeartRateAvg = _exerciseParameter.HeartRateAvg;
			Lactate = _exerciseParameter.Lactate;
			Duration = _exerciseParameter.Duration;
			Series = _exerciseParameter.Series;
			Speed = _exerciseParameter.Speed;
			Power = _exerciseParameter.Power;
			Frequency = _exerciseParameter.Frequency;
			Distance = _exerciseParameter.Distance;
			Picture = _exerciseParameter.Picture;
			ExerciseID = _exerciseParameter.ExerciseID;
			TrainingModuleCommonID = _exerciseParameter.TrainingModuleCommonID;
			CfgTableDefinitionID = _exerciseParameter.CfgTableDefinitionID;
			IsTemplate = _exerciseParameter.IsTemplate;
			ExecutionID = _exerciseParameter.ExecutionID;
			MotorActivityID = _exerciseParameter.MotorActivityID;
			SubCategoryID = _exerciseParameter.SubCategoryID;
			ValueUnit = _exerciseParameter.ValueUnit;
			SequenceNr = _exerciseParameter.SequenceNr;
			ObjectIsDeleted = _exerciseParameter.ObjectIsDeleted;
			ObjectCreatedDateTime = _exerciseParameter.ObjectCreatedDateTime;
			ObjectCreatedUserID = _exerciseParameter.ObjectCreatedUserID;
			ObjectChangedDateTime = _exerciseParameter.ObjectChangedDateTime;
			ObjectChangedUserID = _exerciseParameter.ObjectChangedUserID;
        }

        /// <summary>
        /// Generates an instance of ExerciseParameterEntity stored within the database
        /// </summary>
		public ExerciseParameterEntityBase(
			Database database, Guid exerciseParameterID, Guid? cooMobBalExecutionID, int? seriesBreak, int? iterations, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
			// Assigned to the fields directly, not through the setters, so loading these values
			// raises no property-changed notification.
			_cooMobBalExecutionID = cooMobBalExecutionID;
			_seriesBreak = seriesBreak;
			_iterations = iterations;
        }

        /// <summary>
        /// Generates an instance of ExerciseParameterEntity stored within the database.
        /// Used by DAC class only.
        /// </summary>
        public ExerciseParameterEntityBase(
			bool loadingFromDatabase, Database database, Guid exerciseParameterID, Guid? cooMobBalExecutionID, int? seriesBreak, int? iterations, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, exerciseParameterID, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
			// Same direct assignment as the other full constructor; only the loadingFromDatabase
			// flag passed to the base differs.
			_cooMobBalExecutionID = cooMobBalExecutionID;
			_seriesBreak = seriesBreak;
			_iterations = iterations;
        }

        #endregion

        /// <summary>
        /// Adds no defaults, so on a new object the three CooMobBal fields start as null.
        /// </summary>
        protected override void initializeNewObject()
        {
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
                return base.PrimaryKey;
            }
            set
            {
                // The value is unboxed to Guid, so a null or non-Guid key throws instead of being
                // stored.
                this.ExerciseParameterID = (Guid) value;
            }
        }

        /// <summary>
        /// Overridden only to carry the PrimaryKey attribute; reading and writing go straight to
        /// the base property.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public override Guid ExerciseParameterID
        {
            get
            {
                return base.ExerciseParameterID;
            }
            set
            {
                base.ExerciseParameterID = value;
            }
        }


		/// <summary>
		/// ForeignKeyObject names the CooMobBalExecutionObj property below, which resolves this ID
		/// to an entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CooMobBalExecutionObj")]
		public virtual Guid? CooMobBalExecutionID
		{
			get
			{
				return this._cooMobBalExecutionID;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, so setting null twice
				// notifies only once.
				if (value != this._cooMobBalExecutionID)
				{
					this._cooMobBalExecutionID = value;
					this.propertyChanged("CooMobBalExecutionID");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? SeriesBreak
		{
			get
			{
				return this._seriesBreak;
			}
			set
			{
				if (value != this._seriesBreak)
				{
					this._seriesBreak = value;
					this.propertyChanged("SeriesBreak");
				}
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? Iterations
		{
			get
			{
				return this._iterations;
			}
			set
			{
				if (value != this._iterations)
				{
					this._iterations = value;
					this.propertyChanged("Iterations");
				}
			}
		}

		[LinkedObjectPropertyAttribute(typeof(CooMobBalExecutionEntity), "ExerciseParameterLstObj")]
		public virtual CooMobBalExecutionEntity CooMobBalExecutionObj
		{
			get
			{
				// The cache wins over the ID: an execution assigned through the setter is returned
				// even though CooMobBalExecutionID keeps its old value until Save.
				if (cacheCooMobBalExecutionObj.Count > 0)
					return cacheCooMobBalExecutionObj[0];

				if (CooMobBalExecutionID == null)
					return null;

				// The looked-up entity is not put in the cache, so with an empty cache every read
				// with a non-null ID runs a new FindByPrimaryKey.
				return CooMobBalExecutionDAC.Instance.FindByPrimaryKey(Database, (Guid) CooMobBalExecutionID);
			}
			set
			{
				// Only null clears the ID at once; a non-null value replaces the cache content and
				// leaves the ID to be taken from it in Save.
				if (value == null)
				{
					CooMobBalExecutionID = null;
					cacheCooMobBalExecutionObj.Clear();
				}
				else
				{
					cacheCooMobBalExecutionObj.Clear();
					cacheCooMobBalExecutionObj.Add(value);
				}
			}
		}

		private BusinessObjectsList<CooMobBalExecutionEntity> cacheCooMobBalExecutionObj 
		{
			get
			{
				// Created on first use with this entity passed as the list's owner.
				if (_cacheCooMobBalExecutionObj == null)
					_cacheCooMobBalExecutionObj = new BusinessObjectsList<CooMobBalExecutionEntity> (this);

				return _cacheCooMobBalExecutionObj;
			}
		}

		public void ClearCacheCooMobBalExecutionObj()
		{
			// The ID is left as it is, so the next read of CooMobBalExecutionObj falls back to the
			// DAC lookup.
			cacheCooMobBalExecutionObj.Clear();
			cacheCooMobBalExecutionObj.IsLoaded = false;
		}

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);

        }

        public override void Save()
        {
			// Copies the ID from each entity in the work list; because the setter keeps one entry,
			// this normally sets the ID of the last assigned execution, and it runs before
			// base.Save so the stored foreign key matches.
			foreach (CooMobBalExecutionEntity _cooMobBalExecutionEntity in cacheCooMobBalExecutionObj.WorkList.ToArray())
			{
				CooMobBalExecutionID = _cooMobBalExecutionEntity.CooMobBalExecutionID;
			}

            // During a validation-only pass the cache is kept, so a later real save still finds
            // the assigned execution.
            if (! OnlyValidating)
            {
				cacheCooMobBalExecutionObj.ClearComplete();
				cacheCooMobBalExecutionObj.IsLoaded = false;
				propertyChanged ("CooMobBalExecutionObj", false);
            }
            base.Save();
        }

        public override void ResetAllLists()
        {
			// Checks the field, not the property, so no list is created just to be reset.
			if (_cacheCooMobBalExecutionObj != null)
				cacheCooMobBalExecutionObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
			// Goes through the property, so it may create an empty list; discarding the assigned
			// execution first means later reads fall back to the ID that base.UndoChanges leaves.
			cacheCooMobBalExecutionObj.ClearComplete();
			cacheCooMobBalExecutionObj.IsLoaded = false;

            return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws if the source is not of this type; the cache is not copied, so reads
            // of the link on this object use its own cache or the copied ID.
            ExerciseParameterEntityBase _toCopy = (ExerciseParameterEntityBase) abstractBusinessObject;
			_cooMobBalExecutionID = _toCopy._cooMobBalExecutionID;
			_seriesBreak = _toCopy._seriesBreak;
			_iterations = _toCopy._iterations;
            
            base.CopyFrom(abstractBusinessObject);
        
            // Set after base.CopyFrom, so the copy ends in the source's state whatever the base
            // copy did with it.
            _objectState = _toCopy._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            // Handles this class's names plus ExerciseParameterID and passes every other name to
            // the base class.
            switch (propertyName)
            {
                case ("ExerciseParameterID"):
                    return ExerciseParameterID;
				case ("CooMobBalExecutionID"):
					return CooMobBalExecutionID;
				case ("SeriesBreak"):
					return SeriesBreak;
				case ("Iterations"):
					return Iterations;
				case ("CooMobBalExecutionObj"):
					// Reading this name can run a database lookup through the
					// CooMobBalExecutionObj getter.
					return CooMobBalExecutionObj;

                default:
                    break;
            }

            return base.GetPropertyValue(propertyName);
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            // CooMobBalExecutionObj has no case here and goes on to the base; the casts need
            // exactly the boxed type, so for example a boxed long passed for SeriesBreak throws
            // InvalidCastException.
            switch (propertyName)
            {
                case ("ExerciseParameterID"):
                    this.ExerciseParameterID = (Guid)value;
					return;
				case ("CooMobBalExecutionID"):
					this.CooMobBalExecutionID = (Guid?)value;
					return;
				case ("SeriesBreak"):
					this.SeriesBreak = (int?)value;
					return;
				case ("Iterations"):
					this.Iterations = (int?)value;
					return;
                default:
                    break;
            }

            base.SetPropertyValue(propertyName, value);
        }
    }
}
