/*
 * Swimming exercise parameter with no state of its own. Each constructor forwards its arguments
 * unchanged to ExerciseParameterEntityBase, and the override makes the shared factory method
 * produce this subclass. ExerciseParameterDACBase builds instances through the full constructor
 * with loadingFromDatabase set to true.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities
{
	/// <summary>
	/// Exercise parameter of a swimming training; an endurance parameter in its own table.
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		/// <summary>
		/// Empty parameter without a database, used by GetNewEmptyExerciseParameter.
		/// </summary>
		public ExerciseParameterEntity()
			: base()
		{
		}

		/// <summary>
		/// Empty parameter bound to the given database.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Like the database constructor, with loadingFromDatabase handed to the base.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes all column values. Unlike the ski jumping parameter it carries pause, heart rates,
		/// lactate, duration, speed, power, frequency, distance and a picture, and pause and
		/// duration are plain ints that cannot be null.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Datenbank.Database database,System.Guid exerciseParameterID, int pause, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database, exerciseParameterID, pause, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Called by ExerciseParameterDACBase.createObject with true, so the argument order must
		/// match the column reads there one to one.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database,System.Guid exerciseParameterID, int pause, System.Nullable<int> heartRateMin, System.Nullable<int> heartRateMax, System.Nullable<int> heartRateAvg, System.Nullable<decimal> lactate, int duration, System.Nullable<int> series, System.Nullable<decimal> speed, System.Nullable<decimal> power, System.Nullable<decimal> frequency, System.Nullable<decimal> distance, byte[] picture, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, pause, heartRateMin, heartRateMax, heartRateAvg, lactate, duration, series, speed, power, frequency, distance, picture, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds a swimming parameter from an endurance parameter; the base constructor decides
		/// which values carry over.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{
		}

		/// <summary>
		/// Callers holding only the shared base type still get a new, empty swimming parameter.
		/// </summary>
		public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			// Built with the parameterless constructor, so it has no database and none of this
			// object's values.
			return new ExerciseParameterEntity();
		}
	}
}
