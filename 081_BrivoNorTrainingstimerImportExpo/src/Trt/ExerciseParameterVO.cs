/*
 * Carries one exercise parameter row between its database entity and the serialized import/export
 * format, along with the value objects of its six parent rows. On export, the entity-based
 * CopyFrom copies the scalar columns. When depending objects are requested, it also builds or
 * reuses a value object for each non-null parent through the shared ExportConfiguration cache. On
 * import, Import first imports each attached parent, writes that parent's resulting key into the
 * matching foreign key through SetPropertyValue, and only then passes this object to the base
 * import. UpdateAbstractBusinessObject and ToAbstractBusinessObject move the scalar values back
 * onto an ExerciseParameterEntity, and Equals compares scalars and parent objects in depth.
 */
using System;
using System.Runtime.Serialization;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;


namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	#region Using


	using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
	using BrivoNor.Trainingstimer.BusinessObjects.Entities;
	using BrivoNor.Trainingstimer.BusinessObjects.DAC;


	#endregion

	/// <summary>
	/// Represents a Value object that has the same structure as V14rX_TrtExerciseParameter__base__.
	/// </summary>
	[DataContractAttribute(IsReference=true)]
	[KnownType(typeof(Power.PowerExerciseParameterVO))]
	[KnownType(typeof(Endurance.EnduranceExerciseParameterVO))]
	public class ExerciseParameterVO : TrtBaseVO
	{

		#region Attributes		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExerciseParameterID] attribute.
		/// </summary>
		protected Guid _exerciseParameterID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExerciseID] attribute.
		/// </summary>
		protected Guid _exerciseID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.TrainingModuleCommonID] attribute.
		/// </summary>
		protected Guid? _trainingModuleCommonID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.CfgTableDefinitionID] attribute.
		/// </summary>
		protected Guid _cfgTableDefinitionID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.IsTemplate] attribute.
		/// </summary>
		protected bool _isTemplate;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExecutionID] attribute.
		/// </summary>
		protected Guid? _executionID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.MotorActivityID] attribute.
		/// </summary>
		protected Guid? _motorActivityID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.SubCategoryID] attribute.
		/// </summary>
		protected Guid _subCategoryID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ValueUnit] attribute.
		/// </summary>
		protected decimal _valueUnit;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.SequenceNr] attribute.
		/// </summary>
		protected int _sequenceNr;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectIsDeleted] attribute.
		/// </summary>
		protected bool _objectIsDeleted;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectCreatedDateTime] attribute.
		/// </summary>
		protected DateTime _objectCreatedDateTime;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectCreatedUserID] attribute.
		/// </summary>
		protected Guid _objectCreatedUserID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectChangedDateTime] attribute.
		/// </summary>
		protected DateTime _objectChangedDateTime;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectChangedUserID] attribute.
		/// </summary>
		protected Guid _objectChangedUserID;
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.Description] attribute.
		/// </summary>
		protected string _description;

		#endregion


		#region Associations
		/// <summary>
		/// Value object of the parent exercise row. The entity-based CopyFrom sets it only when
		/// includeDependingObjects is true; otherwise it is set only through the public property.
		/// Import uses a non-null value to import that exercise first and take over its ExerciseID.
		/// </summary>
		private ExerciseVO _UsedExerciseObj;
		/// <summary>
		/// Value object of the parent motor activity. It stays null when the entity had no motor
		/// activity object at export time or depending objects were not exported.
		/// </summary>
		private MotorActivityVO _MotorActivityObj;
		/// <summary>
		/// Value object of the parent sub category. Import takes SubCategoryID from it when it is
		/// set and depending objects are imported.
		/// </summary>
		private SubCategoryVO _SubCategoryObj;
		/// <summary>
		/// Value object of the parent execution. It is filled and consumed the same way as the
		/// other parents, keyed on ExecutionID.
		/// </summary>
		private ExecutionVO _ExecutionObj;
		/// <summary>
		/// Value object of the parent table definition, typed with the Core namespace's
		/// CfgTableDefinitionVO. Both the export cache and Import key it on CfgTableDefinitionID.
		/// </summary>
		private BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgTableDefinitionVO _CfgTableDefinitionObj;
		/// <summary>
		/// Value object of the parent training module common row. Import copies its
		/// TrainingModuleCommonID into this object's nullable key.
		/// </summary>
		private TrainingModuleCommonVO _TrainingModuleCommonObj;
		#endregion
				

		#region Constructors

		/// <summary>
		/// Default constructor --- Initializes a new <see cref="ExerciseParameterVO"/> value object.
		/// </summary>
		public ExerciseParameterVO()
		{
		}		
					
		#endregion

		#region Implemented abstract members of VODataTransferObjectBase
		
		/// <summary>
	    /// Gets the business object dac.
	    /// </summary>
	    /// <returns>The business object dac.</returns>		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// Gives the base class the data access object for exercise parameter entities, read
			// from the static ExerciseParameterDAC.Instance rather than created per value object.
			return ExerciseParameterDAC.Instance;
		}

		#region Properties
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExerciseParameterID] attribute.
		/// </summary>
		[DataMember]
		public Guid ExerciseParameterID
		{
			// Primary key of the row. UpdateAbstractBusinessObject and ToAbstractBusinessObject
			// write it onto the entity like every other column, so the entity takes the exported
			// identity.
			get
			{
				return _exerciseParameterID;
			}
			set
			{
				_exerciseParameterID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExerciseID] attribute.
		/// </summary>
		[DataMember]
		public Guid ExerciseID
		{
			// Foreign key to the exercise. When the exercise is imported first, Import may replace
			// it with the key the imported exercise ends up with.
			get
			{
				return _exerciseID;
			}
			set
			{
				_exerciseID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.TrainingModuleCommonID] attribute.
		/// </summary>
		[DataMember]
		public Guid? TrainingModuleCommonID
		{
			// One of three nullable keys. SetPropertyValue accepts null for it and thereby clears
			// the reference.
			get
			{
				return _trainingModuleCommonID;
			}
			set
			{
				_trainingModuleCommonID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.CfgTableDefinitionID] attribute.
		/// </summary>
		[DataMember]
		public Guid CfgTableDefinitionID
		{
			get
			{
				return _cfgTableDefinitionID;
			}
			set
			{
				_cfgTableDefinitionID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.IsTemplate] attribute.
		/// </summary>
		[DataMember]
		public bool IsTemplate
		{
			get
			{
				return _isTemplate;
			}
			set
			{
				_isTemplate = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ExecutionID] attribute.
		/// </summary>
		[DataMember]
		public Guid? ExecutionID
		{
			get
			{
				return _executionID;
			}
			set
			{
				_executionID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.MotorActivityID] attribute.
		/// </summary>
		[DataMember]
		public Guid? MotorActivityID
		{
			get
			{
				return _motorActivityID;
			}
			set
			{
				_motorActivityID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.SubCategoryID] attribute.
		/// </summary>
		[DataMember]
		public Guid SubCategoryID
		{
			// Non-nullable foreign key. SetPropertyValue unboxes it with (Guid), so a null value
			// passed by name throws.
			get
			{
				return _subCategoryID;
			}
			set
			{
				_subCategoryID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ValueUnit] attribute.
		/// </summary>
		[DataMember]
		public decimal ValueUnit
		{
			// Stored as decimal, so SetPropertyValue only accepts a boxed decimal here; a boxed
			// int or double throws InvalidCastException.
			get
			{
				return _valueUnit;
			}
			set
			{
				_valueUnit = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.SequenceNr] attribute.
		/// </summary>
		[DataMember]
		public int SequenceNr
		{
			// SetPropertyValue requires a boxed int; a boxed long such as 3L is rejected with
			// InvalidCastException.
			get
			{
				return _sequenceNr;
			}
			set
			{
				_sequenceNr = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectIsDeleted] attribute.
		/// </summary>
		[DataMember]
		public bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				_objectIsDeleted = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectCreatedDateTime] attribute.
		/// </summary>
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				_objectCreatedDateTime = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectCreatedUserID] attribute.
		/// </summary>
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				_objectCreatedUserID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectChangedDateTime] attribute.
		/// </summary>
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				_objectChangedDateTime = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.ObjectChangedUserID] attribute.
		/// </summary>
		[DataMember]
		public Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				_objectChangedUserID = value;
			}
		}		
		
		
		/// <summary>
		/// Represents the [V14rX_TrtExerciseParameter__base__.Description] attribute.
		/// </summary>
		[DataMember]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}		
		
		#endregion

		#region Associations
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.V14rX_TrtExerciseParameter_2_V1__base___Exercise__ExerciseID] ([V14rX_TrtExerciseParameter__base__.ExerciseID] --> [V14rX_Exercise__base__.ExerciseID]) value object.
		/// </summary>
		[DataMember]
		public ExerciseVO UsedExerciseObj
		{
			// A non-null value here makes Import bring in the exercise before this parameter
			// whenever ImportDependingObjects is set.
			get
			{
				return _UsedExerciseObj;
			}
			set
			{
				_UsedExerciseObj = value;
			}
		}		
		
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.FK_V14rX_TrtExerciseParameter_2_V1___V14rX_M_95FF4238] ([V14rX_TrtExerciseParameter__base__.MotorActivityID] --> [V14rX_MotorActivity__base__.MotorActivityID]) value object.
		/// </summary>
		[DataMember]
		public MotorActivityVO MotorActivityObj
		{
			get
			{
				return _MotorActivityObj;
			}
			set
			{
				_MotorActivityObj = value;
			}
		}		
		
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.FK_V14rX_TrtExerciseParameter_2_V1___V14rX_S_5C6D3C0A] ([V14rX_TrtExerciseParameter__base__.SubCategoryID] --> [V14rX_SubCategory__base__.SubCategoryID]) value object.
		/// </summary>
		[DataMember]
		public SubCategoryVO SubCategoryObj
		{
			get
			{
				return _SubCategoryObj;
			}
			set
			{
				_SubCategoryObj = value;
			}
		}		
		
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.FK_V14rX_TrtExerciseParameter_2_V1___V14rX_E_40FF4CF1] ([V14rX_TrtExerciseParameter__base__.ExecutionID] --> [V14rX_Execution__base__.ExecutionID]) value object.
		/// </summary>
		[DataMember]
		public ExecutionVO ExecutionObj
		{
			get
			{
				return _ExecutionObj;
			}
			set
			{
				_ExecutionObj = value;
			}
		}		
		
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.FK_V14rX_TrtExerciseParameter_2_V1___V14rX_C_5832EE9E] ([V14rX_TrtExerciseParameter__base__.CfgTableDefinitionID] --> [V14rX_CfgTableDefinition__base__.CfgTableDefinitionID]) value object.
		/// </summary>
		[DataMember]
		public BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgTableDefinitionVO CfgTableDefinitionObj
		{
			get
			{
				return _CfgTableDefinitionObj;
			}
			set
			{
				_CfgTableDefinitionObj = value;
			}
		}		
		
		/// <summary>
		/// Represents the parent 1:m association [V14rX_TrtExerciseParameter__base__.FK_V14rX_TrtExerciseParameter_2_V1___V14rX_T_2BC883B6] ([V14rX_TrtExerciseParameter__base__.TrainingModuleCommonID] --> [V14rX_TrainingModuleCommon__base__.TrainingModuleCommonID]) value object.
		/// </summary>
		[DataMember]
		public TrainingModuleCommonVO TrainingModuleCommonObj
		{
			get
			{
				return _TrainingModuleCommonObj;
			}
			set
			{
				_TrainingModuleCommonObj = value;
			}
		}		
		#endregion


		/// <summary>
		/// Copies the data transfer object from another one.
		/// </summary>
		/// <param name="abstractObj">The data transfer object that shall be cloned.</param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// Base members are copied first. The cast then requires abstractObj to be an
			// ExerciseParameterVO or a subclass of it, and any other type throws
			// InvalidCastException at the cast.
			base.CopyFrom(abstractObj);

			ExerciseParameterVO dataTransferObjectTemp = (ExerciseParameterVO)abstractObj;

			// Copies the backing fields directly, Description included. The six parent objects are
			// not copied, so this object keeps whatever parent references it already held.
			this._exerciseParameterID = dataTransferObjectTemp._exerciseParameterID;			
			this._exerciseID = dataTransferObjectTemp._exerciseID;			
			this._trainingModuleCommonID = dataTransferObjectTemp._trainingModuleCommonID;			
			this._cfgTableDefinitionID = dataTransferObjectTemp._cfgTableDefinitionID;			
			this._isTemplate = dataTransferObjectTemp._isTemplate;			
			this._executionID = dataTransferObjectTemp._executionID;			
			this._motorActivityID = dataTransferObjectTemp._motorActivityID;			
			this._subCategoryID = dataTransferObjectTemp._subCategoryID;			
			this._valueUnit = dataTransferObjectTemp._valueUnit;			
			this._sequenceNr = dataTransferObjectTemp._sequenceNr;			
			this._objectIsDeleted = dataTransferObjectTemp._objectIsDeleted;			
			this._objectCreatedDateTime = dataTransferObjectTemp._objectCreatedDateTime;			
			this._objectCreatedUserID = dataTransferObjectTemp._objectCreatedUserID;			
			this._objectChangedDateTime = dataTransferObjectTemp._objectChangedDateTime;			
			this._objectChangedUserID = dataTransferObjectTemp._objectChangedUserID;			
			this._description = dataTransferObjectTemp._description;			
		}

		/// <summary>
		/// Copies the data transfer object from a business object.
		/// </summary>
		/// <param name="exportConfiguration">The export configuration.</param>
		/// <param name="abstractBusinessObjectObj">The object that shall be cloned.</param>
		/// <param name="includeDependingObjects">Defines if the depending objects shall be exported too.</param>
		public override void CopyFrom(
			ExportConfiguration exportConfiguration,
            AbstractBusinessObject abstractBusinessObjectObj,
			bool includeDependingObjects = false)
		{
			// Base export runs first. The cast then requires an ExerciseParameterEntity, and any
			// other business object throws InvalidCastException.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			var businessObject = (ExerciseParameterEntity)abstractBusinessObjectObj;

			// Scalar columns are taken from the entity. The parent objects below are filled only
			// when includeDependingObjects is true; otherwise they keep their current values,
			// which are null on a freshly constructed value object.
			_exerciseParameterID = businessObject.ExerciseParameterID;
			_exerciseID = businessObject.ExerciseID;
			_trainingModuleCommonID = businessObject.TrainingModuleCommonID;
			_cfgTableDefinitionID = businessObject.CfgTableDefinitionID;
			_isTemplate = businessObject.IsTemplate;
			_executionID = businessObject.ExecutionID;
			_motorActivityID = businessObject.MotorActivityID;
			_subCategoryID = businessObject.SubCategoryID;
			_valueUnit = businessObject.ValueUnit;
			_sequenceNr = businessObject.SequenceNr;
			_objectIsDeleted = businessObject.ObjectIsDeleted;
			_objectCreatedDateTime = businessObject.ObjectCreatedDateTime;
			_objectCreatedUserID = businessObject.ObjectCreatedUserID;
			_objectChangedDateTime = businessObject.ObjectChangedDateTime;
			_objectChangedUserID = businessObject.ObjectChangedUserID;
			// Each non-null parent follows the same steps: look up an already exported value
			// object by VO type and the parent's PrimaryKey, otherwise create one, fill it
			// recursively, and register it. For example, if parameters A and B both belong to
			// exercise E, A creates and registers E's ExerciseVO, and B finds it and references
			// the same instance.
			if(includeDependingObjects)
			{
				// Copy the associated business object.
				if(businessObject.UsedExerciseObj != null)
				{
					// The cache key combines the VO type with the primary key, so an exercise and
					// a motor activity that share a key value are kept apart.
					var associationKey = typeof(ExerciseVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.UsedExerciseObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new ExerciseVO();
						// includeDependingObjects is passed on, so the exercise's own parents are
						// exported under the same rule.
						newValueObject.CopyFrom(exportConfiguration, businessObject.UsedExerciseObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.UsedExerciseObj.PrimaryKey,
							newValueObject);
						// Whether it came from the cache or was just built, the same instance is
						// assigned below, so the cache and this property share one object.
						associatedValueObject = newValueObject;
					}
					this.UsedExerciseObj = (ExerciseVO)associatedValueObject;
				}
				// Copy the associated business object.
				if(businessObject.MotorActivityObj != null)
				{
					// Same lookup, create, register and assign sequence as above, keyed by
					// MotorActivityVO and the motor activity's PrimaryKey.
					var associationKey = typeof(MotorActivityVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.MotorActivityObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new MotorActivityVO();
						newValueObject.CopyFrom(exportConfiguration, businessObject.MotorActivityObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.MotorActivityObj.PrimaryKey,
							newValueObject);
						associatedValueObject = newValueObject;
					}
					this.MotorActivityObj = (MotorActivityVO)associatedValueObject;
				}
				// Copy the associated business object.
				if(businessObject.SubCategoryObj != null)
				{
					// Keyed by SubCategoryVO, so sub categories shared by many parameters are
					// exported once per ExportConfiguration.
					var associationKey = typeof(SubCategoryVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.SubCategoryObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new SubCategoryVO();
						newValueObject.CopyFrom(exportConfiguration, businessObject.SubCategoryObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.SubCategoryObj.PrimaryKey,
							newValueObject);
						associatedValueObject = newValueObject;
					}
					this.SubCategoryObj = (SubCategoryVO)associatedValueObject;
				}
				// Copy the associated business object.
				if(businessObject.ExecutionObj != null)
				{
					// Keyed by ExecutionVO and the execution's PrimaryKey. A cached execution from
					// an earlier parameter is reused unchanged rather than copied again.
					var associationKey = typeof(ExecutionVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.ExecutionObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new ExecutionVO();
						newValueObject.CopyFrom(exportConfiguration, businessObject.ExecutionObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.ExecutionObj.PrimaryKey,
							newValueObject);
						associatedValueObject = newValueObject;
					}
					this.ExecutionObj = (ExecutionVO)associatedValueObject;
				}
				// Copy the associated business object.
				if(businessObject.CfgTableDefinitionObj != null)
				{
					// Uses the Core namespace's CfgTableDefinitionVO type as the key, so any other
					// export path that registers table definitions under this type shares the
					// cache entry.
					var associationKey = typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgTableDefinitionVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.CfgTableDefinitionObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgTableDefinitionVO();
						newValueObject.CopyFrom(exportConfiguration, businessObject.CfgTableDefinitionObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.CfgTableDefinitionObj.PrimaryKey,
							newValueObject);
						associatedValueObject = newValueObject;
					}
					// The cast throws InvalidCastException if the cache returns an object of
					// another type under this key.
					this.CfgTableDefinitionObj = (BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgTableDefinitionVO)associatedValueObject;
				}
				// Copy the associated business object.
				if(businessObject.TrainingModuleCommonObj != null)
				{
					// Last parent handled. TrainingModuleCommonObj stays null when the entity has
					// none, even though the other parents are filled.
					var associationKey = typeof(TrainingModuleCommonVO);
					var associatedValueObject = exportConfiguration.GetExportedValueObject(
						associationKey,
						businessObject.TrainingModuleCommonObj.PrimaryKey);
					if(associatedValueObject == null)
					{
						var newValueObject = new TrainingModuleCommonVO();
						newValueObject.CopyFrom(exportConfiguration, businessObject.TrainingModuleCommonObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(
							associationKey,
							businessObject.TrainingModuleCommonObj.PrimaryKey,
							newValueObject);
						associatedValueObject = newValueObject;
					}
					this.TrainingModuleCommonObj = (TrainingModuleCommonVO)associatedValueObject;
				}
			}
		}

		/// <summary>
		/// Copies the business object from data transfer object.
		/// </summary>
		/// <param name="businessObject">The business object.</param>
		/// <returns>True if at least one property was modified.</returns>
		public override bool UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
		{
			// The base result seeds the flag, so a change in base members alone already makes the
			// method return true.
			bool updated = base.UpdateAbstractBusinessObject(businessObject);
			var businessObjectTemp = (ExerciseParameterEntity)businessObject;

			// Each column is compared before it is assigned. Because of ||, once updated is true
			// the comparison is skipped for later columns, but every assignment still runs. For
			// example, if only ExerciseID differs, updated turns true there, all later columns are
			// still written, and the method returns true.
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ExerciseParameterID, this._exerciseParameterID);
			businessObjectTemp.ExerciseParameterID = this._exerciseParameterID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ExerciseID, this._exerciseID);
			businessObjectTemp.ExerciseID = this._exerciseID;
			// Nullable keys are compared through objectsEqual as well, so a null on one side and a
			// Guid on the other counts as a change.
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.TrainingModuleCommonID, this._trainingModuleCommonID);
			businessObjectTemp.TrainingModuleCommonID = this._trainingModuleCommonID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.CfgTableDefinitionID, this._cfgTableDefinitionID);
			businessObjectTemp.CfgTableDefinitionID = this._cfgTableDefinitionID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.IsTemplate, this._isTemplate);
			businessObjectTemp.IsTemplate = this._isTemplate;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ExecutionID, this._executionID);
			businessObjectTemp.ExecutionID = this._executionID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.MotorActivityID, this._motorActivityID);
			businessObjectTemp.MotorActivityID = this._motorActivityID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.SubCategoryID, this._subCategoryID);
			businessObjectTemp.SubCategoryID = this._subCategoryID;
			// Decimal ValueUnit is compared through objectsEqual like the other columns, with its
			// result feeding the same flag.
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ValueUnit, this._valueUnit);
			businessObjectTemp.ValueUnit = this._valueUnit;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.SequenceNr, this._sequenceNr);
			businessObjectTemp.SequenceNr = this._sequenceNr;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ObjectIsDeleted, this._objectIsDeleted);
			businessObjectTemp.ObjectIsDeleted = this._objectIsDeleted;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ObjectCreatedDateTime, this._objectCreatedDateTime);
			businessObjectTemp.ObjectCreatedDateTime = this._objectCreatedDateTime;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ObjectCreatedUserID, this._objectCreatedUserID);
			businessObjectTemp.ObjectCreatedUserID = this._objectCreatedUserID;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ObjectChangedDateTime, this._objectChangedDateTime);
			businessObjectTemp.ObjectChangedDateTime = this._objectChangedDateTime;
			updated = updated || !AbstractVO.objectsEqual(businessObjectTemp.ObjectChangedUserID, this._objectChangedUserID);
			businessObjectTemp.ObjectChangedUserID = this._objectChangedUserID;
			// False means the base reported no change and every compared column already matched
			// the entity before being assigned.
			return updated;
		}

		/// <summary>
		/// Imports the data transfer object to an abstract business object.
		/// </summary>
		/// <param name="dbSession">The database session.</param>
		/// <param name="importConfigurationObj">The import configuration object.</param>
		/// <param name="wasImported">A flag whether the object was imported.</param>
		/// <returns>
		/// The imported business object or null.
		/// </returns>
		public override AbstractBusinessObject Import(
			Database dbSession,
			ImportConfiguration importConfigurationObj,
            out bool wasImported)
		{
			// Parents are imported before this object, so the key each imported parent ends up
			// with is written into this object's foreign keys before base.Import stores the
			// parameter.
			if(importConfigurationObj.ImportDependingObjects)
			{
				// Import the associated object.
				if(this.UsedExerciseObj != null)
				{
					// wasImported is overwritten by each parent import; only the value set by
					// base.Import at the end reaches the caller.
					AbstractBusinessObject usedExerciseBusinessObject = this.UsedExerciseObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(usedExerciseBusinessObject != null)
					{
						// The key is read from the imported entity, not from UsedExerciseObj, so
						// this parameter follows the row the exercise was imported as. A null
						// result leaves ExerciseID unchanged.
						this.SetPropertyValue(
							"ExerciseID",
							usedExerciseBusinessObject.GetPropertyValue("ExerciseID"));
					}
				}
				// Import the associated object.
				if(this.MotorActivityObj != null)
				{
					AbstractBusinessObject motorActivityBusinessObject = this.MotorActivityObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(motorActivityBusinessObject != null)
					{
						// The boxed value is unboxed in SetPropertyValue as Guid?, which also
						// accepts a boxed Guid from the parent entity.
						this.SetPropertyValue(
							"MotorActivityID",
							motorActivityBusinessObject.GetPropertyValue("MotorActivityID"));
					}
				}
				// Import the associated object.
				if(this.SubCategoryObj != null)
				{
					AbstractBusinessObject subCategoryBusinessObject = this.SubCategoryObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(subCategoryBusinessObject != null)
					{
						// SubCategoryID is a non-nullable Guid, so SetPropertyValue throws if the
						// imported sub category returns null for this name.
						this.SetPropertyValue(
							"SubCategoryID",
							subCategoryBusinessObject.GetPropertyValue("SubCategoryID"));
					}
				}
				// Import the associated object.
				if(this.ExecutionObj != null)
				{
					AbstractBusinessObject executionBusinessObject = this.ExecutionObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(executionBusinessObject != null)
					{
						// ExecutionID is nullable, so a null key from the imported execution would
						// clear this parameter's reference.
						this.SetPropertyValue(
							"ExecutionID",
							executionBusinessObject.GetPropertyValue("ExecutionID"));
					}
				}
				// Import the associated object.
				if(this.CfgTableDefinitionObj != null)
				{
					AbstractBusinessObject cfgTableDefinitionBusinessObject = this.CfgTableDefinitionObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(cfgTableDefinitionBusinessObject != null)
					{
						// Same pattern for the table definition: a non-null imported entity
						// replaces CfgTableDefinitionID with its own key.
						this.SetPropertyValue(
							"CfgTableDefinitionID",
							cfgTableDefinitionBusinessObject.GetPropertyValue("CfgTableDefinitionID"));
					}
				}
				// Import the associated object.
				if(this.TrainingModuleCommonObj != null)
				{
					AbstractBusinessObject trainingModuleCommonBusinessObject = this.TrainingModuleCommonObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(trainingModuleCommonBusinessObject != null)
					{
						// Last parent processed. After it, all foreign keys of present parents
						// reflect their imported rows.
						this.SetPropertyValue(
							"TrainingModuleCommonID",
							trainingModuleCommonBusinessObject.GetPropertyValue("TrainingModuleCommonID"));
					}
				}
			}

			// Runs after all parent keys are updated, so the base import sees the final foreign
			// key values.
			return base.Import(
				dbSession,
				importConfigurationObj,
				out wasImported);
		}

		/// <summary>
		/// Gets an object's property value.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>The property's value.</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Matches the exact, case-sensitive property name. Value-type results are returned
			// boxed, and a null Guid? comes back as a null reference.
			switch (propertyName)
			{
				case "ExerciseParameterID":
					return this.ExerciseParameterID;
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
				// Parent value objects are returned as the stored references, which may be null.
				case "UsedExerciseObj":
					return this.UsedExerciseObj;
				case "MotorActivityObj":
					return this.MotorActivityObj;
				case "SubCategoryObj":
					return this.SubCategoryObj;
				case "ExecutionObj":
					return this.ExecutionObj;
				case "CfgTableDefinitionObj":
					return this.CfgTableDefinitionObj;
				case "TrainingModuleCommonObj":
					return this.TrainingModuleCommonObj;
				default:
					// Any name not listed above, such as a base class member, is resolved by the
					// base implementation.
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets an object's property value.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case unboxes value to the exact property type. A boxed int for ValueUnit throws
			// InvalidCastException, and null throws NullReferenceException in every non-nullable
			// Guid, bool, decimal, int or DateTime case.
			switch (propertyName)
			{
				case "ExerciseParameterID":
					this.ExerciseParameterID = (Guid)value;
					return;
				case "ExerciseID":
					this.ExerciseID = (Guid)value;
					return;
				case "TrainingModuleCommonID":
					// The three Guid? cases accept null and clear the key; Import relies on this
					// when a nullable parent key is copied.
					this.TrainingModuleCommonID = (Guid?)value;
					return;
				case "CfgTableDefinitionID":
					this.CfgTableDefinitionID = (Guid)value;
					return;
				case "IsTemplate":
					this.IsTemplate = (bool)value;
					return;
				case "ExecutionID":
					this.ExecutionID = (Guid?)value;
					return;
				case "MotorActivityID":
					this.MotorActivityID = (Guid?)value;
					return;
				case "SubCategoryID":
					this.SubCategoryID = (Guid)value;
					return;
				case "ValueUnit":
					this.ValueUnit = (decimal)value;
					return;
				case "SequenceNr":
					this.SequenceNr = (int)value;
					return;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value;
					return;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					return;
				case "Description":
					// Accepts null or a string; any other reference type throws
					// InvalidCastException.
					this.Description = (string)value;
					return;
				default:
					// Unknown names, including the parent object names, are handed to the base
					// implementation.
					base.SetPropertyValue(propertyName, value);
					return;
			}
		}
				
		/// <summary>
		/// Converts the data transfer object to an abstract business object.
		/// </summary>
		/// <param name="dbSession">The database session.</param>
		/// <returns>
		/// The converted business object.
		/// </returns>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// Builds a new entity bound to dbSession from the scalar fields only; the parent value
			// objects are not converted here.
			var businessObject = new ExerciseParameterEntity(dbSession);
			// Called on the new entity before any column is assigned, so the assignments below are
			// made after it and not undone by it.
			businessObject.UndoChanges();
			businessObject.ExerciseParameterID = this._exerciseParameterID;
			businessObject.ExerciseID = this._exerciseID;
			businessObject.TrainingModuleCommonID = this._trainingModuleCommonID;
			businessObject.CfgTableDefinitionID = this._cfgTableDefinitionID;
			businessObject.IsTemplate = this._isTemplate;
			businessObject.ExecutionID = this._executionID;
			businessObject.MotorActivityID = this._motorActivityID;
			businessObject.SubCategoryID = this._subCategoryID;
			businessObject.ValueUnit = this._valueUnit;
			businessObject.SequenceNr = this._sequenceNr;
			businessObject.ObjectIsDeleted = this._objectIsDeleted;
			businessObject.ObjectCreatedDateTime = this._objectCreatedDateTime;
			businessObject.ObjectCreatedUserID = this._objectCreatedUserID;
			businessObject.ObjectChangedDateTime = this._objectChangedDateTime;
			businessObject.ObjectChangedUserID = this._objectChangedUserID;
			// The entity is returned unsaved. Persisting it is left to the caller.
			return businessObject;
		}				
	
		/// <summary>
		/// Checks for equality between the object and another object.
		/// </summary>
		/// <param name="obj">The other object.</param>
		/// <returns>
		/// True of both objects are equal, false otherwise.
		/// </returns>
		public override bool Equals(object obj)
		{
			// as yields null both for null and for any other type, so both return false; Power and
			// Endurance parameter subclasses pass the cast.
			ExerciseParameterVO other = obj as ExerciseParameterVO;
			if (other == null)
			{
				return false;
			}

			// Scalars are compared with !=: Guid? values are equal when both are null, DateTime
			// compares ticks only, and string compares by value.
			if (this._exerciseParameterID != other._exerciseParameterID)
			{
				return false;
			}
			if (this._exerciseID != other._exerciseID)
			{
				return false;
			}
			if (this._trainingModuleCommonID != other._trainingModuleCommonID)
			{
				return false;
			}
			if (this._cfgTableDefinitionID != other._cfgTableDefinitionID)
			{
				return false;
			}
			if (this._isTemplate != other._isTemplate)
			{
				return false;
			}
			if (this._executionID != other._executionID)
			{
				return false;
			}
			if (this._motorActivityID != other._motorActivityID)
			{
				return false;
			}
			if (this._subCategoryID != other._subCategoryID)
			{
				return false;
			}
			// Decimal equality is numeric, so 1.0m and 1.00m count as equal here.
			if (this._valueUnit != other._valueUnit)
			{
				return false;
			}
			if (this._sequenceNr != other._sequenceNr)
			{
				return false;
			}
			if (this._objectIsDeleted != other._objectIsDeleted)
			{
				return false;
			}
			if (this._objectCreatedDateTime != other._objectCreatedDateTime)
			{
				return false;
			}
			if (this._objectCreatedUserID != other._objectCreatedUserID)
			{
				return false;
			}
			if (this._objectChangedDateTime != other._objectChangedDateTime)
			{
				return false;
			}
			if (this._objectChangedUserID != other._objectChangedUserID)
			{
				return false;
			}
			// String != compares content, so two distinct string instances with the same text are
			// equal, and two null descriptions are equal.
			if (this._description != other._description)
			{
				return false;
			}
			// Parents are compared in depth through their own Equals. Two null parents count as
			// equal, and one null against one set counts as different.
			if(this.UsedExerciseObj == null && other.UsedExerciseObj != null)
			{
				return false;
			}
			if(this.UsedExerciseObj != null && (other.UsedExerciseObj == null || !this.UsedExerciseObj.Equals(other.UsedExerciseObj)))
			{
				return false;
			}
			if(this.MotorActivityObj == null && other.MotorActivityObj != null)
			{
				return false;
			}
			if(this.MotorActivityObj != null && (other.MotorActivityObj == null || !this.MotorActivityObj.Equals(other.MotorActivityObj)))
			{
				return false;
			}
			if(this.SubCategoryObj == null && other.SubCategoryObj != null)
			{
				return false;
			}
			if(this.SubCategoryObj != null && (other.SubCategoryObj == null || !this.SubCategoryObj.Equals(other.SubCategoryObj)))
			{
				return false;
			}
			if(this.ExecutionObj == null && other.ExecutionObj != null)
			{
				return false;
			}
			// The execution parents must both be null or equal by ExecutionVO.Equals; reference
			// identity is not required.
			if(this.ExecutionObj != null && (other.ExecutionObj == null || !this.ExecutionObj.Equals(other.ExecutionObj)))
			{
				return false;
			}
			if(this.CfgTableDefinitionObj == null && other.CfgTableDefinitionObj != null)
			{
				return false;
			}
			if(this.CfgTableDefinitionObj != null && (other.CfgTableDefinitionObj == null || !this.CfgTableDefinitionObj.Equals(other.CfgTableDefinitionObj)))
			{
				return false;
			}
			if(this.TrainingModuleCommonObj == null && other.TrainingModuleCommonObj != null)
			{
				return false;
			}
			// The last parent check. A mismatch here returns false before the base comparison
			// runs.
			if(this.TrainingModuleCommonObj != null && (other.TrainingModuleCommonObj == null || !this.TrainingModuleCommonObj.Equals(other.TrainingModuleCommonObj)))
			{
				return false;
			}
			// Base members are checked last, after every field and parent declared here has
			// matched.
			return base.Equals(obj);
		}		
					
		#endregion



	}


}
