/*
 * Holds one endurance exercise parameter (heart rates, lactate, duration, series, speed, power,
 * frequency, distance and a picture, plus the inherited keys and audit fields) as a data-contract
 * object for import and export. Values come in from another value object or from an
 * ExerciseParameterEntity through the two CopyFrom overloads. They go out through
 * UpdateAbstractBusinessObject, which writes them into an existing entity and reports whether
 * anything changed, or through ToAbstractBusinessObject, which builds a new entity for a database
 * session. GetPropertyValue and SetPropertyValue give name-based access for generic import code
 * and pass unknown names to the base class. Both CopyFrom overloads and
 * UpdateAbstractBusinessObject call the base class first and then assign the fields listed here,
 * so these assignments win over anything the base call set.
 */
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.MuscularEnd;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Swimming;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
using System;
using System.Runtime.Serialization;
using System.Linq;
using System.ComponentModel;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance
{
    /// <summary>
    /// Value-Object Klasse für ExerciseParameter.
    /// </summary>
    [DataContract(IsReference = true)]
	[KnownType(typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExerciseParameterVO))]
	[KnownType(typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.MuscularEnd.MuscularEndExerciseParameterVO))]
	[KnownType(typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing.SkiingExerciseParameterVO))]
	[KnownType(typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.Swimming.SwimmingExerciseParameterVO))]
	[KnownType(typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.Game.GameExerciseParameterVO))]
    public class EnduranceExerciseParameterVO : BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO
    {
		#region Felder

		#region Private Felder

		/// <summary>
		/// Dient zur ersten Messung (Lactatemessung) der Herzfrequenz (kann auch mehrere Werte haben).
		/// Kommt als breiter Wert bei der Lactatmessung vor!
		/// </summary>
		protected System.Nullable<int> _heartRateMin;

		/// <summary>
		/// Wird gemessen.
		/// </summary>
		protected System.Nullable<int> _heartRateMax;

		/// <summary>
		/// Teilt man den Herzfrequenzmittelwert in fünf Intervallklassen ein, ergeben sich folgende Intervallgrenzen für:
		/// 
		/// Stufe 5 / Kategorie: maximaler Grenzbereich [100 - 80] %       [HF max - 0.8 * HF max],
		/// Stufe 4 / Kategorie: anaerob-laktazider Bereich [80 - 70] %    [0.8 * HF max - 0.7 * HF max], 
		/// Stufe 3 / Kategorie: aerob-glykolytischer Bereich [70 - 60] %  [0.7 * HF max - 0.6 * HF max], 
		/// Stufe 2 / Kategorie: aerob-lipolytischer Bereich [60 - 50] %   [0.6 * HF max - 0.5 * HF max],
		/// Stufe 1 / Kategorie: Regenerationsbereich [50 - 40] %          [0.5 * HF max - 0.4 * HF max].
		/// </summary>
		protected System.Nullable<int> _heartRateAvg;

		/// <summary>
		/// Wird nur gemessen.
		/// Einheit mmol/l.
		/// </summary>
		protected System.Nullable<decimal> _lactate;

		/// <summary>
		/// Die Einheit ist abhängig von der ValueUnit.
		/// 
		/// Bei TypeOfTimeQuantity.Entfernung ist die Einheit Meter.
		/// Bei TypeOfTimeQuantity.Zeit ist die Einheit Sekunden.
		/// Bei TypeOfTimeQuantity.Wiederholung ist die Einheit Anzahl.
		/// Der Wert von TypeOfTimeQuantity.KeineAngabe wird normal gespeichert.
		/// </summary>
		protected int _duration;

		/// <summary>
		/// Serienanzahl.
		/// </summary>
		protected System.Nullable<int> _series;

		/// <summary>
		/// Die Geschwindigkeit.
		/// </summary>
		protected System.Nullable<decimal> _speed;

		/// <summary>
		/// Power value of the exercise. It is nullable, so it can hold no value; a null passes
		/// unchanged through every copy, update and entity conversion below, and Equals treats two
		/// nulls as equal and a null and a number as different.
		/// </summary>
		protected System.Nullable<decimal> _power;

		/// <summary>
		/// Bei der Körperwellenbewegung die Schlagzahl.
		/// Sonst die Umdrehung oder Schrittfrequenz.
		/// </summary>
		protected System.Nullable<decimal> _frequency;

		/// <summary>
		/// Bei der Körperwellenbewegung die Armzugfrequenz. Bei der Lagenbewegung die Zugfrequenz.
		/// Sonst die Umdrehungsdistanz oder Schrittdistanz.
		/// </summary>
		protected System.Nullable<decimal> _distance;

		/// <summary>
		/// Raw picture bytes. Every copy, update and conversion in this class passes the array
		/// reference on rather than duplicating it, so several objects can end up sharing one
		/// array.
		/// </summary>
		protected Byte[] _picture;
		
		#endregion

		#endregion

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public EnduranceExerciseParameterVO() {
		}
		
		/// <summary>
		/// Liefert die DAC-Instanz für <see cref="EnduranceExerciseParameterVO"/>-Objekte.
		/// </summary>
		/// <returns></returns>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC() {
			// Returns the shared Instance of the endurance ExerciseParameterDAC rather than
			// creating a new accessor, so every object of this type gets the same DAC object.
			return BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.ExerciseParameterDAC.Instance;         
		}

		#region Eigenschaften

		#region ExerciseParameterID

		/// <summary>
		/// <inheritdoc cref="Trainingstimer.BusinessObjects.VO.Base.ExerciseParameterVOBase._exerciseParameterID" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public Guid ExerciseParameterID
		{
			// Exposes the inherited _exerciseParameterID as a data member so the key is serialized
			// with the object. GetPropertyValue and SetPropertyValue here have no case for this
			// name, so name-based access to it goes to the base class, and Equals in this class
			// does not compare it.
			get
			{
				return this._exerciseParameterID;
			}
			set
			{
				_exerciseParameterID = value;
			}
		}
		#endregion
		#region HeartRateMin
		/// <summary>
		/// <inheritdoc cref="_heartRateMin" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<int> HeartRateMin
		{
			// Plain pass-through with no range check; for example, a minimum above HeartRateMax is
			// stored as given.
			get
			{
				return this._heartRateMin;
			}
			set
			{
				_heartRateMin = value;
			}
		}
		#endregion
		#region HeartRateMax
		/// <summary>
		/// <inheritdoc cref="_heartRateMax" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<int> HeartRateMax
		{
			get
			{
				return this._heartRateMax;
			}
			set
			{
				_heartRateMax = value;
			}
		}
		#endregion
		#region HeartRateAvg
		/// <summary>
		/// <inheritdoc cref="_heartRateAvg" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<int> HeartRateAvg
		{
			get
			{
				return this._heartRateAvg;
			}
			set
			{
				_heartRateAvg = value;
			}
		}
		#endregion
		#region Lactate
		/// <summary>
		/// <inheritdoc cref="_lactate" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Lactate
		{
			get
			{
				return this._lactate;
			}
			set
			{
				_lactate = value;
			}
		}
		#endregion
		#region Duration
		/// <summary>
		/// <inheritdoc cref="_duration" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public int Duration
		{
			// Duration is a non-nullable int, unlike the other measurements, so a newly
			// constructed object reports 0 rather than "no value". Its unit depends on the value
			// unit, as the field comment describes.
			get
			{
				return this._duration;
			}
			set
			{
				_duration = value;
			}
		}
		#endregion
		#region Series
		/// <summary>
		/// <inheritdoc cref="_series" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<int> Series
		{
			get
			{
				return this._series;
			}
			set
			{
				_series = value;
			}
		}
		#endregion
		#region Speed
		/// <summary>
		/// <inheritdoc cref="_speed" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Speed
		{
			get
			{
				return this._speed;
			}
			set
			{
				_speed = value;
			}
		}
		#endregion
		#region Power
		/// <summary>
		/// <inheritdoc cref="_power" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Power
		{
			get
			{
				return this._power;
			}
			set
			{
				_power = value;
			}
		}
		#endregion
		#region Frequency
		/// <summary>
		/// <inheritdoc cref="_frequency" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Frequency
		{
			get
			{
				return this._frequency;
			}
			set
			{
				_frequency = value;
			}
		}
		#endregion
		#region Distance
		/// <summary>
		/// <inheritdoc cref="_distance" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Distance
		{
			get
			{
				return this._distance;
			}
			set
			{
				_distance = value;
			}
		}
		#endregion
		#region Picture
		/// <summary>
		/// <inheritdoc cref="_picture" path="/summary/text()"/>
		/// </summary>
		[DataMember]
		public Byte[] Picture
		{
			// Returns the stored array itself, so a caller that changes its bytes also changes
			// this object's picture and its Equals result.
			get
			{
				return this._picture;
			}
			// Stores the caller's array without copying it; later changes the caller makes to that
			// array show up here.
			set
			{
				_picture = value;
			}
		}
		#endregion

		#endregion
		/// <summary>
		/// Kopiert die Werte vom <paramref name="abstractObj"/>-Objekt in das aktuelle Objekt.
		/// </summary>
		/// <param name="abstractObj">Objekt des Typs <see cref="AbstractVO"/> von dem kopiert werden soll.</param>
		public override void CopyFrom(AbstractVO abstractObj) {
			// The base copy runs first, so every field assigned below overwrites whatever the base
			// set, including the inherited fields that are reassigned further down.
			base.CopyFrom(abstractObj);
			// The direct cast throws InvalidCastException if the source is not an
			// EnduranceExerciseParameterVO or a subclass. For a null source that gets past the
			// base call, the first field read below throws NullReferenceException.
			EnduranceExerciseParameterVO source = ((EnduranceExerciseParameterVO)(abstractObj));
			this._exerciseParameterID = source._exerciseParameterID;
			this._heartRateMin = source._heartRateMin;
			this._heartRateMax = source._heartRateMax;
			this._heartRateAvg = source._heartRateAvg;
			this._lactate = source._lactate;
			this._duration = source._duration;
			this._series = source._series;
			this._speed = source._speed;
			this._power = source._power;
			this._frequency = source._frequency;
			this._distance = source._distance;
			// Copies the array reference only, so after this call both value objects share the
			// same picture bytes.
			this._picture = source._picture;
			this._exerciseParameterID = source._exerciseParameterID;
			// From here the inherited identity, classification, ordering and audit fields are
			// copied, so the result matches the source in every field this class knows,
			// Description included.
			this._exerciseID = source._exerciseID;
			this._trainingModuleCommonID = source._trainingModuleCommonID;
			this._cfgTableDefinitionID = source._cfgTableDefinitionID;
			this._isTemplate = source._isTemplate;
			this._executionID = source._executionID;
			this._motorActivityID = source._motorActivityID;
			this._subCategoryID = source._subCategoryID;
			this._valueUnit = source._valueUnit;
			this._sequenceNr = source._sequenceNr;
			this._objectIsDeleted = source._objectIsDeleted;
			this._objectCreatedDateTime = source._objectCreatedDateTime;
			this._objectCreatedUserID = source._objectCreatedUserID;
			this._objectChangedDateTime = source._objectChangedDateTime;
			this._objectChangedUserID = source._objectChangedUserID;
			this._description = source._description;
		}
		
		#region Konvertierungsmethoden
		
		/// <summary>
		/// Kopiert die Werte eines <see cref="ExerciseParameterEntity"/>-Objekt
		/// in dieses Value-Object. Die IsNotNull-Felder des übergebenen Objektes werden dabei nicht berücksichtigt,
		/// sondern direkt kopiert.
		/// </summary>
		/// <param name="exportConfiguration">Export-Konfigurationsobjekt.</param>
		/// <param name="abstractBusinessObjectObj">Objekt des Typs <see cref="BrivoNor.Businessobjects.AbstractBusinessObject"/> von dem kopiert werden soll.</param>
		/// <param name="includeDependingObjects">(optional) Bei true werden auch TrtLists der Trainingsmodule mit kopiert. Standardwert = false.</param>
		public override void CopyFrom( ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {
			// The base conversion runs first; includeDependingObjects and exportConfiguration are
			// used only by that call and are not read again in this method.
			base.CopyFrom( exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// Throws InvalidCastException unless the business object is an endurance
			// ExerciseParameterEntity, so callers must pass the entity type that matches this
			// value object.
			BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity exerciseParameterEntity = ((BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity)(abstractBusinessObjectObj));
			this._exerciseParameterID = exerciseParameterEntity.ExerciseParameterID;
			this._heartRateMin = exerciseParameterEntity.HeartRateMin;
			this._heartRateMax = exerciseParameterEntity.HeartRateMax;
			this._heartRateAvg = exerciseParameterEntity.HeartRateAvg;
			this._lactate = exerciseParameterEntity.Lactate;
			this._duration = exerciseParameterEntity.Duration;
			this._series = exerciseParameterEntity.Series;
			this._speed = exerciseParameterEntity.Speed;
			this._power = exerciseParameterEntity.Power;
			this._frequency = exerciseParameterEntity.Frequency;
			this._distance = exerciseParameterEntity.Distance;
			// Takes over the entity's picture array by reference, so the value object and the
			// entity share one array.
			this._picture = exerciseParameterEntity.Picture;
			this._exerciseParameterID = exerciseParameterEntity.ExerciseParameterID;
			// The inherited fields follow. Unlike the value-object overload, Description is not
			// assigned here, so it keeps whatever value it had after the base call.
			this._exerciseID = exerciseParameterEntity.ExerciseID;
			this._trainingModuleCommonID = exerciseParameterEntity.TrainingModuleCommonID;
			this._cfgTableDefinitionID = exerciseParameterEntity.CfgTableDefinitionID;
			this._isTemplate = exerciseParameterEntity.IsTemplate;
			this._executionID = exerciseParameterEntity.ExecutionID;
			this._motorActivityID = exerciseParameterEntity.MotorActivityID;
			this._subCategoryID = exerciseParameterEntity.SubCategoryID;
			this._valueUnit = exerciseParameterEntity.ValueUnit;
			this._sequenceNr = exerciseParameterEntity.SequenceNr;
			this._objectIsDeleted = exerciseParameterEntity.ObjectIsDeleted;
			this._objectCreatedDateTime = exerciseParameterEntity.ObjectCreatedDateTime;
			this._objectCreatedUserID = exerciseParameterEntity.ObjectCreatedUserID;
			this._objectChangedDateTime = exerciseParameterEntity.ObjectChangedDateTime;
			this._objectChangedUserID = exerciseParameterEntity.ObjectChangedUserID;
		}
		/// <summary>
		/// Aktualisiert die Werte des mitgegebenen Objektes vom Typ 
		/// <see cref="ExerciseParameterEntity"/> mit den Werten aus dem aktuellen
		/// Value-Object. 
		/// </summary>
		/// <param name="businessObject">zu aktualisierendes Objekt vom Typ <see cref="BrivoNor.Businessobjects.AbstractBusinessObject"/></param>
		/// <returns>true, bei Änderung, false wenn keine Daten geänder wurden.</returns>
		public override bool UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject) {
			// Starts from the base result, so a change the base class already detected makes the
			// method return true even if every field below matches.
			bool anyValueChanged = base.UpdateAbstractBusinessObject( businessObject);
			BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity exerciseParameterEntity = ((BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity)(businessObject));
			// Each field follows one pattern: the flag is ORed with a mismatch test, then the
			// entity property is overwritten. Because || short-circuits, once one field differs no
			// further objectsEqual calls are made, but every assignment still runs. For example,
			// if the entity holds lactate 2.1 and this object 2.4, the flag turns true at Lactate,
			// the later comparisons are skipped, and all fields are still written.
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ExerciseParameterID, this._exerciseParameterID));
			exerciseParameterEntity.ExerciseParameterID = this._exerciseParameterID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.HeartRateMin, this._heartRateMin));
			exerciseParameterEntity.HeartRateMin = this._heartRateMin;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.HeartRateMax, this._heartRateMax));
			exerciseParameterEntity.HeartRateMax = this._heartRateMax;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.HeartRateAvg, this._heartRateAvg));
			exerciseParameterEntity.HeartRateAvg = this._heartRateAvg;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Lactate, this._lactate));
			exerciseParameterEntity.Lactate = this._lactate;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Duration, this._duration));
			exerciseParameterEntity.Duration = this._duration;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Series, this._series));
			exerciseParameterEntity.Series = this._series;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Speed, this._speed));
			exerciseParameterEntity.Speed = this._speed;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Power, this._power));
			exerciseParameterEntity.Power = this._power;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Frequency, this._frequency));
			exerciseParameterEntity.Frequency = this._frequency;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Distance, this._distance));
			exerciseParameterEntity.Distance = this._distance;
			// Whether two pictures count as equal depends on how objectsEqual compares byte
			// arrays. The assignment that follows hands the entity this object's array reference.
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.Picture, this._picture));
			exerciseParameterEntity.Picture = this._picture;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ExerciseParameterID, this._exerciseParameterID));
			exerciseParameterEntity.ExerciseParameterID = this._exerciseParameterID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ExerciseID, this._exerciseID));
			exerciseParameterEntity.ExerciseID = this._exerciseID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.TrainingModuleCommonID, this._trainingModuleCommonID));
			exerciseParameterEntity.TrainingModuleCommonID = this._trainingModuleCommonID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.CfgTableDefinitionID, this._cfgTableDefinitionID));
			exerciseParameterEntity.CfgTableDefinitionID = this._cfgTableDefinitionID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.IsTemplate, this._isTemplate));
			exerciseParameterEntity.IsTemplate = this._isTemplate;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ExecutionID, this._executionID));
			exerciseParameterEntity.ExecutionID = this._executionID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.MotorActivityID, this._motorActivityID));
			exerciseParameterEntity.MotorActivityID = this._motorActivityID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.SubCategoryID, this._subCategoryID));
			exerciseParameterEntity.SubCategoryID = this._subCategoryID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ValueUnit, this._valueUnit));
			exerciseParameterEntity.ValueUnit = this._valueUnit;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.SequenceNr, this._sequenceNr));
			exerciseParameterEntity.SequenceNr = this._sequenceNr;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ObjectIsDeleted, this._objectIsDeleted));
			exerciseParameterEntity.ObjectIsDeleted = this._objectIsDeleted;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ObjectCreatedDateTime, this._objectCreatedDateTime));
			exerciseParameterEntity.ObjectCreatedDateTime = this._objectCreatedDateTime;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ObjectCreatedUserID, this._objectCreatedUserID));
			exerciseParameterEntity.ObjectCreatedUserID = this._objectCreatedUserID;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ObjectChangedDateTime, this._objectChangedDateTime));
			exerciseParameterEntity.ObjectChangedDateTime = this._objectChangedDateTime;
			anyValueChanged = (anyValueChanged || !objectsEqual(exerciseParameterEntity.ObjectChangedUserID, this._objectChangedUserID));
			exerciseParameterEntity.ObjectChangedUserID = this._objectChangedUserID;
			// True when the base call or at least one field comparison found a difference. The
			// entity has been overwritten in either case, and Description is not written by this
			// method.
			return anyValueChanged;
		}
		/// <summary>
		/// Erstellt ein Objekt vom Typ <see cref="AbstractBusinessObject"/>
		/// welches den Importregeln aus dem mitgegebenen Import-Konfigurationsobjekt
		/// für dieses Objekt entspricht.
		/// </summary>
		/// <param name="dbSession">Datenbank-Session.</param>
		/// <param name="importConfigurationObj">Import-Konfigurationsobjekt von Typ <see cref="ImportConfiguration"/>.</param>
		/// <param name="wasImported">Gibt an, ob das Objekt importiert wurde.</param>
		/// <returns><see cref="BrivoNor.Businessobjects.AbstractBusinessObject"/> oder null, wenn das Objekt nicht importiert werden soll.</returns>
		public override BrivoNor.Businessobjects.AbstractBusinessObject Import( BrivoNor.Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported) {
			// Adds no rules of its own; null results and wasImported come entirely from the base
			// implementation.
			return base.Import( dbSession, importConfigurationObj, out wasImported);
		}

		/// <summary>
		/// Returns the Value of the property given as string. This allows abstract Imports.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public override object GetPropertyValue(string propertyName) {
			// Matching is by exact, case-sensitive property name. Each value comes back boxed, and
			// a nullable property without a value comes back as null, not as a boxed empty
			// nullable.
			switch (propertyName)
			{
				case "HeartRateMin":
					return HeartRateMin;
				case "HeartRateMax":
					return HeartRateMax;
				case "HeartRateAvg":
					return HeartRateAvg;
				case "Lactate":
					return Lactate;
				case "Duration":
					return Duration;
				case "Series":
					return Series;
				case "Speed":
					return Speed;
				case "Power":
					return Power;
				case "Frequency":
					return Frequency;
				case "Distance":
					return Distance;
				case "Picture":
					return Picture;
				// The inherited properties are answered here as well, so name-based reads of them
				// do not reach the base implementation.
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
				case "Description":
					return Description;
				// Any name without a case, ExerciseParameterID among them, is handled by the base
				// class.
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Sets the Value of the property given as string. This allows abstract Imports.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public override void SetPropertyValue(string propertyName, object value) {
			// Each case casts the object straight to the property type, so the boxed value must be
			// exactly that type. For example, ("Duration", 90) sets 90, but ("Duration", 90L)
			// throws InvalidCastException because a boxed long does not unbox to int.
			switch (propertyName)
			{
				case "HeartRateMin":
					// A cast to a nullable type accepts null, so ("HeartRateMin", null) clears the
					// value instead of failing.
					HeartRateMin = (Nullable<int>) value;
					return;
				case "HeartRateMax":
					HeartRateMax = (Nullable<int>) value;
					return;
				case "HeartRateAvg":
					HeartRateAvg = (Nullable<int>) value;
					return;
				case "Lactate":
					Lactate = (Nullable<decimal>) value;
					return;
				case "Duration":
					// A cast to a non-nullable type such as int throws NullReferenceException for
					// a null value, so Duration cannot be cleared this way.
					Duration = (int) value;
					return;
				case "Series":
					Series = (Nullable<int>) value;
					return;
				case "Speed":
					Speed = (Nullable<decimal>) value;
					return;
				case "Power":
					Power = (Nullable<decimal>) value;
					return;
				case "Frequency":
					Frequency = (Nullable<decimal>) value;
					return;
				case "Distance":
					Distance = (Nullable<decimal>) value;
					return;
				case "Picture":
					// A byte[] cast accepts null and stores any other array by reference, without
					// copying it.
					Picture = (byte[]) value;
					return;
				case "ExerciseID":
					ExerciseID = (Guid) value;
					return;
				case "TrainingModuleCommonID":
					TrainingModuleCommonID = (Nullable<Guid>) value;
					return;
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (Guid) value;
					return;
				case "IsTemplate":
					IsTemplate = (bool) value;
					return;
				case "ExecutionID":
					ExecutionID = (Nullable<Guid>) value;
					return;
				case "MotorActivityID":
					MotorActivityID = (Nullable<Guid>) value;
					return;
				case "SubCategoryID":
					SubCategoryID = (Guid) value;
					return;
				case "ValueUnit":
					// ValueUnit must arrive as a boxed decimal; a boxed int such as 1 throws
					// InvalidCastException even though the number would fit.
					ValueUnit = (decimal) value;
					return;
				case "SequenceNr":
					SequenceNr = (int) value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool) value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime) value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid) value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime) value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid) value;
					return;
				case "Description":
					Description = (string) value;
					return;
				// Unrecognized names, including ExerciseParameterID, are passed to the base class
				// together with the value.
				default: base.SetPropertyValue(propertyName, value);
					return;
			}
		}

		#endregion
		/// <summary>
		/// Erstellt ein <see cref="BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity"/>-Objekt anhand der Daten
		/// von diesem Value-Object.
		/// </summary>
		/// <param name="dbSession">Datenbank-Session.</param>
		/// <returns>Datenobjekt vom Typ <see cref="ExerciseParameterEntity"/>.</returns>
		public override BrivoNor.Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(Datenbank.Database dbSession) {
			// Always creates a new entity bound to the given session; unlike the update method, it
			// does not call the base class.
			BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity exerciseParameterEntity = new BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity(dbSession);
			// UndoChanges is called on the new entity before any property is assigned, so all the
			// values below are assigned after that call.
			exerciseParameterEntity.UndoChanges();
			exerciseParameterEntity.ExerciseParameterID = this._exerciseParameterID;
			exerciseParameterEntity.HeartRateMin = this._heartRateMin;
			exerciseParameterEntity.HeartRateMax = this._heartRateMax;
			exerciseParameterEntity.HeartRateAvg = this._heartRateAvg;
			exerciseParameterEntity.Lactate = this._lactate;
			exerciseParameterEntity.Duration = this._duration;
			exerciseParameterEntity.Series = this._series;
			exerciseParameterEntity.Speed = this._speed;
			exerciseParameterEntity.Power = this._power;
			exerciseParameterEntity.Frequency = this._frequency;
			exerciseParameterEntity.Distance = this._distance;
			// The new entity receives this object's picture array by reference, not a copy.
			exerciseParameterEntity.Picture = this._picture;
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
			// Description is not assigned in this method, so the returned entity holds only the
			// fields written above.
			return exerciseParameterEntity;
		}
		/// <summary>
		/// Equals-Methode des Objektes, um eindeutige Objekte zu erhalten.
		/// Muss zwingend überschrieben werden.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj) {
			// The as-cast lets subclasses of this type through, while null and any other type give
			// null, so the method returns false.
			EnduranceExerciseParameterVO other = (obj as EnduranceExerciseParameterVO);
			if ((other == null)) {
				return false;
			}
			// Nullable fields use lifted comparison: null against null counts as equal, and null
			// against a number, for example 140, counts as different.
			if ((this._heartRateMin != other._heartRateMin)) {
				return false;
			}
			if ((this._heartRateMax != other._heartRateMax)) {
				return false;
			}
			if ((this._heartRateAvg != other._heartRateAvg)) {
				return false;
			}
			if ((this._lactate != other._lactate)) {
				return false;
			}
			if ((this._duration != other._duration)) {
				return false;
			}
			if ((this._series != other._series)) {
				return false;
			}
			if ((this._speed != other._speed)) {
				return false;
			}
			if ((this._power != other._power)) {
				return false;
			}
			if ((this._frequency != other._frequency)) {
				return false;
			}
			if ((this._distance != other._distance)) {
				return false;
			}
			// Pictures are compared by content: two null arrays are equal, exactly one null makes
			// the objects unequal, and otherwise SequenceEqual compares the bytes one by one, so
			// two separate arrays holding the same bytes count as equal.
			if ((((this._picture == null) 
						&& (other._picture != null)) 
						|| ((this._picture != null) 
						&& ((other._picture == null) 
						|| (false == this._picture.SequenceEqual(other._picture)))))) {
				return false;
			}
			// The inherited fields are compared from here on; _exerciseParameterID is not among
			// them, so two objects with different keys but identical data get past these checks.
			if ((this._exerciseID != other._exerciseID)) {
				return false;
			}
			if ((this._trainingModuleCommonID != other._trainingModuleCommonID)) {
				return false;
			}
			if ((this._cfgTableDefinitionID != other._cfgTableDefinitionID)) {
				return false;
			}
			if ((this._isTemplate != other._isTemplate)) {
				return false;
			}
			if ((this._executionID != other._executionID)) {
				return false;
			}
			if ((this._motorActivityID != other._motorActivityID)) {
				return false;
			}
			if ((this._subCategoryID != other._subCategoryID)) {
				return false;
			}
			if ((this._valueUnit != other._valueUnit)) {
				return false;
			}
			if ((this._sequenceNr != other._sequenceNr)) {
				return false;
			}
			if ((this._objectIsDeleted != other._objectIsDeleted)) {
				return false;
			}
			if ((this._objectCreatedDateTime != other._objectCreatedDateTime)) {
				return false;
			}
			if ((this._objectCreatedUserID != other._objectCreatedUserID)) {
				return false;
			}
			if ((this._objectChangedDateTime != other._objectChangedDateTime)) {
				return false;
			}
			if ((this._objectChangedUserID != other._objectChangedUserID)) {
				return false;
			}
			// String inequality compares contents, not references, so two separately built
			// descriptions with the same text count as equal.
			if ((this._description != other._description)) {
				return false;
			}
			// Reached only when every field checked here matches; the base class makes the final
			// decision on top of these checks.
			return base.Equals(obj);
		}
	}
}
