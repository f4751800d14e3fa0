/*
 * Carries a power exercise's parameters (load, iterations, series, break between series,
 * frequency) together with the general exercise-parameter and audit fields, moving them between
 * ExerciseParameterEntity objects, other value objects and import. Data comes in from another
 * value object through CopyFrom(AbstractVO), or from an entity through
 * CopyFrom(ExportConfiguration, ...). It goes out into an existing entity through
 * UpdateAbstractBusinessObject, which also reports whether anything differed, or into a new entity
 * through ToAbstractBusinessObject. GetPropertyValue and SetPropertyValue reach the same fields by
 * name and pass unknown names to the base class. Both CopyFrom overloads and
 * UpdateAbstractBusinessObject run their base versions first, and Import relies entirely on the
 * base.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.ImportExport;
using Datenbank = BrivoNor.Datenbank;
///<summary>
///PowerExerciseParameter
///Value Object
///20.12.2016 Created
///</summary> 
  

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Power 
{ 
	/// <summary>
	/// IsReference=true makes the DataContractSerializer keep object identity, so a value object
	/// reached twice in one graph is written once and read back as one shared instance. The
	/// KnownType attribute lets a SkiJumpingExerciseParameterVO be deserialized where this type is
	/// expected.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]  
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(SkiJumping.SkiJumpingExerciseParameterVO))]
    
	public class PowerExerciseParameterVO : Trt.ExerciseParameterVO
	{
	
#region Constructors
		/// <summary>
		/// Create a new instance of <see cref="PowerExerciseParameterVO"/> class.
		/// </summary>
		public PowerExerciseParameterVO()
			: base()
		{ 		}

		/// <summary>
		/// Gets an instance of the related DAC class.
		/// </summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{ 			return PowerBusinessObjects.DAC.ExerciseParameterDAC.Instance; 		}
#endregion

#region Data Members

		/// <summary>
		/// All five power-specific values are nullable and start as null, so "not set" stays
		/// distinct from 0 through copying, entity transfer and Equals.
		/// </summary>
		protected System.Nullable<decimal> _loadValue = default(System.Nullable<decimal>);
		protected System.Nullable<int> _iterations = default(System.Nullable<int>);
		protected System.Nullable<int> _series = default(System.Nullable<int>);
		protected System.Nullable<int> _seriesBreak = default(System.Nullable<int>);
		protected System.Nullable<int> _frequency = default(System.Nullable<int>);

		#endregion

#region Public Properties

		/// <summary>
		/// ExerciseParameterID is backed by a field this class uses but does not declare. Like the
		/// properties below, it is marked as a serialized data member.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ExerciseParameterID 
		{ 
			get { return _exerciseParameterID; } 
			set { _exerciseParameterID = value; }
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<decimal> LoadValue 
		{ 
			get { return _loadValue; } 
			set { _loadValue = value; }
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> Iterations 
		{ 
			get { return _iterations; } 
			set { _iterations = value; }
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> Series 
		{ 
			get { return _series; } 
			set { _series = value; }
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> SeriesBreak 
		{ 
			get { return _seriesBreak; } 
			set { _seriesBreak = value; }
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> Frequency 
		{ 
			get { return _frequency; } 
			set { _frequency = value; }
		}

		#endregion

#region Methods

		/// <summary>
		///  Copies a data transfer object (cloning).
		///     Typical usage: Creation of a transfer object in the "data access layer" from database table row and copying the transfer object to the "user interface layer".
		///                    In the "User interface layer" the user entered values are transfered to the transfer object and send back for saving (again copying).
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base copy runs first. Where it also sets any of the fields assigned below, the
			// values assigned here are the ones that remain.
			base.CopyFrom(abstractObj);
			// The cast is unchecked: an argument that is neither this type nor derived from it
			// throws InvalidCastException.
			PowerExerciseParameterVO vo = (PowerExerciseParameterVO)abstractObj;
			this._exerciseParameterID = vo._exerciseParameterID;
			this._loadValue = vo._loadValue;
			this._iterations = vo._iterations;
			this._series = vo._series;
			this._seriesBreak = vo._seriesBreak;
			this._frequency = vo._frequency;
 		
			// This block copies the general exercise-parameter and audit fields, including
			// _description, which this class reads and writes but does not declare.
			this._exerciseParameterID = vo._exerciseParameterID;
			this._exerciseID = vo._exerciseID;
			this._trainingModuleCommonID = vo._trainingModuleCommonID;
			this._cfgTableDefinitionID = vo._cfgTableDefinitionID;
			this._isTemplate = vo._isTemplate;
			this._executionID = vo._executionID;
			this._motorActivityID = vo._motorActivityID;
			this._subCategoryID = vo._subCategoryID;
			this._valueUnit = vo._valueUnit;
			this._sequenceNr = vo._sequenceNr;
			this._objectIsDeleted = vo._objectIsDeleted;
			this._objectCreatedDateTime = vo._objectCreatedDateTime;
			this._objectCreatedUserID = vo._objectCreatedUserID;
			this._objectChangedDateTime = vo._objectChangedDateTime;
			this._objectChangedUserID = vo._objectChangedUserID;
			this._description = vo._description;
		}
		
		/// <summary>
		///  Copies a data transfer object (cloning).
		/// </summary>
        
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			// The export configuration and includeDependingObjects go only to the base call; the
			// assignments below use neither of them.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// The entity must be an ExerciseParameterEntity or derive from it; any other business
			// object throws InvalidCastException here.
			BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity entity = (BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity)abstractBusinessObjectObj;
			this._exerciseParameterID = entity.ExerciseParameterID;
			this._loadValue = entity.LoadValue;
			this._iterations = entity.Iterations;
			this._series = entity.Series;
			this._seriesBreak = entity.SeriesBreak;
			this._frequency = entity.Frequency;
			// The general and audit fields are read through the entity's properties, so any logic
			// in those getters applies to the copied values.
			this._exerciseParameterID = entity.ExerciseParameterID;
			this._exerciseID = entity.ExerciseID;
			this._trainingModuleCommonID = entity.TrainingModuleCommonID;
			this._cfgTableDefinitionID = entity.CfgTableDefinitionID;
			this._isTemplate = entity.IsTemplate;
			this._executionID = entity.ExecutionID;
			this._motorActivityID = entity.MotorActivityID;
			this._subCategoryID = entity.SubCategoryID;
			this._valueUnit = entity.ValueUnit;
			this._sequenceNr = entity.SequenceNr;
			this._objectIsDeleted = entity.ObjectIsDeleted;
			this._objectCreatedDateTime = entity.ObjectCreatedDateTime;
			this._objectCreatedUserID = entity.ObjectCreatedUserID;
			this._objectChangedDateTime = entity.ObjectChangedDateTime;
			this._objectChangedUserID = entity.ObjectChangedUserID;
		}

		/// <summary>
		///  Copies tranfer object data to "abstractBusinessObject".
		///  Typically used to save the values from the user interface to the database.
		/// </summary>
		/// <returns>Changed = true/ NotChanged = false</returns>       
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// Every field is compared before being written. Because || short-circuits, comparisons
			// stop after the first difference, but the assignment after each semicolon is a
			// separate statement and always runs. For example, if only LoadValue differs (5 on the
			// entity, 7 here), changed becomes true on that line, later objectsEqual calls are
			// skipped, and all remaining fields are still copied onto the entity.
			bool changed = base.UpdateAbstractBusinessObject(businessObject);
			// Same cast rule as in CopyFrom: the target must be an ExerciseParameterEntity,
			// otherwise InvalidCastException.
			BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity entity = (BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity)businessObject;
			changed = changed || !AbstractVO.objectsEqual(entity.ExerciseParameterID, _exerciseParameterID); entity.ExerciseParameterID = _exerciseParameterID;
			changed = changed || !AbstractVO.objectsEqual(entity.LoadValue, _loadValue); entity.LoadValue = _loadValue;
			changed = changed || !AbstractVO.objectsEqual(entity.Iterations, _iterations); entity.Iterations = _iterations;
			changed = changed || !AbstractVO.objectsEqual(entity.Series, _series); entity.Series = _series;
			changed = changed || !AbstractVO.objectsEqual(entity.SeriesBreak, _seriesBreak); entity.SeriesBreak = _seriesBreak;
			changed = changed || !AbstractVO.objectsEqual(entity.Frequency, _frequency); entity.Frequency = _frequency;
			changed = changed || !AbstractVO.objectsEqual(entity.ExerciseParameterID, _exerciseParameterID); entity.ExerciseParameterID = _exerciseParameterID;
			// From here on the general and audit fields are written. They include the creation and
			// change timestamps and user IDs, so this object's audit values replace the entity's.
			changed = changed || !AbstractVO.objectsEqual(entity.ExerciseID, _exerciseID); entity.ExerciseID = _exerciseID;
			changed = changed || !AbstractVO.objectsEqual(entity.TrainingModuleCommonID, _trainingModuleCommonID); entity.TrainingModuleCommonID = _trainingModuleCommonID;
			changed = changed || !AbstractVO.objectsEqual(entity.CfgTableDefinitionID, _cfgTableDefinitionID); entity.CfgTableDefinitionID = _cfgTableDefinitionID;
			changed = changed || !AbstractVO.objectsEqual(entity.IsTemplate, _isTemplate); entity.IsTemplate = _isTemplate;
			changed = changed || !AbstractVO.objectsEqual(entity.ExecutionID, _executionID); entity.ExecutionID = _executionID;
			changed = changed || !AbstractVO.objectsEqual(entity.MotorActivityID, _motorActivityID); entity.MotorActivityID = _motorActivityID;
			changed = changed || !AbstractVO.objectsEqual(entity.SubCategoryID, _subCategoryID); entity.SubCategoryID = _subCategoryID;
			changed = changed || !AbstractVO.objectsEqual(entity.ValueUnit, _valueUnit); entity.ValueUnit = _valueUnit;
			changed = changed || !AbstractVO.objectsEqual(entity.SequenceNr, _sequenceNr); entity.SequenceNr = _sequenceNr;
			changed = changed || !AbstractVO.objectsEqual(entity.ObjectIsDeleted, _objectIsDeleted); entity.ObjectIsDeleted = _objectIsDeleted;
			changed = changed || !AbstractVO.objectsEqual(entity.ObjectCreatedDateTime, _objectCreatedDateTime); entity.ObjectCreatedDateTime = _objectCreatedDateTime;
			changed = changed || !AbstractVO.objectsEqual(entity.ObjectCreatedUserID, _objectCreatedUserID); entity.ObjectCreatedUserID = _objectCreatedUserID;
			changed = changed || !AbstractVO.objectsEqual(entity.ObjectChangedDateTime, _objectChangedDateTime); entity.ObjectChangedDateTime = _objectChangedDateTime;
			changed = changed || !AbstractVO.objectsEqual(entity.ObjectChangedUserID, _objectChangedUserID); entity.ObjectChangedUserID = _objectChangedUserID;
			// The result is true if the base reported a change or any field here differed before
			// it was overwritten, and false only if every comparison matched.
			return changed;
		}

		/// <summary>
		/// The whole import, including setting wasImported, happens in base.Import. This override
		/// adds no steps of its own around that call.
		/// </summary>
		public override Businessobjects.AbstractBusinessObject
		Import(BrivoNor.Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// ImportDependingObjects is read before the base call, so a null configuration throws
			// NullReferenceException here before anything is imported.
			bool includeDependingObjects = importConfigurationObj.ImportDependingObjects;
			Businessobjects.AbstractBusinessObject importedBusinessObject = 
				base.Import(dbSession, importConfigurationObj, out wasImported);
			// The object returned by the base is passed through unchanged, whatever wasImported
			// says.
			return importedBusinessObject;
		}
 
		/// <summary>
		/// Property names must match exactly, including case. Nullable values come back boxed: null
		/// when there is no value, otherwise the boxed underlying value, such as a boxed int for
		/// Iterations.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			// ExerciseParameterID has no case here, so a request for it reaches
			// base.GetPropertyValue together with all unknown names.
			switch (propertyName)
			{

				case "LoadValue":
					return this.LoadValue;
				case "Iterations":
					return this.Iterations;
				case "Series":
					return this.Series;
				case "SeriesBreak":
					return this.SeriesBreak;
				case "Frequency":
					return this.Frequency;
				case "ExerciseID":
					return this.ExerciseID;
				case "TrainingModuleCommonID":
					return this.TrainingModuleCommonID;
				case "CfgTableDefinitionID":
					return this.CfgTableDefinitionID;
				case "IsTemplate":
					return this.IsTemplate;
				case "ExecutionID":
					return this.ExecutionID;
				case "MotorActivityID":
					return this.MotorActivityID;
				case "SubCategoryID":
					return this.SubCategoryID;
				case "ValueUnit":
					return this.ValueUnit;
				case "SequenceNr":
					return this.SequenceNr;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				case "Description":
					return this.Description;
				// Names this class does not handle are resolved by the base class, so subclasses
				// and the base share one name lookup.
				default:
					return base.GetPropertyValue(propertyName);
			}
			;
		}
		/// <summary>
		/// Each value is cast to the exact property type, and this class does no conversion.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// For nullable properties a null value is accepted and clears the property. For Guid,
			// Boolean, decimal, Int32 and DateTime properties, null throws NullReferenceException
			// on unboxing. A boxed value of another type throws InvalidCastException, for example
			// a boxed int 3 for LoadValue or a double for ValueUnit.
			switch (propertyName)
			{

				case "LoadValue":
					this.LoadValue = (Nullable<decimal>)value;
					break;

				case "Iterations":
					this.Iterations = (Nullable<int>)value;
					break;

				case "Series":
					this.Series = (Nullable<int>)value;
					break;

				case "SeriesBreak":
					this.SeriesBreak = (Nullable<int>)value;
					break;

				case "Frequency":
					this.Frequency = (Nullable<int>)value;
					break;

				case "ExerciseID":
					this.ExerciseID = (System.Guid)value;
					break;

				case "TrainingModuleCommonID":
					this.TrainingModuleCommonID = (Nullable<System.Guid>)value;
					break;

				case "CfgTableDefinitionID":
					this.CfgTableDefinitionID = (System.Guid)value;
					break;

				case "IsTemplate":
					this.IsTemplate = (System.Boolean)value;
					break;

				case "ExecutionID":
					this.ExecutionID = (Nullable<System.Guid>)value;
					break;

				case "MotorActivityID":
					this.MotorActivityID = (Nullable<System.Guid>)value;
					break;

				case "SubCategoryID":
					this.SubCategoryID = (System.Guid)value;
					break;

				case "ValueUnit":
					this.ValueUnit = (decimal)value;
					break;

				case "SequenceNr":
					this.SequenceNr = (System.Int32)value;
					break;

				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (System.Boolean)value;
					break;

				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (System.DateTime)value;
					break;

				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (System.Guid)value;
					break;

				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (System.DateTime)value;
					break;

				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (System.Guid)value;
					break;

				// The string cast accepts null, so Description can be cleared this way.
				case "Description":
					this.Description = (System.String)value;
					break;
				default:
					// Unknown names, and ExerciseParameterID, are handed to the base class
					// unchanged.
					base.SetPropertyValue(propertyName, value);
					break;
			}
			;
		}
 
		/// <summary>
		/// Converts value object to an <see cref="BrivoNor.Businessobjects.AbstractBusinessObject"/> entity.
		/// </summary>
		public override BrivoNor.Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(BrivoNor.Datenbank.Database dbSession)
		{
			// Each call creates a new entity bound to dbSession and fills it only from this
			// object's fields. No existing entity is changed, and no change flag is computed as it
			// is in UpdateAbstractBusinessObject.
			PowerBusinessObjects.Entities.ExerciseParameterEntity exerciseParameterEntity = new PowerBusinessObjects.Entities.ExerciseParameterEntity(dbSession);
			// UndoChanges runs on the new entity before any property is assigned, so everything
			// assigned below comes after it.
			exerciseParameterEntity.UndoChanges();
			// The assignments mirror the entity overload of CopyFrom. If a field is added, it must
			// be handled in this method, both CopyFrom overloads, UpdateAbstractBusinessObject,
			// the property switches and Equals.
			exerciseParameterEntity.ExerciseParameterID = this._exerciseParameterID;
			exerciseParameterEntity.LoadValue = this._loadValue;
			exerciseParameterEntity.Iterations = this._iterations;
			exerciseParameterEntity.Series = this._series;
			exerciseParameterEntity.SeriesBreak = this._seriesBreak;
			exerciseParameterEntity.Frequency = this._frequency;
			exerciseParameterEntity.ExerciseParameterID = this._exerciseParameterID;
			exerciseParameterEntity.ExerciseID = this._exerciseID;
			exerciseParameterEntity.TrainingModuleCommonID = this._trainingModuleCommonID;
			exerciseParameterEntity.CfgTableDefinitionID = this._cfgTableDefinitionID;
			exerciseParameterEntity.IsTemplate = this._isTemplate;
			exerciseParameterEntity.ExecutionID = this._executionID;
			exerciseParameterEntity.MotorActivityID = this._motorActivityID;
			exerciseParameterEntity.SubCategoryID = this._subCategoryID;
			exerciseParameterEntity.ValueUnit = this._valueUnit;
			exerciseParameterEntity.SequenceNr = this._sequenceNr;
			exerciseParameterEntity.ObjectIsDeleted = this._objectIsDeleted;
			exerciseParameterEntity.ObjectCreatedDateTime = this._objectCreatedDateTime;
			exerciseParameterEntity.ObjectCreatedUserID = this._objectCreatedUserID;
			exerciseParameterEntity.ObjectChangedDateTime = this._objectChangedDateTime;
			exerciseParameterEntity.ObjectChangedUserID = this._objectChangedUserID;
			// Callers receive the entity as AbstractBusinessObject and must cast it back to reach
			// the power-specific properties.
			return exerciseParameterEntity;
		}

		/// <summary>
		/// Compares this instance to another object.
		/// </summary>        
		/// <param name="obj"></param>
		/// <returns>Returns 'true' if equal.</returns>
		public override bool Equals(object obj)
		{
			// "as" yields null for a null argument or an unrelated type, so Equals returns false
			// in both cases instead of throwing. An instance of a derived type passes this check.
			PowerExerciseParameterVO vo = obj as PowerExerciseParameterVO;
			if (vo == null) return false;
			// These calls go to the static object.Equals, so two nulls are equal, a null and a
			// value differ, and otherwise the value's own Equals decides. For example, decimal?
			// values 1.0m and 1.00m are equal, while null and 0 are not.
			if (!Equals(_loadValue, vo._loadValue)) return false;
			if (!Equals(_iterations, vo._iterations)) return false;
			if (!Equals(_series, vo._series)) return false;
			if (!Equals(_seriesBreak, vo._seriesBreak)) return false;
			if (!Equals(_frequency, vo._frequency)) return false;
			// _exerciseParameterID is not among the fields compared here. Two objects that differ
			// only in it pass these checks, and base.Equals alone decides the result.
			if (!Equals(_exerciseID, vo._exerciseID)) return false;
			if (!Equals(_trainingModuleCommonID, vo._trainingModuleCommonID)) return false;
			if (!Equals(_cfgTableDefinitionID, vo._cfgTableDefinitionID)) return false;
			if (!Equals(_isTemplate, vo._isTemplate)) return false;
			if (!Equals(_executionID, vo._executionID)) return false;
			if (!Equals(_motorActivityID, vo._motorActivityID)) return false;
			if (!Equals(_subCategoryID, vo._subCategoryID)) return false;
			if (!Equals(_valueUnit, vo._valueUnit)) return false;
			if (!Equals(_sequenceNr, vo._sequenceNr)) return false;
			if (!Equals(_objectIsDeleted, vo._objectIsDeleted)) return false;
			if (!Equals(_objectCreatedDateTime, vo._objectCreatedDateTime)) return false;
			if (!Equals(_objectCreatedUserID, vo._objectCreatedUserID)) return false;
			if (!Equals(_objectChangedDateTime, vo._objectChangedDateTime)) return false;
			if (!Equals(_objectChangedUserID, vo._objectChangedUserID)) return false;
			// Description is compared with string equality, so a null and an empty string count as
			// different.
			if (!Equals(_description, vo._description)) return false;
			// base.Equals is reached only when every field listed above matches, so the base
			// comparison can only turn a match into false.
			return base.Equals(obj);
		}
#endregion

	} // End class

} // End of namespace
