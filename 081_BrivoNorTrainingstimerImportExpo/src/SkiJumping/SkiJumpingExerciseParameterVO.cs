/*
 * Carries one ski-jumping exercise parameter between its database entity and a serializable form
 * for export and import, on top of the fields it inherits from the power exercise parameter. On
 * export, the entity overload of CopyFrom fills the fields and can attach the related jump and
 * jump execution. The export configuration acts as a shared cache, so each related row becomes one
 * value object. On import, Import first imports those related objects and writes their keys back
 * through SetPropertyValue, then lets the base class import this row. ToAbstractBusinessObject and
 * UpdateAbstractBusinessObject turn the held values back into an entity. GetPropertyValue and
 * SetPropertyValue give access by property name.
 */
#pragma warning disable 1591

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping {
	using System;
	
	using BrivoNor.Datenbank;
	using System.Data.Common;
	
	using BrivoNor;
	using BrivoNor.Businessobjects;
	using System.Runtime.Serialization;
	
	using Trainingstimer;
	using Trainingstimer.ImportExport;
	using Trainingstimer.ImportExport.ValueObjects;
	

    /// <summary>
	/// Value-Object fuer Uebungsparameter beim Skispringen
	/// </summary>
	[DataContract(IsReference=true)]
	public class SkiJumpingExerciseParameterVO : BrivoNor.Trainingstimer.ImportExport.ValueObjects.Power.PowerExerciseParameterVO {
		
		#region Classvariables
		/// <summary>
		/// Key of the jump execution this parameter belongs to; unlike the other fields it is not
		/// nullable, so it reads as Guid.Empty until set.
		/// </summary>
		protected System.Guid _jumpExecutionID;
		/// <summary>
		/// Nullable link to a jump; null means no jump is attached. It is rewritten during Import
		/// when JumpObj is imported first.
		/// </summary>
		protected System.Guid? _jumpID;
		protected decimal? _wideness;
		protected int? _inRunHatchWay;
		protected decimal? _speed;
		protected decimal? _rating;
		protected int? _competionStanding;
		#endregion Classvariables

		#region Constructors
		/// <summary>
		/// Initializes a new instance of SkiJumpingExerciseParameterVO
		/// </summary>
		public SkiJumpingExerciseParameterVO() : base(){
		}
		#endregion Constructors
		
		/// <summary>
		/// Returns the shared Instance of the ski-jumping ExerciseParameterDAC, so callers that ask
		/// this value object for its data-access component get the ski-jumping one rather than
		/// anything chosen by the power base class.
		/// </summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC() {
			return BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.ExerciseParameterDAC.Instance;
        }

		#region Properties
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft ExerciseParameterID
		/// </summary>
		[DataMember]
		public System.Guid ExerciseParameterID {
			// The backing field is not declared in this class; it is inherited, and the same
			// storage is read and written by the base class.
			get{return _exerciseParameterID;}
			set{_exerciseParameterID = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft JumpExecutionID
		/// </summary>
		[DataMember]
		public System.Guid JumpExecutionID {
			get{return _jumpExecutionID;}
			set{_jumpExecutionID = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft JumpID
		/// </summary>
		[DataMember]
		public System.Guid? JumpID {
			get{return _jumpID;}
			set{_jumpID = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft Wideness
		/// </summary>
		[DataMember]
		public decimal? Wideness {
			get{return _wideness;}
			set{_wideness = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft InRunHatchWay
		/// </summary>
		[DataMember]
		public int? InRunHatchWay {
			get{return _inRunHatchWay;}
			set{_inRunHatchWay = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft Speed
		/// </summary>
		[DataMember]
		public decimal? Speed {
			get{return _speed;}
			set{_speed = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft Rating
		/// </summary>
		[DataMember]
		public decimal? Rating {
			get{return _rating;}
			set{_rating = value;}
		}
		
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft CompetionStanding
		/// </summary>
		[DataMember]
		public int? CompetionStanding {
			get{return _competionStanding;}
			set{_competionStanding = value;}
		}
		
		#region ExportImportProperties
		/// <summary>
		/// Filled on export only when includeDependingObjects is true, and imported before this
		/// object when the import configuration asks for depending objects.
		/// </summary>
		private JumpVO _JumpObj;
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft JumpObj
		/// </summary>
		[DataMember]
		public JumpVO JumpObj {
			get{return _JumpObj;}
			set{_JumpObj = value;}
		}
		
		/// <summary>
		/// Same life cycle as JumpObj, but for the jump execution; its key field is non-nullable,
		/// which matters when Import writes the key back.
		/// </summary>
		private JumpExecutionVO _JumpExecutionObj;
		/// <summary>
		/// Wertorientierte Umsetzung der Eigenschaft JumpExecutionObj
		/// </summary>
		[DataMember]
		public JumpExecutionVO JumpExecutionObj {
			get{return _JumpExecutionObj;}
			set{_JumpExecutionObj = value;}
		}
		#endregion ExportImportProperties
		#endregion Properties
	    
	    #region Methods
	    /// <summary>
	    /// Kopiert die uebergebenen Objektwerte in die lokalen Werte
	    /// </summary>
	    public override void CopyFrom(AbstractVO abstractObj) {
	    	
			// The base copy runs first, then the hard cast, which throws InvalidCastException if
			// the source is not a SkiJumpingExerciseParameterVO or a subclass.
			base.CopyFrom(abstractObj);
		    SkiJumpingExerciseParameterVO instanceObj = (SkiJumpingExerciseParameterVO) abstractObj;

		    // Fields are copied directly, including protected inherited ones, so no property
		    // setter runs; JumpObj and JumpExecutionObj are not copied by this overload and keep
		    // whatever the target already held.
		    this._exerciseParameterID = instanceObj._exerciseParameterID;
this._jumpExecutionID = instanceObj._jumpExecutionID;
this._jumpID = instanceObj._jumpID;
this._wideness = instanceObj._wideness;
this._inRunHatchWay = instanceObj._inRunHatchWay;
this._speed = instanceObj._speed;
this._rating = instanceObj._rating;
this._competionStanding = instanceObj._competionStanding;
this._exerciseParameterID = instanceObj._exerciseParameterID;
this._loadValue = instanceObj._loadValue;
this._iterations = instanceObj._iterations;
this._series = instanceObj._series;
this._seriesBreak = instanceObj._seriesBreak;
this._frequency = instanceObj._frequency;
this._exerciseID = instanceObj._exerciseID;
this._trainingModuleCommonID = instanceObj._trainingModuleCommonID;
this._cfgTableDefinitionID = instanceObj._cfgTableDefinitionID;
this._isTemplate = instanceObj._isTemplate;
this._executionID = instanceObj._executionID;
this._motorActivityID = instanceObj._motorActivityID;
this._subCategoryID = instanceObj._subCategoryID;
this._valueUnit = instanceObj._valueUnit;
this._sequenceNr = instanceObj._sequenceNr;
this._objectIsDeleted = instanceObj._objectIsDeleted;
this._objectCreatedDateTime = instanceObj._objectCreatedDateTime;
this._objectCreatedUserID = instanceObj._objectCreatedUserID;
this._objectChangedDateTime = instanceObj._objectChangedDateTime;
this._objectChangedUserID = instanceObj._objectChangedUserID;
this._description = instanceObj._description;
		}
		
		/// <summary>
	    /// Kopiert die uebergebenen Objektwerte in die lokalen Werte
	    /// </summary>
	    public override void CopyFrom(ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {
	    	
			// Base copy first, then a hard cast to the ski-jumping entity type, which throws
			// InvalidCastException for any other business object.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
		    BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity instanceObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity) abstractBusinessObjectObj;

		    // Values are taken through the entity's public properties; the related objects are
		    // handled separately below and only on request.
		    this._exerciseParameterID = instanceObj.ExerciseParameterID;
this._jumpExecutionID = instanceObj.JumpExecutionID;
this._jumpID = instanceObj.JumpID;
this._wideness = instanceObj.Wideness;
this._inRunHatchWay = instanceObj.InRunHatchWay;
this._speed = instanceObj.Speed;
this._rating = instanceObj.Rating;
this._competionStanding = instanceObj.CompetionStanding;
this._exerciseParameterID = instanceObj.ExerciseParameterID;
this._loadValue = instanceObj.LoadValue;
this._iterations = instanceObj.Iterations;
this._series = instanceObj.Series;
this._seriesBreak = instanceObj.SeriesBreak;
this._frequency = instanceObj.Frequency;
this._exerciseID = instanceObj.ExerciseID;
this._trainingModuleCommonID = instanceObj.TrainingModuleCommonID;
this._cfgTableDefinitionID = instanceObj.CfgTableDefinitionID;
this._isTemplate = instanceObj.IsTemplate;
this._executionID = instanceObj.ExecutionID;
this._motorActivityID = instanceObj.MotorActivityID;
this._subCategoryID = instanceObj.SubCategoryID;
this._valueUnit = instanceObj.ValueUnit;
this._sequenceNr = instanceObj.SequenceNr;
this._objectIsDeleted = instanceObj.ObjectIsDeleted;
this._objectCreatedDateTime = instanceObj.ObjectCreatedDateTime;
this._objectCreatedUserID = instanceObj.ObjectCreatedUserID;
this._objectChangedDateTime = instanceObj.ObjectChangedDateTime;
this._objectChangedUserID = instanceObj.ObjectChangedUserID;
			// Related objects are exported only on request, and the flag is passed on to the
			// nested copies. The chain therefore goes as deep as the related value objects follow
			// it.
			if (includeDependingObjects) {
				if (instanceObj.JumpObj != null) {
				
					Type type = typeof(JumpVO);
					// The export configuration is looked up by value-object type plus the entity's
					// primary key. A related row that was already exported is reused instead of
					// being copied again.
					AbstractVO valueObject = exportConfiguration.GetExportedValueObject(type, instanceObj.JumpObj.PrimaryKey);
					// Example: two exercise parameters that point to the same jump. The first
					// finds nothing, builds a JumpVO, copies it and registers it under that key.
					// The second gets the same instance back, and with IsReference=true the
					// serialized output holds that jump once.
					if (valueObject == null) {
						valueObject = new JumpVO();
						((JumpVO) valueObject).CopyFrom(exportConfiguration, instanceObj.JumpObj, includeDependingObjects);
						// The new object is registered only after its own CopyFrom has finished,
						// so the registry holds fully copied objects.
						exportConfiguration.AddExportedValueObject(type, instanceObj.JumpObj.PrimaryKey, valueObject);
					}
					
					// The cached or freshly built object is attached, so every exporter of the
					// same jump shares one instance.
					this.JumpObj = (JumpVO) valueObject;
				}
				// Same lookup, create and register pattern as for the jump, keyed by
				// typeof(JumpExecutionVO) and the execution's primary key.
				if (instanceObj.JumpExecutionObj != null) {
				
					Type type = typeof(JumpExecutionVO);
					AbstractVO valueObject = exportConfiguration.GetExportedValueObject(type, instanceObj.JumpExecutionObj.PrimaryKey);
					if (valueObject == null) {
						valueObject = new JumpExecutionVO();
						((JumpExecutionVO) valueObject).CopyFrom(exportConfiguration, instanceObj.JumpExecutionObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(type, instanceObj.JumpExecutionObj.PrimaryKey, valueObject);
					}
					
					this.JumpExecutionObj = (JumpExecutionVO) valueObject;
				}
			}
		}
		
		/// <summary>
		/// The base class updates its part first and its result starts the flag. Each line then
		/// compares with objectsEqual, ORs any difference into isUpdated, and assigns the value
		/// unconditionally.
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject) {
			bool isUpdated = base.UpdateAbstractBusinessObject(businessObject);
		    BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity instanceObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity) businessObject;

		    // Example: the entity holds Speed 85.5 and this object 86.0. The Speed line sets
		    // isUpdated to true and it stays true. If every pair matches and the base returned
		    // false, the method returns false.
		    isUpdated |= !AbstractVO.objectsEqual(instanceObj.ExerciseParameterID, this._exerciseParameterID); instanceObj.ExerciseParameterID = this._exerciseParameterID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.JumpExecutionID, this._jumpExecutionID); instanceObj.JumpExecutionID = this._jumpExecutionID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.JumpID, this._jumpID); instanceObj.JumpID = this._jumpID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Wideness, this._wideness); instanceObj.Wideness = this._wideness;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.InRunHatchWay, this._inRunHatchWay); instanceObj.InRunHatchWay = this._inRunHatchWay;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Speed, this._speed); instanceObj.Speed = this._speed;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Rating, this._rating); instanceObj.Rating = this._rating;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.CompetionStanding, this._competionStanding); instanceObj.CompetionStanding = this._competionStanding;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ExerciseParameterID, this._exerciseParameterID); instanceObj.ExerciseParameterID = this._exerciseParameterID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.LoadValue, this._loadValue); instanceObj.LoadValue = this._loadValue;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Iterations, this._iterations); instanceObj.Iterations = this._iterations;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Series, this._series); instanceObj.Series = this._series;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.SeriesBreak, this._seriesBreak); instanceObj.SeriesBreak = this._seriesBreak;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.Frequency, this._frequency); instanceObj.Frequency = this._frequency;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ExerciseID, this._exerciseID); instanceObj.ExerciseID = this._exerciseID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.TrainingModuleCommonID, this._trainingModuleCommonID); instanceObj.TrainingModuleCommonID = this._trainingModuleCommonID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.CfgTableDefinitionID, this._cfgTableDefinitionID); instanceObj.CfgTableDefinitionID = this._cfgTableDefinitionID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.IsTemplate, this._isTemplate); instanceObj.IsTemplate = this._isTemplate;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ExecutionID, this._executionID); instanceObj.ExecutionID = this._executionID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.MotorActivityID, this._motorActivityID); instanceObj.MotorActivityID = this._motorActivityID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.SubCategoryID, this._subCategoryID); instanceObj.SubCategoryID = this._subCategoryID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ValueUnit, this._valueUnit); instanceObj.ValueUnit = this._valueUnit;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.SequenceNr, this._sequenceNr); instanceObj.SequenceNr = this._sequenceNr;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ObjectIsDeleted, this._objectIsDeleted); instanceObj.ObjectIsDeleted = this._objectIsDeleted;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ObjectCreatedDateTime, this._objectCreatedDateTime); instanceObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ObjectCreatedUserID, this._objectCreatedUserID); instanceObj.ObjectCreatedUserID = this._objectCreatedUserID;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ObjectChangedDateTime, this._objectChangedDateTime); instanceObj.ObjectChangedDateTime = this._objectChangedDateTime;
