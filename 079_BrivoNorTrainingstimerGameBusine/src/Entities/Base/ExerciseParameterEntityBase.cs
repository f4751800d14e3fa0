using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;

namespace BrivoNor.Trainingstimer.GameBusinessObjects.Entities.Base
{
    /// <summary>
    /// 
    /// File:    ExerciseParameterEntityBase.cs
    /// Summary: Auto-generated Base entity object class for ExerciseParameter.
    ///          Holds properties for a single record of the ExerciseParameter table.
    /// </summary>
    [Serializable]
    [PersistToTable("Game", "ExerciseParameter", true)]
    public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity, INotifyPropertyChanged
    {
        #region Constructors

		/// <summary>
		/// Empty constructor; sets all properties to null.
		/// </summary>
		public ExerciseParameterEntityBase()
			: base()
		{
		}

		/// <summary>
		/// Constructor that takes a Database reference and sets the Database property.
		/// </summary>
		public ExerciseParameterEntityBase(Database database)
			: base(database)
		{
		}
		
		/// <summary>
		/// Constructor initialization if data loading from database (ObjectState should be undefined).
		/// </summary>
		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>		
		public ExerciseParameterEntityBase(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{
            // save ObjectState to restore it after that base constructor
            // reset ObjectState to New...         
            EObjectState objSte = _objectState;
            
            #region initialize the ChildLists during the last base constructor
            // Calls base.CopyFrom rather than this override, whose cast needs an
            // ExerciseParameterEntityBase; the Endurance source may not be one and would then
            // throw. ObjectState is restored just after.
            base.CopyFrom(_exerciseParameter);
            #endregion 

            // restore the ObjectState from the original object            
            _objectState = objSte;
            
			#region initialize the attributes		
			// These assignments run after CopyFrom and the ObjectState restore, so their values
			// win over whatever CopyFrom copied.
			this.ExerciseParameterID = _exerciseParameter.ExerciseParameterID;
			this.HeartRateMin = _exerciseParameter.HeartRateMin;
			this.HeartRateMax = _exerciseParameter.HeartRateMax;
			this.HeartRateAvg = _exerciseParameter.HeartRateAvg;
			this.Lactate = _exerciseParameter.Lactate;
			this.Duration = _exerciseParameter.Duration;
			this.Series = _exerciseParameter.Series;
			this.Speed = _exerciseParameter.Speed;
			this.Power = _exerciseParameter.Power;
			this.Frequency = _exerciseParameter.Frequency;
			this.Distance = _exerciseParameter.Distance;
			this.Picture = _exerciseParameter.Picture;
			this.ExerciseID = _exerciseParameter.ExerciseID;
			this.TrainingModuleCommonID = _exerciseParameter.TrainingModuleCommonID;
			this.CfgTableDefinitionID = _exerciseParameter.CfgTableDefinitionID;
			this.IsTemplate = _exerciseParameter.IsTemplate;
			this.ExecutionID = _exerciseParameter.ExecutionID;
			this.MotorActivityID = _exerciseParameter.MotorActivityID;
			this.SubCategoryID = _exerciseParameter.SubCategoryID;
			this.ValueUnit = _exerciseParameter.ValueUnit;
			this.SequenceNr = _exerciseParameter.SequenceNr;
			this.ObjectIsDeleted = _exerciseParameter.ObjectIsDeleted;
			this.ObjectCreatedDateTime = _exerciseParameter.ObjectCreatedDateTime;
			this.ObjectCreatedUserID = _exerciseParameter.ObjectCreatedUserID;
			this.ObjectChangedDateTime = _exerciseParameter.ObjectChangedDateTime;
			this.ObjectChangedUserID = _exerciseParameter.ObjectChangedUserID;
			#endregion
		}

		/// <summary>
		/// Constructor initialization from DATABASE
		/// </summary>
        public ExerciseParameterEntityBase(
			Database database,
			Guid exerciseParameterID,
			Nullable<int> heartRateMin,
			Nullable<int> heartRateMax,
			Nullable<int> heartRateAvg,
			Nullable<decimal> lactate,
			int duration,
			Nullable<int> series,
			Nullable<decimal> speed,
			Nullable<decimal> power,
			Nullable<decimal> frequency,
			Nullable<decimal> distance,
			byte[] picture,
			Guid exerciseID,
			Nullable<Guid> trainingModuleCommonID,
			Guid cfgTableDefinitionID,
			bool isTemplate,
			Nullable<Guid> executionID,
			Nullable<Guid> motorActivityID,
			Guid subCategoryID,
			decimal valueUnit,
			int sequenceNr,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID)
            : base(database,
			exerciseParameterID,
			heartRateMin,
			heartRateMax,
			heartRateAvg,
			lactate,
			duration,
			series,
			speed,
			power,
			frequency,
			distance,
			picture,
			exerciseID,
			trainingModuleCommonID,
			cfgTableDefinitionID,
			isTemplate,
			executionID,
			motorActivityID,
			subCategoryID,
			valueUnit,
			sequenceNr,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{

		}
        /// <summary>
        /// Constructor initialization from DATABASE
        /// </summary>
        public ExerciseParameterEntityBase(
            bool loadingFromDatabase,
			Database database,
			Guid exerciseParameterID,
			Nullable<int> heartRateMin,
			Nullable<int> heartRateMax,
			Nullable<int> heartRateAvg,
			Nullable<decimal> lactate,
			int duration,
			Nullable<int> series,
			Nullable<decimal> speed,
			Nullable<decimal> power,
			Nullable<decimal> frequency,
			Nullable<decimal> distance,
			byte[] picture,
			Guid exerciseID,
			Nullable<Guid> trainingModuleCommonID,
			Guid cfgTableDefinitionID,
			bool isTemplate,
			Nullable<Guid> executionID,
			Nullable<Guid> motorActivityID,
			Guid subCategoryID,
			decimal valueUnit,
			int sequenceNr,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID)
            : base(loadingFromDatabase, database,
			exerciseParameterID,
			heartRateMin,
			heartRateMax,
			heartRateAvg,
			lactate,
			duration,
			series,
			speed,
			power,
			frequency,
			distance,
			picture,
			exerciseID,
			trainingModuleCommonID,
			cfgTableDefinitionID,
			isTemplate,
			executionID,
			motorActivityID,
			subCategoryID,
			valueUnit,
			sequenceNr,
			objectIsDeleted,
			objectCreatedDateTime,
			objectCreatedUserID,
			objectChangedDateTime,
			objectChangedUserID)
		{
        }
		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new object (ObjectState property should be New).
		/// Could be used during saving within TransactionScope to initialize foreign keys of child objects after the new ID's of the parent object is known.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Adds nothing here; new-object setup is left to the base class.
			base.initializeNewObject();
			
		}

		/// <summary>
		/// Initializes an existing object from database.
		/// </summary>
		protected override void initialize()
		{
			// Adds nothing here; loading setup is left to the base class.
			base.initialize();
		}
		#endregion
	
		#region Properties	
        /// <summary>
        /// The getter reads the base key, and the setter writes through ExerciseParameterID, so
        /// both views of the key stay one value.
        /// </summary>
        public override object PrimaryKey
		{
			get {
                #region Properties set for Property: PRIMARYKEY

			    return base.PrimaryKey;

                #endregion 
			}
			set {
				#region Properties set for Property: PRIMARYKEY

				// Needs a boxed Guid: another type throws InvalidCastException and null throws
				// NullReferenceException, leaving the key unchanged.
				this.ExerciseParameterID = (System.Guid)value; 

				#endregion
			}
		}
		#region Properties set for attribute: PRIMARYKEY

		/// <summary> 
		/// Gets or sets the UID value of the ExerciseParameterID property.
		/// </summary>	
        [PrimaryKey(Nullable = false)]
		public override Guid ExerciseParameterID { 
			 // Both accessors only forward to the base; what this override adds is the PrimaryKey
			 // attribute, declared not nullable.
			 get {
			 	return base.ExerciseParameterID;
			 }
			 set { 
			 	base.ExerciseParameterID = value;
			 } 
		}	
		#endregion
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Passes both delete flags on unchanged; child saving is done in the base.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete); 
		}
		
