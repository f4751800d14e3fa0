/*
 * Ski jumping exercise parameter with no state of its own. Each constructor passes its arguments
 * unchanged to ExerciseParameterEntityBase, whether the parameter starts empty, is bound to a
 * Database, is copied from a power module parameter or is filled from every column value. The one
 * override makes the shared factory method produce this subclass.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities
{
	/// <summary>
	/// Exercise parameter of a ski jumping training: a power parameter with jump, execution, wideness, in-run hatch way, speed and rating.
	/// </summary>
	[Serializable]
	public class ExerciseParameterEntity : Base.ExerciseParameterEntityBase
	{
		/// <summary>
		/// Empty parameter with no database. GetNewEmptyExerciseParameter uses this constructor.
		/// </summary>
		public ExerciseParameterEntity()
			: base()
		{
		}

		/// <summary>
		/// Empty parameter bound to the given database.
		/// </summary>
		public ExerciseParameterEntity(Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Same as the database constructor, with loadingFromDatabase handed on to the base, which
		/// decides what the flag changes.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase,Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Builds a ski jumping parameter from a power module parameter; the base constructor
		/// decides which values carry over.
		/// </summary>
		public ExerciseParameterEntity(BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity _exerciseParameter)
			: base(_exerciseParameter)
		{
		}

		/// <summary>
		/// Takes every column value at once. The arguments reach the base by position, so their
		/// order must stay: jump fields first, then load value through frequency, then the
		/// exercise, template and audit fields.
		/// </summary>
		public ExerciseParameterEntity(Database database,System.Guid exerciseParameterID, System.Guid jumpExecutionID, System.Nullable<System.Guid> jumpID, System.Nullable<decimal> wideness, System.Nullable<int> inRunHatchWay, System.Nullable<decimal> speed, System.Nullable<decimal> rating, System.Nullable<int> competionStanding, System.Nullable<decimal> loadValue, System.Nullable<int> iterations, System.Nullable<int> series, System.Nullable<int> seriesBreak, System.Nullable<int> frequency, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database, exerciseParameterID, jumpExecutionID, jumpID, wideness, inRunHatchWay, speed, rating, competionStanding, loadValue, iterations, series, seriesBreak, frequency, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same full set of values with loadingFromDatabase in front; the swimming DACs in this
		/// program call their own entity's matching constructor with true.
		/// </summary>
		public ExerciseParameterEntity(bool loadingFromDatabase, Database database,System.Guid exerciseParameterID, System.Guid jumpExecutionID, System.Nullable<System.Guid> jumpID, System.Nullable<decimal> wideness, System.Nullable<int> inRunHatchWay, System.Nullable<decimal> speed, System.Nullable<decimal> rating, System.Nullable<int> competionStanding, System.Nullable<decimal> loadValue, System.Nullable<int> iterations, System.Nullable<int> series, System.Nullable<int> seriesBreak, System.Nullable<int> frequency, System.Guid exerciseID, System.Nullable<System.Guid> trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isTemplate, System.Nullable<System.Guid> executionID, System.Nullable<System.Guid> motorActivityID, System.Guid subCategoryID, decimal valueUnit, int sequenceNr, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database, exerciseParameterID, jumpExecutionID, jumpID, wideness, inRunHatchWay, speed, rating, competionStanding, loadValue, iterations, series, seriesBreak, frequency, exerciseID, trainingModuleCommonID, cfgTableDefinitionID, isTemplate, executionID, motorActivityID, subCategoryID, valueUnit, sequenceNr, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Lets code that holds only the shared ExerciseParameterEntity type still get a new ski
		/// jumping parameter.
		/// </summary>
		public override BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity GetNewEmptyExerciseParameter()
		{
			// Built with the parameterless constructor, so it has no database and none of this
			// object's values.
			return new ExerciseParameterEntity();
		}
	}
}
