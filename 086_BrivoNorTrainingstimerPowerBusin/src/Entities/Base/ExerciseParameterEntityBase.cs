/*
 * Extends the shared exercise-parameter entity for the Power.ExerciseParameter mapping with five
 * nullable columns: a decimal load value and four integer counts. Constructors hand the shared
 * columns to the base entity and store the five extras straight into private fields. The public
 * setters call propertyChanged with the property name only when a value actually changes. CopyFrom
 * copies the extras, then the base data, then takes the source's object state, whereas the
 * constructor taking a shared entity keeps its own state. GetPropertyValue and SetPropertyValue
 * map the key and the five columns by name and pass every other name to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.Base
{
	/// <summary>
	/// Klassifikation zur Baseklasse für Persistenz: Power.ExerciseParameter
	/// <para>Diese Klasse bitte nicht verändern.</para>
	/// </summary>
	[Serializable()]
	[PersistToTable("Power", "ExerciseParameter", true)]
	public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity, INotifyPropertyChanged
	{

		#region Variables

		/// <summary>
		/// Backing values for the five nullable columns, where null means no value is stored.
		/// Constructors and CopyFrom write these fields directly and so raise no change
		/// notification; only the public setters do.
		/// </summary>
		private decimal? _loadValue;
		private int?  _iterations;
		private int?  _series;
		private int?  _seriesBreak;
		private int?  _frequency;

		#endregion

		#region Constructors

		public ExerciseParameterEntityBase() : base() {}
		public ExerciseParameterEntityBase(Database database) : base(database){}
		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}
		/// <summary>
		/// Builds a Power entity from a plain shared exercise parameter, so only the columns the
		/// shared type declares are copied; it has no load value or counts to read.
		/// </summary>
		public ExerciseParameterEntityBase(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter) : base(_exerciseParameter)
		{
			// This object's state is saved before base.CopyFrom and put back after it, so the copy
			// does not take over the source's state. CopyFrom further down does the opposite and
			// keeps the source's state.
			EObjectState _objectState = this._objectState;
			base.CopyFrom(_exerciseParameter);
			this._objectState = _objectState;
			ExerciseParameterID = _exerciseParameter.ExerciseParameterID;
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
		}

		/// <summary>
		/// Used when every column is at hand: the shared columns go to the base constructor and the
		/// five Power-only values go straight into the fields, without change notification.
		/// </summary>
		public ExerciseParameterEntityBase(Database database, Guid exerciseParameterID, decimal? loadValue, int?  iterations, int?  series, int?  seriesBreak, int?  frequency, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, exerciseParameterID, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._loadValue = loadValue;
			this._iterations = iterations;
			this._series = series;
			this._seriesBreak = seriesBreak;
			this._frequency = frequency;
		}

		/// <summary>
		/// Same as the constructor above, but also passes the loadingFromDatabase flag to the base
		/// constructor.
		/// </summary>
		public ExerciseParameterEntityBase(bool loadingFromDatabase, Database database, Guid exerciseParameterID, decimal? loadValue, int?  iterations, int?  series, int?  seriesBreak, int?  frequency, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, exerciseParameterID, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._loadValue = loadValue;
			this._iterations = iterations;
			this._series = series;
			this._seriesBreak = seriesBreak;
			this._frequency = frequency;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Both initialisation hooks only forward to the base entity and add nothing for the five
		/// Power-only fields.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region Public Properties

		#region Basic Properties

		public override Object PrimaryKey
		{
			get
			{
				return base.PrimaryKey;
			}
			set
			{
				// The value is unboxed to Guid and stored through ExerciseParameterID; null throws
				// NullReferenceException and any other boxed type throws InvalidCastException.
				ExerciseParameterID = (Guid)value;
			}
		}

		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Guid]
		/// </summary>
		[PrimaryKey(Nullable=false)]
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
		/// Beschreibung noch nicht vorhanden. ValueType[Decimal?] Max length []
		/// </summary>
		[Persist(Nullable=true)]
		public virtual decimal? LoadValue 
		{
			get 
			{
				return _loadValue;							
			}
			set 
			{
				// Lifted nullable comparison: null equals null and null differs from 0. Setting
				// 2.5 over 2.5 therefore raises nothing, while setting 0 over null raises
				// LoadValue. The four setters below follow the same pattern.
				if (this._loadValue != value)
				{
					this._loadValue = value;
					propertyChanged("LoadValue");
				}
			}
		}


		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Int32?] Max length []
		/// </summary>
		[Persist(Nullable=true)]
		public virtual int?  Iterations 
		{
			get 
			{
				return _iterations;							
			}
			set 
			{
				if (this._iterations != value)
				{
					this._iterations = value;
					propertyChanged("Iterations");
				}
			}
		}


		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Int32?] Max length []
		/// </summary>
		[Persist(Nullable=true)]
		public virtual int?  Series 
		{
			get 
			{
				return _series;							
			}
			set 
			{
				if (this._series != value)
				{
					this._series = value;
					propertyChanged("Series");
				}
			}
		}


		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Int32?] Max length []
		/// </summary>
		[Persist(Nullable=true)]
		public virtual int?  SeriesBreak 
		{
			get 
			{
				return _seriesBreak;							
			}
			set 
			{
				if (this._seriesBreak != value)
				{
					this._seriesBreak = value;
					propertyChanged("SeriesBreak");
				}
			}
		}


		/// <summary>
		/// Beschreibung noch nicht vorhanden. ValueType[Int32?] Max length []
		/// </summary>
		[Persist(Nullable=true)]
		public virtual int?  Frequency 
		{
			get 
			{
				return _frequency;							
			}
			set 
			{
				if (this._frequency != value)
				{
					this._frequency = value;
					propertyChanged("Frequency");
				}
			}
		}


		#endregion

		#endregion

		#region Standard Override Methods

		/// <summary>
		/// SaveChilds, Save, ResetAllLists and UndoChanges only delegate to the base entity; this
		/// class declares no child collections of its own.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			return (base.UndoChanges());
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException unless the argument is an
			// ExerciseParameterEntityBase, so a plain shared entity must go through the copying
			// constructor instead.
			ExerciseParameterEntityBase original_ExerciseParameterEntityBase = (ExerciseParameterEntityBase)abstractBusinessObject;
			// The extras are copied before base.CopyFrom and bypass the setters, so no change
			// notification is raised for them.
			this._loadValue = original_ExerciseParameterEntityBase._loadValue;
			this._iterations = original_ExerciseParameterEntityBase._iterations;
			this._series = original_ExerciseParameterEntityBase._series;
			this._seriesBreak = original_ExerciseParameterEntityBase._seriesBreak;
			this._frequency = original_ExerciseParameterEntityBase._frequency;
			base.CopyFrom(abstractBusinessObject);
			// This runs last, so the source's object state replaces whatever state base.CopyFrom
			// left on this object.
			this._objectState = original_ExerciseParameterEntityBase._objectState;
		}

		public override object GetPropertyValue(string propertyName) 
		{
			// Names are matched exactly and case-sensitively. A column without a value comes back
			// as null, and any name not listed goes to the base class.
			switch (propertyName)
			{
				case "ExerciseParameterID" :
					return ExerciseParameterID ;
				case "LoadValue" :
					return LoadValue ;
				case "Iterations" :
					return Iterations ;
				case "Series" :
					return Series ;
				case "SeriesBreak" :
					return SeriesBreak ;
				case "Frequency" :
					return Frequency ;
				default: return base.GetPropertyValue(propertyName) ;
			}
		}


		public override void SetPropertyValue(string propertyName, object value) 
		{

					
			// Each value is unboxed to the property's exact type, so a boxed int passed for
			// LoadValue or a long passed for Iterations throws InvalidCastException. Null is
			// accepted for the five nullable columns but not for ExerciseParameterID. Assignments
			// go through the setters and so raise change notification.
			switch (propertyName)
			{
				case "ExerciseParameterID" :
					ExerciseParameterID = (Guid)value  ;  
					break;
				case "LoadValue" :
					LoadValue = (decimal?)value  ;  
					break;
				case "Iterations" :
					Iterations = (int?)value  ;  
					break;
				case "Series" :
					Series = (int?)value  ;  
					break;
				case "SeriesBreak" :
					SeriesBreak = (int?)value  ;  
					break;
				case "Frequency" :
					Frequency = (int?)value  ;  
					break;
				default: base.SetPropertyValue(propertyName, value)  ; 
					break;
			}

		}

		#endregion
	}
}
