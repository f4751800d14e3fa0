/*
 * Maps rows of one table to ExerciseParameterEntity objects and finds them by primary key or by
 * the execution they belong to. createObject turns one reader row into an entity, and the Find
 * methods forward to the lookups of BusinessObjectDAC. Overloads without a Database use the
 * default environment's database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table CooMobBal.ExerciseParameter (entity ExerciseParameterEntity).
	/// </summary>
	public abstract class ExerciseParameterDACBase : BusinessObjectDAC<ExerciseParameterEntity>
	{
		/// <summary>
		/// The flag is passed to the base constructor unchanged; the class is abstract, so only a
		/// subclass can be created.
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
			// Of the 29 columns, those read with GetNullable* may be NULL in the table and arrive
			// as null; Duration, the IDs read with GetGuid, IsTemplate, ValueUnit, SequenceNr and
			// the Object* audit columns are read as non-nullable values.
			return new ExerciseParameterEntity(true, ipr.Database,
				ipr.GetGuid("ExerciseParameterID"),
				ipr.GetNullableGuid("CooMobBalExecutionID"),
				ipr.GetNullableInt("SeriesBreak"),
				ipr.GetNullableInt("Iterations"),
				ipr.GetNullableInt("HeartRateMin"),
				ipr.GetNullableInt("HeartRateMax"),
				ipr.GetNullableInt("HeartRateAvg"),
				ipr.GetNullableDecimal("Lactate"),
				ipr.GetInt("Duration"),
				ipr.GetNullableInt("Series"),
				ipr.GetNullableDecimal("Speed"),
				ipr.GetNullableDecimal("Power"),
				ipr.GetNullableDecimal("Frequency"),
				ipr.GetNullableDecimal("Distance"),
				ipr.GetBlob("Picture"),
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
		/// This pair and the FindByPrimaryKey pair perform the same lookup under two names.
		/// </summary>
		public virtual ExerciseParameterEntity FindByExerciseParameterID(Guid exerciseParameterID)
		{
			// Calls the base lookup directly rather than the Database overload, so overriding that
			// overload does not change this one.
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
		/// Unlike the primary-key overloads, this one delegates to its Database overload, so
		/// overriding that overload changes both.
		/// </summary>
		public virtual List<ExerciseParameterEntity> FindByCooMobBalExecutionID(Guid? cooMobBalExecutionID)
		{
			return FindByCooMobBalExecutionID(DefaultDBEnvironment.Database, cooMobBalExecutionID);
		}

		public virtual List<ExerciseParameterEntity> FindByCooMobBalExecutionID(Database database, Guid? cooMobBalExecutionID)
		{
			// Returns a list because several parameter rows can share one execution ID; the column
			// name must match the table's spelling.
			return FindByField(database, "CooMobBalExecutionID", cooMobBalExecutionID);
		}
	}
}
