using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>Represents a generic ExerciseParameter object.</summary>
	[Serializable()]
	public class ExerciseParameterEntity : ExerciseParameterEntityBase
	{
		/// <summary>
		/// Only set through ChangedExercise or the ExerciseDescription setter; Save writes it
		/// inside the same transaction, and Delete clears it so no pending exercise edit is stored.
		/// </summary>
		private ExerciseEntity _changedExercise = null;		// Used for savechangedobjects only
		private string _exerciseName = null;				// Divert ExerciseName externally
		private string _exerciseDescription = null;			// Divert ExerciseDescription externally

		#region Constructors
		public ExerciseParameterEntity() : base() {}
		public ExerciseParameterEntity(Database database) : base(database) {}
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}
		public ExerciseParameterEntity(Database database, System.Guid exerciseParameterID, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, exerciseParameterID, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {}
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database, System.Guid exerciseParameterID, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, exerciseParameterID, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {}
		public ExerciseParameterEntity(TrtBaseEntity _exerciseParameter) : base(_exerciseParameter) {}
		#endregion

		#region Public Methods
		/// <summary>Triggers any code that performs object initialization operations in case of a totaly new object inserted into the sysob table.</summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
			IsTemplate = true;            // Use as template?
			UsedExerciseObj = new ExerciseEntity();
		}

		/// <summary>A copy ("Kopieren" in a list) uses the exercise of its source, as CopyExerciseParameters does, not the new one of initializeNewObject.</summary>
		protected override void OnAfterCopy(AbstractObject abstractObject)
		{
			base.OnAfterCopy(abstractObject);
			UsedExerciseObj = ((ExerciseParameterEntity)abstractObject).UsedExerciseObj;
		}

		/// <summary>Saves the Object to the database, performs an insert if the object is new or performs an update if the object already exists.</summary>
		public override void Save()
		{
			// A subcategory is only demanded on the first save; parameters already in the database
			// may be saved without one.
			if (IsSaved == false)
				if (SubCategoryObj == null)
					throw new IBOFException(this, "Bitte wählen Sie eine Subkategorie.", null);
				else if (string.IsNullOrEmpty(ExerciseName))
					throw new IBOFException(this, "Bitte geben Sie den Namen der Übung ein.", null);
			// Every step below runs on this transaction, so a failure in any of them rolls back
			// the parameter, its exercise and the sub-group copies together.
			Database _SaveDatabase = base.Database.BeginTransaction();
			try
			{
				// Captured before base.Save() runs, because the physical-delete check after the
				// save has to see whether deletion was requested.
				Boolean _IsNew = IsNew;											// Set if insert is intended
				Boolean _IsDeleted = IsDeleted;									// Set if deletion is intended
				// Calendarresourcetype subgroup ?
				if (TrainingModuleCommonObj != null)						
				{
					// Marking the sub-group appointment as group saving tells the
					// member-appointment branch further down not to cut its parent link during
					// this save.
					TrainingModuleAppointmentEntity _Tma = TrainingModuleCommonObj.RealTrainingModule as TrainingModuleAppointmentEntity;
					if (_Tma != null && _Tma.CalendarResourceObj != null && _Tma.CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup)
						_Tma.IsGroupSaving = true;								// Yes, set cue for reporting => no Localgroup
				}
				// Only ExerciseParameterEntity of DB-class. Any derived class has to update that attribute herein
				if ((CfgTableDefinitionID == Guid.Empty) || (IsNew == true))											// New Object?
					this.CfgTableDefinitionObj = CfgTableDefinitionDAC.Instance.GetTableDefinition(_SaveDatabase, this.GetType());
				// Refresh Cached ValueUnit??? Depending on ExerciseParameterEntity or DB-type (A DB-object cached values doesn't exist because the DB-object is referenced by this)
				if (this.GetType() != typeof(ExerciseParameterEntity))
					this.ValueUnit = GetCalculatedValueUnit();

				// Store the exercise
				if (_changedExercise != null)
					_changedExercise.Save(_SaveDatabase);						// Changed exercise
				// Like the changed exercise, a new exercise is saved on the transaction, so it is
				// rolled back if a later step fails.
				if (UsedExerciseObj.IsSaved == false)							// New exercise
				{
					UsedExerciseObj.ClearCacheExerciseParameterLstObj();		// Refresh Cached ExerciseParameterObjLst to provide all exerciseparameters
					UsedExerciseObj.Save(_SaveDatabase);
				}
				// In case of Person-ChildTmA which aren't saved
				if (TrainingModuleCommonObj != null)
				{
					TrainingModuleAppointmentEntity _Tma = TrainingModuleCommonObj.RealTrainingModule as TrainingModuleAppointmentEntity;
					// Copies this parameter onto each member appointment of the sub-group, matched
					// by equal SequenceNr, but only on the first save. Members with no match are
					// skipped.
					if ((_Tma != null) && (_Tma.CalendarResourceObj != null) && (_Tma.CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup) && (IsSaved == false))
					{
						foreach (TrainingModuleAppointmentEntity _ChildTma in _Tma.ChildTrainingModuleAppointmentLstObj)
						{
							ExerciseParameterEntity _Ep = _ChildTma.ExerciseParameterLstObj.InnerList.Find(ep1 => ep1.SequenceNr == this.SequenceNr);
							if (_Ep != null)
							{
								// CopyFrom also overwrites the key and the owning appointment, so
								// both are saved first and put back; otherwise every member would
								// share this parameter's ID.
								Guid _Id = _Ep.ExerciseParameterID;
								Guid? _Itemid = _Ep.TrainingModuleCommonID;
								_Ep.CopyFrom(this);
								_Ep.ExerciseParameterID = _Id;
								_Ep.TrainingModuleCommonID = _Itemid;
								_Ep.Save(_SaveDatabase);
							}
						}
					}
					// After save if existing to be sure that in case child set id parentNull
					if ((_Tma != null) && (_Tma.ParentTrainingModuleAppointmentObj != null))
					{
						// Loading should be save convention shouldn't be a problem, only Person in SubGroup will get ParentTM
						if ((_Tma.ParentTrainingModuleAppointmentObj.IsGroupSaving == false) &&
							(_Tma.CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person))
						{
							// A person appointment whose parent is not being saved as a group is
							// cut loose from the parent here.
							_Tma.ParentTrainingModuleAppointmentObj = null;
							_Tma.Save(_SaveDatabase);
						}
					}
				}
				base.Save();
				// Perform physical delete of any object created by "CreateNewExerciseParameterTemplate" if it isn't in use! 
				if (_IsDeleted == true)									
				{
					if (UsedExerciseObj != null)						
					{
						List<ExerciseParameterEntity> _EpLst = ExerciseParameterDAC.Instance.FindByExerciseID(UsedExerciseObj.ExerciseID);
						// The exercise is only physically deleted when no parameter other than
						// this one still refers to it. With two or more references it is kept.
						if ((_EpLst.Count == 0) ||
							((_EpLst.Count == 1) && (_EpLst[0].ExerciseParameterID == this.ExerciseParameterID)))
						{
							// The exercise is moved onto the transaction so that its delete
							// commits or rolls back with this parameter.
							UsedExerciseObj.Database = _SaveDatabase;
							UsedExerciseObj.Delete();
							UsedExerciseObj.Save();
						}
					}
				}
				_SaveDatabase.CommitTransaction();
			}
			catch (Exception ex)
			{
				_SaveDatabase.RollBackTransaction();
				// Only the message is kept; the original exception type and stack trace are lost
				// to callers.
				throw new Exception(ex.Message);
			}
		}

		/// <summary>Undo All pending changes</summary>
		public override bool UndoChanges()
		{
			if (UsedExerciseObj != null)
				UsedExerciseObj.UndoChanges();							// ExerciseName is written into the exercise
			_exerciseDescription = null;								// read again from the exercise
			Boolean _UndoRetVal = base.UndoChanges();
			return _UndoRetVal;
		}

		/// <summary>Delete this ExerciseParameter (Executes pysical delete! IT IS IMPORTANT THAT IT IS DELETED FROM THE DATABASE!!!)</summary>
		public override void Delete()
		{
			// First cleanup
			_changedExercise = null;

			// Create clipboard
			if (UsedExerciseObj != null)
			{
				// Name and description are copied from the exercise before deletion so they can
				// still be read after the exercise is gone.
				ExerciseName = UsedExerciseObj.Name;
				ExerciseDescription = UsedExerciseObj.Description;
				_changedExercise = null;
			}

			// Call base
			base.Delete();
		}
		#endregion

		#region Properties
		public string SubcategoryName
		{
			get
			{
				if (this.SubCategoryObj == null)
					return "";
				else
					return this.SubCategoryObj.Name;
			}
		}

		/// <summary>Changes for derived object types on database level. Converts typesave all derived objects to ExerciseParameterEntity. The read back one serves save thread safe purpose.</summary>
		public ExerciseParameterEntity RealExerciseParameter
		{
			get
			{
				// Derived types already hold the typed values. A plain base instance is reloaded
				// through the DAC of its configured table type, so it resolves to the derived
				// entity.
				if (this.GetType() != typeof(ExerciseParameterEntity))					// derived class?
					return this;
				return DatabaseManager.Instance.GetDACByType(CfgTableDefinitionObj.TableDefinitionType).FindUntypedBySinglePrimaryKey(
					Database, PrimaryKey) as ExerciseParameterEntity;
			}
		}

		// governs changes on global exercises
		public ExerciseEntity ChangedExercise
		{
			get { return _changedExercise; }
			set { _changedExercise = value; }
		}

		/// <summary>Allows to modify ExerciseName in the ExerciseParameter and caches the value</summary>
		public string ExerciseName
		{
			get
			{
				// The getter always reads the exercise and needs UsedExerciseObj to be non-null.
				// The cached field only serves the equality check in the setter.
				_exerciseName = UsedExerciseObj.Name;
				return _exerciseName;
			}
			set
			{
				if (_exerciseName == value)
					return;
				_exerciseName = value;
				if (UsedExerciseObj != null)
					UsedExerciseObj.Name = value;
				propertyChanged("ExerciseName");
			}
		}

		/// <summary>Allows to modify ExerciseDescription in the ExerciseParameter and caches the value</summary>
		public string ExerciseDescription
		{
		    get 
			{
				// Cache made here for writing back
				if ((_exerciseDescription == null) && (UsedExerciseObj != null))
					_exerciseDescription = UsedExerciseObj.Description;										
				return _exerciseDescription; 
			}
		    set 
			{ 
				_exerciseDescription = value;
				// The first description edit marks the used exercise as changed, so Save writes it
				// inside the transaction.
				if (ChangedExercise == null)
					ChangedExercise = UsedExerciseObj;
				ChangedExercise.Description = value;
				propertyChanged("ExerciseDescription"); 
			}
		}

		public System.Drawing.Image ExercisePicture
		{
			get 
			{
				if (UsedExerciseObj == null)
					return null;
				return UsedExerciseObj.ExercisePicture;
			}
			set
			{
				if (UsedExerciseObj != null)
					if (value != UsedExerciseObj.ExercisePicture)
					{
						if (value != null)
							UsedExerciseObj.Picture = ImageUtil.GetBytes(value);
						else
							UsedExerciseObj.Picture = null;
						ObjectChanged();
					}
			}
		}

		/// <summary>Returns string representation of calculated value, should directly corresponds to reported value via gauge (ExerciseParameter of type "Ausdauer" will report calculated speed)</summary>
		public virtual string DurationFormated
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic "Series" property, must be overriden if it causes any changes</summary>
		public virtual int? CommonSeries
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic "Frequency" property, must be overriden if it causes any changes</summary>
		public virtual int? CommonFrequency
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic "Duration" property, must be overriden if it causes any changes</summary>
		public virtual int CommonDuration
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic "Pause" property, must be overriden if it causes any changes</summary>
		public virtual int? CommonPause
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic string "Duration" property (Duration in the report is always formated, values are just for sorting purpose)</summary>
		public virtual string CommonDurationFormated
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic "Iterations" property, must be overriden if it causes any changes</summary>
		public virtual int? CommonIterations
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic "Distance" property, must be overriden if it causes any changes</summary>
		public virtual decimal? CommonDistance
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>Generic "Curves" property, must be overriden if it causes any changes</summary>
		public virtual int? CommonCurves 
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>The value for the category's second analysis parameter (0 if none).</summary>
		public int SecondaryParamValue
		{
			get { return paramValue(SubCategoryObj != null && SubCategoryObj.CategoryObj != null ? SubCategoryObj.CategoryObj.SecondaryParamUnit : BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.UNDEFINED); }
		}

		/// <summary>The value for the category's third analysis parameter (0 if none).</summary>
		public int ThirdParamValue
		{
			get { return paramValue(SubCategoryObj != null && SubCategoryObj.CategoryObj != null ? SubCategoryObj.CategoryObj.ThirdParamUnit : BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.UNDEFINED); }
		}

		private int paramValue(BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum unit)
		{
			switch (unit)
			{
				case BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.ITERATIONS: return CommonIterations ?? 0;
				case BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.SERIES: return CommonSeries ?? 0;
				case BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.DISTANCE: return (int)(CommonDistance ?? 0);
				case BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.DURATION: return CommonDuration;
				case BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse.AnalyseableParameterEnum.CURVES: return CommonCurves ?? 0;
				default: return 0;
			}
		}

	    /// <summary>
	    /// Save calls this for every derived type to refresh ValueUnit, so each derived class must
	    /// override it or saving throws.
	    /// </summary>
	    public virtual decimal GetCalculatedValueUnit()
		// Don't implement a setter and don't set ValueUnit directly! Called every time for the actual returnvalue and after every save.
	    {
	        throw new NotImplementedException("Method GetCalculatedUnitValue must be implemented for Type "+this.GetType().ToString());
	    }

		/// <summary>Generic string stored in ExerciseParameterConfiguration for report</summary>
		public virtual string CommonReportValue1 
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic string stored in ExerciseParameterConfiguration for report</summary>
		public virtual string CommonReportValue2
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic string stored in ExerciseParameterConfiguration for report</summary>
		public virtual string CommonReportValue3
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic string stored in ExerciseParameterConfiguration for report</summary>
		public virtual string CommonReportValue4
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>Generic property for any exerciseparameter configuration that describes how to interpret the ReportValueX properties</summary>
		public virtual List<ExerciseParameterConfiguration> CommonExerciseParameterLst
		{
			get
			{
				return new List<ExerciseParameterConfiguration>();
			}
			set
			{
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>Create instance of the same derived ExerciseParameter types with empty generic values.</summary>
		public virtual ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			throw new NotImplementedException("Override \"GetNewExerciseParameter()!\"");
		}

		/// <summary>Provide a template ("Istwert") based on the actual organizational degree of Exercise related parameters</summary>
		public ExerciseParameterEntity CreateNewExerciseParameterTemplate(string newExerciseName)
		{
			// Create new ExerciseParameter of same derived type too
			ExerciseParameterEntity _EpNew = Activator.CreateInstance(RealExerciseParameter.GetType()) as ExerciseParameterEntity;
			// After the copy the new parameter gets a fresh ID, has no owning appointment and is
			// marked new. Its values are inserted as a standalone template.
			_EpNew.CopyFrom(this);                                                          // Copy data
			_EpNew.TrainingModuleCommonID = null;                                           // Detach from parent => use as template
			_EpNew.ExerciseParameterID = System.Guid.NewGuid();
			_EpNew.IsTemplate = true;
			_EpNew.SetNew();                                                                // Set as new Object

			// Create new exercise
			ExerciseEntity _ExNew = new ExerciseEntity();
			// The template gets its own copy of the exercise with a new ID and the given name. It
			// does not share the original exercise, so deleting it can later remove this copy.
			_ExNew.CopyFrom(UsedExerciseObj);
			_ExNew.ExerciseID = System.Guid.NewGuid();
			_ExNew.Name = newExerciseName;
			_ExNew.SetNew();
			_EpNew.UsedExerciseObj = _ExNew;

			return _EpNew;
		}

		public override string ToString()
		{
			return UsedExerciseObj.Name + " (Übung)";
		}

		protected void checkValue(string desc, decimal? value, int min, int max)
		{
		}

		protected void checkValue (string desc, int? value, int min, int max) 
		{
		}
		#endregion
	}
}
