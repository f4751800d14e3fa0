/*
 * Gives the muscular endurance module its own exercise parameter type on top of
 * Base.ExerciseParameterEntityBase, and every constructor passes its arguments through to the base
 * unchanged. Beyond construction it only maps the shared CommonIterations property onto Iterations
 * and supplies its own type as the fresh empty parameter. Callers pick a constructor by source:
 * empty, given a Database, given a loading flag and a Database, built from an endurance exercise
 * parameter, or filled column by column.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities
{
	/// <summary>
	/// Exercise parameter of a muscular endurance training (Kraftausdauer): an endurance parameter with load, iterations, series break and power frequency.
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		/// <summary>
		/// Parameterless constructor, which GetNewEmptyExerciseParameter uses to hand out blank
		/// instances of this type.
		/// </summary>
		public ExerciseParameterEntity()
			: base()
		{
		}

		public ExerciseParameterEntity(Database database)
			: base(database)
		{
		}

		/// <summary>
		/// The flag and database go to the base unchanged; what the flag switches is decided there.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Lets an exercise parameter of the endurance module become one of this type; the base
		/// constructor decides what is taken over.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{
		}

		/// <summary>
		/// All arguments go to the base positionally in the same order, and many share a type
		/// (Guid, int?, decimal?), so a swapped pair still compiles; a new column must sit at the
		/// same position here and in the base.
		/// </summary>
		public ExerciseParameterEntity(Database database, Guid exerciseParameterID, decimal? loadValue, int? iterations, int? seriesBreak, int? powerFrequency, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, exerciseParameterID, loadValue, iterations, seriesBreak, powerFrequency, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same column list as the constructor above, with the loading flag passed first.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database, Guid exerciseParameterID, decimal? loadValue, int? iterations, int? seriesBreak, int? powerFrequency, int? heartRateMin, int? heartRateMax, int? heartRateAvg, decimal? lactate, int duration, int? series, decimal? speed, decimal? power, decimal? frequency, decimal? distance, byte[] picture, Guid exerciseID, Guid? trainingModuleCommonID, Guid cfgTableDefinitionID, bool isTemplate, Guid? executionID, Guid? motorActivityID, Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, loadValue, iterations, seriesBreak, powerFrequency, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Routes the shared iteration count onto this type's own Iterations, so code working
		/// through the base type reads and writes the same value; null passes through in both
		/// directions.
		/// </summary>
		public override int? CommonIterations
		{
			get { return Iterations; }
			set { Iterations = value; }
		}

		/// <summary>
		/// Returns this module's subclass typed as the general business-object parameter, so
		/// generic code asking for an empty parameter gets one of the right module.
		/// </summary>
		public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			return new ExerciseParameterEntity();
		}
	}
}
