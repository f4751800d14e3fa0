/*
 * Defines the skiing exercise parameter as a subclass of ExerciseParameterEntityBase whose
 * constructors all forward unchanged to the base, plus two overrides. CommonCurves reads and
 * writes the Curves property, so code working through the shared property sees the skiing curve
 * count. GetNewEmptyExerciseParameter hands out a fresh instance of this skiing class typed as the
 * common ExerciseParameterEntity.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Exercise parameter of a skiing training: an endurance parameter with distance, radius, ground, snow character and snow condition, curves and change-overs.
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		public ExerciseParameterEntity()
			: base()
		{
		}

		public ExerciseParameterEntity(Database database)
			: base(database)
		{
		}

		public ExerciseParameterEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Accepts an exercise parameter of the endurance module, a separate class with the same
		/// short name, and hands it to the base constructor.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{
		}

		/// <summary>
		/// Full field form: all 34 values after database go to the base in the order they arrive.
		/// Note that distanceID is a Guid reference while distance is a separate nullable decimal.
		/// Measurements such as heartRateAvg or lactate may be null, while duration, valueUnit and
		/// sequenceNr must be given.
		/// </summary>
		public ExerciseParameterEntity(Database database, System.Guid exerciseParameterID, System.Nullable<System.Guid> distanceID, System.Nullable<System.Guid> radiusID, System.Nullable<System.Guid> groundID, System.Nullable<System.Guid> snowCharacterID, System.Nullable<System.Guid> snowConditionID, System.Nullable<int> curves, System.Nullable<int> changeOverCount, System.Nullable<int> competionStanding, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database, exerciseParameterID, distanceID, radiusID, groundID, snowCharacterID, snowConditionID, curves, changeOverCount, competionStanding, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same value list preceded by loadingFromDatabase, which reaches the base unchanged, and
		/// the base decides what the flag changes.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database, System.Guid exerciseParameterID, System.Nullable<System.Guid> distanceID, System.Nullable<System.Guid> radiusID, System.Nullable<System.Guid> groundID, System.Nullable<System.Guid> snowCharacterID, System.Nullable<System.Guid> snowConditionID, System.Nullable<int> curves, System.Nullable<int> changeOverCount, System.Nullable<int> competionStanding, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, distanceID, radiusID, groundID, snowCharacterID, snowConditionID, curves, changeOverCount, competionStanding, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>Skiing counts curves.</summary>
		public override int? CommonCurves
		{
			// Getter and setter both go straight to Curves, so a value of 12 written through
			// CommonCurves reads back from Curves as 12, and the reverse also holds. Null passes
			// through as null.
			get { return Curves; }
			set { Curves = value; }
		}

		public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			// Returns this skiing subclass rather than the common type, so code that holds only
			// the common ExerciseParameterEntity still gets an empty skiing instance when it asks
			// for a new one.
			return new ExerciseParameterEntity();
		}
	}
}