		/// <summary>
        /// Saves the ExerciseParameterEntity entity to the database; either performs insert or update operation using this objects ObjectState property.
		/// </summary>
		/// <returns>Nothing.</returns>
		public override void Save() 
		{
            // Per the summary above, whether this inserts or updates depends on ObjectState, so
            // CopyFrom and the copy constructor control it.
            base.Save(); 
		}


		/// <summary>
		/// Removes all persisted lists and reset other modification fields.
		/// This function is necessary to immediatly save again after saving in the same object instance (e.g. in a transcation).
		/// </summary>
		/// <returns>Nothing.</returns>
		public override void ResetAllLists()
		{
			base.ResetAllLists();
		}

		/// <summary>
		/// Reset all attributes of this Entity to the values which were initial if the Entity is already existing after the last load.
		/// </summary>
		public override bool UndoChanges() 
		{
			// The result comes from the base unchanged.
			return base.UndoChanges();
		}				

		/// <summary>
		/// Assigns the data and metadata from the specified instance.
		/// </summary>
		/// <param name="abstractBusinessObject">The existing instance to copy</param>
		/// <returns>Nothing.</returns>
		public override void CopyFrom(AbstractObject abstractBusinessObject) { 
			// save ObjectState before resetting it after that base constructor. 
			ExerciseParameterEntityBase objectState = (ExerciseParameterEntityBase)abstractBusinessObject;
			
			// The cast above happens before anything is copied, so a source that is not an
			// ExerciseParameterEntityBase throws with this object untouched.
			base.CopyFrom(abstractBusinessObject);
			
			// The source's ObjectState replaces whatever base.CopyFrom left, so a later Save
			// chooses insert or update as it would for the source.
			this._objectState = objectState._objectState;
		}

        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
				// Switch matching is exact and case-sensitive; every name other than
				// "ExerciseParameterID" goes to the base.
				case "ExerciseParameterID": return this.ExerciseParameterID;				default:
					return base.GetPropertyValue(propertyName);
            }
        }
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				// Same Guid cast as PrimaryKey: a wrong type or null throws before the base is
				// reached.
				case "ExerciseParameterID": this.ExerciseParameterID = (System.Guid)value; break;				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
	}
}
