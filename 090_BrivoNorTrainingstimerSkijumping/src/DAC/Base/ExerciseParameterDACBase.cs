/*
 * Maps rows of the ski-jumping exercise parameter table to ExerciseParameterEntity objects and
 * offers lookups by primary key, jump and jump execution. createObject turns one reader row into
 * an entity, and every Find method delegates to FindBySinglePrimaryKey or FindByField of
 * BusinessObjectDAC. Each overload without a Database uses DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table SkiJumping.ExerciseParameter (entity ExerciseParameterEntity).
	/// </summary>
	public abstract class ExerciseParameterDACBase : BusinessObjectDAC<ExerciseParameterEntity>
	{
		/// <summary>
		/// initializeLater goes to BusinessObjectDAC unchanged, and since the class is abstract, a
		/// concrete DAC supplies this constructor call.
		/// </summary>
		public ExerciseParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExerciseParameterEntity createObject(IPReader ipr)
		{
			// Passes true as loadingFromDatabase. Required columns such as ExerciseParameterID and
			// JumpExecutionID use GetGuid, while optional ones such as JumpID and Wideness use the
			// GetNullable readers, in step with the nullable entity parameters.
			return new ExerciseParameterEntity(true, ipr.Database,
				ipr.GetGuid("ExerciseParameterID"),
				ipr.GetGuid("JumpExecutionID"),
				ipr.GetNullableGuid("JumpID"),
				ipr.GetNullableDecimal("Wideness"),
				ipr.GetNullableInt("InRunHatchWay"),
				ipr.GetNullableDecimal("Speed"),
				ipr.GetNullableDecimal("Rating"),
				ipr.GetNullableInt("CompetionStanding"),
				ipr.GetNullableDecimal("LoadValue"),
				ipr.GetNullableInt("Iterations"),
				ipr.GetNullableInt("Series"),
				ipr.GetNullableInt("SeriesBreak"),
				ipr.GetNullableInt("Frequency"),
				ipr.GetGuid("ExerciseID"),
				ipr.GetNullableGuid("TrainingModuleCommonID"),
				ipr.GetGuid("CfgTableDefinitionID"),
				ipr.GetBool("IsTemplate"),
				ipr.GetNullableGuid("ExecutionID"),
				ipr.GetNullableGuid("MotorActivityID"),
				ipr.GetGuid("SubCategoryID"),
				ipr.GetDecimal("ValueUnit"),
				ipr.GetInt("SequenceNr"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Gives the same result as FindByPrimaryKey with one key, because both call
		/// FindBySinglePrimaryKey with identical arguments.
		/// </summary>
		public virtual ExerciseParameterEntity FindByExerciseParameterID(Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByExerciseParameterID(Database database, Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByPrimaryKey(Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByPrimaryKey(Database database, Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(database, exerciseParameterID);
		}

		/// <summary>
		/// The jump reference is nullable, matching GetNullableGuid for JumpID, and the value is
		/// passed to FindByField as is.
		/// </summary>
		public virtual List<ExerciseParameterEntity> FindByJumpID(Guid? jumpID)
		{
			return FindByJumpID(DefaultDBEnvironment.Database, jumpID);
		}

		public virtual List<ExerciseParameterEntity> FindByJumpID(Database database, Guid? jumpID)
		{
			return FindByField(database, "JumpID", jumpID);
		}

		/// <summary>
		/// JumpExecutionID is read with GetGuid on every row, so this lookup takes a plain Guid. It
		/// returns a list, since several parameters can carry the same execution.
		/// </summary>
		public virtual List<ExerciseParameterEntity> FindByJumpExecutionID(Guid jumpExecutionID)
		{
			return FindByJumpExecutionID(DefaultDBEnvironment.Database, jumpExecutionID);
		}

		public virtual List<ExerciseParameterEntity> FindByJumpExecutionID(Database database, Guid jumpExecutionID)
		{
			return FindByField(database, "JumpExecutionID", jumpExecutionID);
		}
	}
}
