/*
 * Holds one row of the Endurance.ExerciseParameter table on top of the shared
 * ExerciseParameterEntity, adding endurance measurements such as heart rate, lactate, duration,
 * speed, power, distance and a picture. Constructors either pass the shared column values to the
 * base class and store the endurance values in private fields, or take over the shared values of
 * an existing base-type entity. Property setters write a field and raise a change notification
 * only when the value really differs. The name-based GetPropertyValue and SetPropertyValue handle
 * the endurance properties and hand any other name to the base class, and CopyFrom copies the
 * endurance fields before the base values and object state.
 */
using System;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base {
	//
	// ExerciseParameter (Data Access class for the 'Endurance.ExerciseParameter' table)
	//
	
	[Serializable()]
	[Businessobjects.Attributes.PersistToTable( "Endurance", "ExerciseParameter", true)]
	public abstract class ExerciseParameterEntityBase : BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity, System.ComponentModel.INotifyPropertyChanged {
		#region Private members
		/// <summary>
		/// Backing fields for the endurance columns. Nullable types match columns persisted with
		/// Nullable=true, and _duration is a plain int because Duration is persisted with
		/// Nullable=false.
		/// </summary>
		private Nullable<int> _heartRateMin;
		private Nullable<int> _heartRateMax;
		private Nullable<int> _heartRateAvg;
		private Nullable<decimal> _lactate;
		private int _duration;
		private Nullable<int> _series;
		private Nullable<decimal> _speed;
		private Nullable<decimal> _power;
		private Nullable<decimal> _frequency;
		private Nullable<decimal> _distance;
		private byte[] _picture;
		#endregion

		#region Public Constructors

		public ExerciseParameterEntityBase() : base()  { }


		public ExerciseParameterEntityBase(Database database) : base(database) { }

		
		public ExerciseParameterEntityBase( bool loadingFromDatabase, Database database) :base( loadingFromDatabase, database) {}

		
		/// <summary>
		/// Builds an endurance entity from a base-type entity. Only the shared properties are taken
		/// from the source, so the endurance fields keep their defaults: null, 0 for duration, and
		/// a null picture.
		/// </summary>
		public ExerciseParameterEntityBase( BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter ) : base( _exerciseParameter ){
			// _objectState is saved before base.CopyFrom and put back after it, so the state set
			// during construction survives the copy.
			EObjectState saveState = _objectState;
			base.CopyFrom( _exerciseParameter );
			_objectState = saveState;

			this.ExerciseParameterID = _exerciseParameter.ExerciseParameterID;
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
		/// Full-value constructor. Shared columns go to the base constructor, and endurance values
		/// are written straight into the fields, bypassing the setters, so no change notification
		/// is raised.
		/// </summary>
		public ExerciseParameterEntityBase(
			Database database,
		System.Guid exerciseParameterID,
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
		System.Guid exerciseID,
		Nullable<System.Guid> trainingModuleCommonID,
		System.Guid cfgTableDefinitionID,
		bool isTemplate,
		Nullable<System.Guid> executionID,
		Nullable<System.Guid> motorActivityID,
		System.Guid subCategoryID,
		decimal valueUnit,
		int sequenceNr,
		bool objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID

		)
			: base(
				database,
				exerciseParameterID,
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
		objectChangedUserID
				) 
		{

			this._heartRateMin = heartRateMin;
			this._heartRateMax = heartRateMax;
			this._heartRateAvg = heartRateAvg;
			this._lactate = lactate;
			this._duration = duration;
			this._series = series;
			this._speed = speed;
			this._power = power;
			this._frequency = frequency;
			this._distance = distance;
			this._picture = picture;
		}


		/// <summary>
		/// Same as the full-value constructor, but also forwards loadingFromDatabase to the base
		/// constructor.
		/// </summary>
		public ExerciseParameterEntityBase(
			bool loadingFromDatabase,
		Database database,
		System.Guid exerciseParameterID,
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
		System.Guid exerciseID,
		Nullable<System.Guid> trainingModuleCommonID,
		System.Guid cfgTableDefinitionID,
		bool isTemplate,
		Nullable<System.Guid> executionID,
		Nullable<System.Guid> motorActivityID,
		System.Guid subCategoryID,
		decimal valueUnit,
		int sequenceNr,
		bool objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID

		)
			: base(
				loadingFromDatabase,
				database,
				exerciseParameterID,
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
		objectChangedUserID
				) 
		{

			this._heartRateMin = heartRateMin;
			this._heartRateMax = heartRateMax;
			this._heartRateAvg = heartRateAvg;
			this._lactate = lactate;
			this._duration = duration;
			this._series = series;
			this._speed = speed;
			this._power = power;
			this._frequency = frequency;
			this._distance = distance;
			this._picture = picture;
		}
		#endregion

		#region Initialzation
		/// <summary>
		/// Initialization hooks add nothing here and only delegate to the base class.
		/// </summary>
		protected override void initializeNewObject() {
			base.initializeNewObject();
		}
		protected override void initialize() {
			base.initialize();
		}
		#endregion

		#region Object properties

		/// <summary>
		/// Reads the key from the base class, and writes it through ExerciseParameterID. Because
		/// the setter unboxes to Guid, a value of another type throws InvalidCastException and null
		/// throws NullReferenceException.
		/// </summary>
		public override object PrimaryKey {
			get {
				return base.PrimaryKey;
			}
			set {
				this.ExerciseParameterID = (System.Guid)value;
			}
		}

		/// <summary>
		/// Marked as the primary key column, and storage stays in the base class.
		/// </summary>
		[Businessobjects.Attributes.PrimaryKey(FieldLength=0, Nullable=false)]
		public override System.Guid ExerciseParameterID {
			get {
				return base.ExerciseParameterID;
			}
			set {
				base.ExerciseParameterID = value;
			}
		}

		/// <summary>
		/// Setters compare with the lifted != operator on Nullable, so null equals null and null
		/// differs from any number. Example: changing null to 120 stores it and raises
		/// "HeartRateMin", while setting 120 again does nothing.
		/// </summary>
		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<int> HeartRateMin {
			get {
				return _heartRateMin;
			}
			set {
				var oldValue = _heartRateMin;
				if (value != oldValue)
				{
					_heartRateMin = value;
					this.propertyChanged("HeartRateMin");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<int> HeartRateMax {
			get {
				return _heartRateMax;
			}
			set {
				var oldValue = _heartRateMax;
				if (value != oldValue)
				{
					_heartRateMax = value;
					this.propertyChanged("HeartRateMax");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<int> HeartRateAvg {
			get {
				return _heartRateAvg;
			}
			set {
				var oldValue = _heartRateAvg;
				if (value != oldValue)
				{
					_heartRateAvg = value;
					this.propertyChanged("HeartRateAvg");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<decimal> Lactate {
			get {
				return _lactate;
			}
			set {
				var oldValue = _lactate;
				if (value != oldValue)
				{
					_lactate = value;
					this.propertyChanged("Lactate");
				}
			}
		}

		/// <summary>
		/// Duration is the only non-nullable endurance value, so it never holds null and defaults
		/// to 0.
		/// </summary>
		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false)]
		public virtual int Duration {
			get {
				return _duration;
			}
			set {
				if (value != _duration)
				{
					_duration = value;
					this.propertyChanged("Duration");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<int> Series {
			get {
				return _series;
			}
			set {
				var oldValue = _series;
				if (value != oldValue)
				{
					_series = value;
					this.propertyChanged("Series");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<decimal> Speed {
			get {
				return _speed;
			}
			set {
				var oldValue = _speed;
				if (value != oldValue)
				{
					_speed = value;
					this.propertyChanged("Speed");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<decimal> Power {
			get {
				return _power;
			}
			set {
				var oldValue = _power;
				if (value != oldValue)
				{
					_power = value;
					this.propertyChanged("Power");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<decimal> Frequency {
			get {
				return _frequency;
			}
			set {
				var oldValue = _frequency;
				if (value != oldValue)
				{
					_frequency = value;
					this.propertyChanged("Frequency");
				}
			}
		}

		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual Nullable<decimal> Distance {
			get {
				return _distance;
			}
			set {
				var oldValue = _distance;
				if (value != oldValue)
				{
					_distance = value;
					this.propertyChanged("Distance");
				}
			}
		}

		/// <summary>
		/// The != here compares array references, not contents. A new array with the same bytes
		/// still raises "Picture", while changing bytes inside the current array raises nothing.
		/// </summary>
		[Businessobjects.Attributes.Persist(FieldLength=0, Nullable=true)]
		public virtual byte[] Picture {
			get {
				return _picture;
			}
			set {
				if (value != _picture)
				{
					_picture = value;
					this.propertyChanged("Picture");
				}
			}
		}

		#endregion
		#region Object functions
		/// <summary>
		/// Save, child handling, list reset and undo add no endurance-specific behaviour and pass
		/// through to the base class.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
			base.SaveChilds(delete, recursiveDelete);
		}
		
		public override void Save() {
			base.Save();
		}

		public override void ResetAllLists() {
			base.ResetAllLists();
		}
		
		public override bool UndoChanges() {
			return base.UndoChanges();
		}

		/// <summary>
		/// The argument must be an ExerciseParameterEntityBase, and any other AbstractObject throws
		/// InvalidCastException at this cast. Fields are assigned directly, so no change
		/// notifications fire, and the picture array reference is shared with the source, not
		/// duplicated.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			ExerciseParameterEntityBase _c = (ExerciseParameterEntityBase)abstractBusinessObject;
			_heartRateMin = _c._heartRateMin;
			_heartRateMax = _c._heartRateMax;
			_heartRateAvg = _c._heartRateAvg;
			_lactate = _c._lactate;
			_duration = _c._duration;
			_series = _c._series;
			_speed = _c._speed;
			_power = _c._power;
			_frequency = _c._frequency;
			_distance = _c._distance;
			_picture = _c._picture;

			// The base values are copied after the endurance fields, and then _objectState is
			// taken from the source last, so the copy ends in the source's state whatever
			// base.CopyFrom did to it.
			base.CopyFrom(abstractBusinessObject);
			_objectState = _c._objectState;
		}
		/// <summary>
		/// Returns the endurance values boxed, so a null Nullable comes back as a null reference.
		/// ExerciseParameterID is answered here through its override, and any name not matched
		/// falls through to the base class.
		/// </summary>
		public override object GetPropertyValue(string propertyName) {
			switch(propertyName) {
			case "ExerciseParameterID": return ExerciseParameterID;
			case "HeartRateMin": return HeartRateMin;
			case "HeartRateMax": return HeartRateMax;
			case "HeartRateAvg": return HeartRateAvg;
			case "Lactate": return Lactate;
			case "Duration": return Duration;
			case "Series": return Series;
			case "Speed": return Speed;
			case "Power": return Power;
			case "Frequency": return Frequency;
			case "Distance": return Distance;
			case "Picture": return Picture;
			}
			return base.GetPropertyValue(propertyName);
		}
		/// <summary>
		/// Values go through the property setters, so the usual change check and notification
		/// apply. Each cast unboxes to the exact declared type. A boxed long for HeartRateMin
		/// throws InvalidCastException, while null works for the nullable properties and Picture.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			switch(propertyName) {
			case "ExerciseParameterID":
				this.ExerciseParameterID = (System.Guid)value;
				break;
			case "HeartRateMin":
				this.HeartRateMin = (Nullable<int>)value;
				break;
			case "HeartRateMax":
				this.HeartRateMax = (Nullable<int>)value;
				break;
			case "HeartRateAvg":
				this.HeartRateAvg = (Nullable<int>)value;
				break;
			case "Lactate":
				this.Lactate = (Nullable<decimal>)value;
				break;
			case "Duration":
				// Duration is non-nullable, so passing null here throws NullReferenceException
				// when unboxing.
				this.Duration = (int)value;
				break;
			case "Series":
				this.Series = (Nullable<int>)value;
				break;
			case "Speed":
				this.Speed = (Nullable<decimal>)value;
				break;
			case "Power":
				this.Power = (Nullable<decimal>)value;
				break;
			case "Frequency":
				this.Frequency = (Nullable<decimal>)value;
				break;
			case "Distance":
				this.Distance = (Nullable<decimal>)value;
				break;
			case "Picture":
				this.Picture = (byte[])value;
				break;
			// Names not matched above, including the shared columns, are set by the base class.
			default:
				base.SetPropertyValue(propertyName, value);
				break;
			}
		}

		#endregion
	} // End class
} // End namespace