isUpdated |= !AbstractVO.objectsEqual(instanceObj.ObjectChangedUserID, this._objectChangedUserID); instanceObj.ObjectChangedUserID = this._objectChangedUserID;
			return isUpdated;
		}
		
		/// <summary>
		/// The related objects are imported before this one, so the keys they end up with are
		/// already in JumpID and JumpExecutionID when base.Import handles this row. Each nested
		/// call and the final base call assign wasImported, so the caller sees the value from
		/// base.Import.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported) {
			if (importConfigurationObj.ImportDependingObjects) {
				if (this.JumpObj != null) {
					AbstractBusinessObject importedObj = this.JumpObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (importedObj != null) {
						// The imported jump's key is read by name and stored by name.
						// SetPropertyValue casts it to Guid?, so a null key clears the link.
						this.SetPropertyValue("JumpID", importedObj.GetPropertyValue("JumpID"));
					}
				}
				if (this.JumpExecutionObj != null) {
					AbstractBusinessObject importedObj = this.JumpExecutionObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (importedObj != null) {
						// JumpExecutionID is a non-nullable Guid, so if the imported execution
						// returns null for its key, the cast in SetPropertyValue throws.
						this.SetPropertyValue("JumpExecutionID", importedObj.GetPropertyValue("JumpExecutionID"));
					}
				}
			}
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

        /// <summary>
        /// The switch matches exact, case-sensitive names and covers inherited properties as well
        /// as the two related objects. Value types come back boxed, and a nullable without a value
        /// comes back as null.
        /// </summary>
        public override object GetPropertyValue(string propertyName) {
            switch (propertyName) {
                case "JumpExecutionID": {
						return this.JumpExecutionID;
					}
				case "JumpID": {
						return this.JumpID;
					}
				case "Wideness": {
						return this.Wideness;
					}
				case "InRunHatchWay": {
						return this.InRunHatchWay;
					}
				case "Speed": {
						return this.Speed;
					}
				case "Rating": {
						return this.Rating;
					}
				case "CompetionStanding": {
						return this.CompetionStanding;
					}
				case "LoadValue": {
						return this.LoadValue;
					}
				case "Iterations": {
						return this.Iterations;
					}
				case "Series": {
						return this.Series;
					}
				case "SeriesBreak": {
						return this.SeriesBreak;
					}
				case "Frequency": {
						return this.Frequency;
					}
				case "ExerciseID": {
						return this.ExerciseID;
					}
				case "TrainingModuleCommonID": {
						return this.TrainingModuleCommonID;
					}
				case "CfgTableDefinitionID": {
						return this.CfgTableDefinitionID;
					}
				case "IsTemplate": {
						return this.IsTemplate;
					}
				case "ExecutionID": {
						return this.ExecutionID;
					}
				case "MotorActivityID": {
						return this.MotorActivityID;
					}
				case "SubCategoryID": {
						return this.SubCategoryID;
					}
				case "ValueUnit": {
						return this.ValueUnit;
					}
				case "SequenceNr": {
						return this.SequenceNr;
					}
				case "ObjectIsDeleted": {
						return this.ObjectIsDeleted;
					}
				case "ObjectCreatedDateTime": {
						return this.ObjectCreatedDateTime;
					}
				case "ObjectCreatedUserID": {
						return this.ObjectCreatedUserID;
					}
				case "ObjectChangedDateTime": {
						return this.ObjectChangedDateTime;
					}
				case "ObjectChangedUserID": {
						return this.ObjectChangedUserID;
					}
				case "Description": {
						return this.Description;
					}
				// Returns the related value objects themselves, not their keys.
				case "JumpObj": {
						return this.JumpObj;
					}
				case "JumpExecutionObj": {
						return this.JumpExecutionObj;
					}
            }
            // Names not handled above go to the base class, which decides what an unknown name
            // yields.
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Each case unboxes with a direct cast, so the boxed type must match exactly. Example: a
        /// boxed int 3 for "Wideness" throws InvalidCastException because the target is decimal?.
        /// Null works for the nullable targets but throws for the non-nullable ones.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value) {
            switch (propertyName) {
                case "JumpExecutionID": {
						// Non-nullable Guid: passing null here throws, which is what Import relies
						// on never receiving for the execution key.
						this.JumpExecutionID = (System.Guid) value;
						return;
					}
				case "JumpID": {
						this.JumpID = (System.Guid?) value;
						return;
					}
				case "Wideness": {
						this.Wideness = (System.Decimal?) value;
						return;
					}
				case "InRunHatchWay": {
						this.InRunHatchWay = (System.Int32?) value;
						return;
					}
				case "Speed": {
						this.Speed = (System.Decimal?) value;
						return;
					}
				case "Rating": {
						this.Rating = (System.Decimal?) value;
						return;
					}
				case "CompetionStanding": {
						this.CompetionStanding = (System.Int32?) value;
						return;
					}
				case "LoadValue": {
						this.LoadValue = (System.Decimal?) value;
						return;
					}
				case "Iterations": {
						this.Iterations = (System.Int32?) value;
						return;
					}
				case "Series": {
						this.Series = (System.Int32?) value;
						return;
					}
				case "SeriesBreak": {
						this.SeriesBreak = (System.Int32?) value;
						return;
					}
				case "Frequency": {
						this.Frequency = (System.Int32?) value;
						return;
					}
				case "ExerciseID": {
						this.ExerciseID = (System.Guid) value;
						return;
					}
				case "TrainingModuleCommonID": {
						this.TrainingModuleCommonID = (System.Guid?) value;
						return;
					}
				case "CfgTableDefinitionID": {
						this.CfgTableDefinitionID = (System.Guid) value;
						return;
					}
				case "IsTemplate": {
						this.IsTemplate = (System.Boolean) value;
						return;
					}
				case "ExecutionID": {
						this.ExecutionID = (System.Guid?) value;
						return;
					}
				case "MotorActivityID": {
						this.MotorActivityID = (System.Guid?) value;
						return;
					}
				case "SubCategoryID": {
						this.SubCategoryID = (System.Guid) value;
						return;
					}
				case "ValueUnit": {
						// ValueUnit is a plain decimal, so a boxed double or int throws
						// InvalidCastException rather than being converted.
						this.ValueUnit = (System.Decimal) value;
						return;
					}
				case "SequenceNr": {
						this.SequenceNr = (System.Int32) value;
						return;
					}
				case "ObjectIsDeleted": {
						this.ObjectIsDeleted = (System.Boolean) value;
						return;
					}
				case "ObjectCreatedDateTime": {
						this.ObjectCreatedDateTime = (System.DateTime) value;
						return;
					}
				case "ObjectCreatedUserID": {
						this.ObjectCreatedUserID = (System.Guid) value;
						return;
					}
				case "ObjectChangedDateTime": {
						this.ObjectChangedDateTime = (System.DateTime) value;
						return;
					}
				case "ObjectChangedUserID": {
						this.ObjectChangedUserID = (System.Guid) value;
						return;
					}
				case "Description": {
						this.Description = (System.String) value;
						return;
					}
            }
            // Names with no case here, including JumpObj and JumpExecutionObj, are passed to the
            // base class.
            base.SetPropertyValue(propertyName, value);
        }
		
		/// <summary>
		/// Erstellt von diesem Value-Object eine ExerciseParameterEntity
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession) {
			BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity businessObject;
			// A fresh entity bound to the given session is created on every call; nothing in this
			// method writes it to the database.
			businessObject = new BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity(dbSession);
			// Called before any value is set, so whatever it resets happens before this object's
			// values are written rather than after.
			businessObject.UndoChanges();
			// Every field is written through the entity's properties; the related value objects
			// are not turned into entities here, only their keys are carried.
			businessObject.ExerciseParameterID = this._exerciseParameterID; // Guid
businessObject.JumpExecutionID = this._jumpExecutionID; // Guid
businessObject.JumpID = this._jumpID; // Guid
businessObject.Wideness = this._wideness; // Decimal
businessObject.InRunHatchWay = this._inRunHatchWay; // Int32
businessObject.Speed = this._speed; // Decimal
businessObject.Rating = this._rating; // Decimal
businessObject.CompetionStanding = this._competionStanding; // Int32
businessObject.ExerciseParameterID = this._exerciseParameterID; // Guid
businessObject.LoadValue = this._loadValue; // Decimal
businessObject.Iterations = this._iterations; // Int32
businessObject.Series = this._series; // Int32
businessObject.SeriesBreak = this._seriesBreak; // Int32
businessObject.Frequency = this._frequency; // Int32
businessObject.ExerciseID = this._exerciseID; // Guid
businessObject.TrainingModuleCommonID = this._trainingModuleCommonID; // Guid
businessObject.CfgTableDefinitionID = this._cfgTableDefinitionID; // Guid
businessObject.IsTemplate = this._isTemplate; // Boolean
businessObject.ExecutionID = this._executionID; // Guid
businessObject.MotorActivityID = this._motorActivityID; // Guid
businessObject.SubCategoryID = this._subCategoryID; // Guid
businessObject.ValueUnit = this._valueUnit; // Decimal
businessObject.SequenceNr = this._sequenceNr; // Int32
businessObject.ObjectIsDeleted = this._objectIsDeleted; // Boolean
businessObject.ObjectCreatedDateTime = this._objectCreatedDateTime; // DateTime
businessObject.ObjectCreatedUserID = this._objectCreatedUserID; // Guid
businessObject.ObjectChangedDateTime = this._objectChangedDateTime; // DateTime
businessObject.ObjectChangedUserID = this._objectChangedUserID; // Guid
			return businessObject;
		}
		#endregion Methods
		
		#region Equals
		
		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		public override bool Equals(object obj) {
		    // The as-cast yields null for null and for unrelated types, which both return false; a
		    // subclass instance passes the cast.
		    SkiJumpingExerciseParameterVO instanceObj = obj as SkiJumpingExerciseParameterVO;
		    if (instanceObj == null)
		        return false;
		    
            // The comparisons cover the data values and not the ExerciseParameterID key. Two
            // parameters of different rows with the same values pass these checks, and base.Equals
            // decides the rest.
            if (this._jumpExecutionID != instanceObj._jumpExecutionID) {
                return false;
            }
            // Lifted != on Guid?: two nulls count as equal, while a null against a value counts as
            // different.
            if (this._jumpID != instanceObj._jumpID) {
                return false;
            }
            // Decimal comparison is by value, so 1.0m and 1.00m are equal here even though their
            // scale differs.
            if (this._wideness != instanceObj._wideness) {
                return false;
            }
            if (this._inRunHatchWay != instanceObj._inRunHatchWay) {
                return false;
            }
            if (this._speed != instanceObj._speed) {
                return false;
            }
            if (this._rating != instanceObj._rating) {
                return false;
            }
            if (this._competionStanding != instanceObj._competionStanding) {
                return false;
            }
            if (this._loadValue != instanceObj._loadValue) {
                return false;
            }
            if (this._iterations != instanceObj._iterations) {
                return false;
            }
            if (this._series != instanceObj._series) {
                return false;
            }
            if (this._seriesBreak != instanceObj._seriesBreak) {
                return false;
            }
            if (this._frequency != instanceObj._frequency) {
                return false;
            }
            if (this._exerciseID != instanceObj._exerciseID) {
                return false;
            }
            if (this._trainingModuleCommonID != instanceObj._trainingModuleCommonID) {
                return false;
            }
            if (this._cfgTableDefinitionID != instanceObj._cfgTableDefinitionID) {
                return false;
            }
            if (this._isTemplate != instanceObj._isTemplate) {
                return false;
            }
            if (this._executionID != instanceObj._executionID) {
                return false;
            }
            if (this._motorActivityID != instanceObj._motorActivityID) {
                return false;
            }
            if (this._subCategoryID != instanceObj._subCategoryID) {
                return false;
            }
            if (this._valueUnit != instanceObj._valueUnit) {
                return false;
            }
            if (this._sequenceNr != instanceObj._sequenceNr) {
                return false;
            }
            if (this._objectIsDeleted != instanceObj._objectIsDeleted) {
                return false;
            }
            if (this._objectCreatedDateTime != instanceObj._objectCreatedDateTime) {
                return false;
            }
            if (this._objectCreatedUserID != instanceObj._objectCreatedUserID) {
                return false;
            }
            if (this._objectChangedDateTime != instanceObj._objectChangedDateTime) {
                return false;
            }
            if (this._objectChangedUserID != instanceObj._objectChangedUserID) {
                return false;
            }
            // String != compares content, not reference, and two null descriptions are equal.
            if (this._description != instanceObj._description) {
                return false;
            }

        // Trace: both null passes; one null and the other set fails; both set defers to
        // JumpVO.Equals. The short-circuit order keeps Equals from being called on a null.
        if (this.JumpObj == null && instanceObj.JumpObj != null || this.JumpObj != null && (instanceObj.JumpObj == null || !this.JumpObj.Equals(instanceObj.JumpObj))) {
            return false;
        }
        // Same three-way null check as for the jump, applied to the jump execution.
        if (this.JumpExecutionObj == null && instanceObj.JumpExecutionObj != null || this.JumpExecutionObj != null && (instanceObj.JumpExecutionObj == null || !this.JumpExecutionObj.Equals(instanceObj.JumpExecutionObj))) {
            return false;
        }

		    // Reached only after every local field and both related objects match, so the base
		    // class gets the final say.
		    return base.Equals(obj);
        }
        #endregion Equals
	}
}

#pragma warning restore 1591
