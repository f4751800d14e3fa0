/*
 * Maps exercise parameter rows to ExerciseParameterEntity objects and offers the widest set of
 * lookups in these files. Rows can be found by the Guid key and by ExerciseID, IsTemplate,
 * TrainingModuleCommonID, ExecutionID, MotorActivityID, SubCategoryID and CfgTableDefinitionID.
 * The key lookups return one entity through FindBySinglePrimaryKey, and every other lookup returns
 * a List through FindByField on one column. Each lookup is a pair in which the default overload
 * passes DefaultDBEnvironment.Database on to the overload taking a Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.ExerciseParameter (entity ExerciseParameterEntity).
	/// </summary>
	public abstract class ExerciseParameterDACBase : BusinessObjectDAC<ExerciseParameterEntity>
	{
		public ExerciseParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExerciseParameterEntity createObject(IPReader ipr)
		{
			// Fifteen column values follow the leading flag and database. TrainingModuleCommonID,
			// ExecutionID and MotorActivityID are read as nullable Guids, while ExerciseID,
			// CfgTableDefinitionID and SubCategoryID are not. ValueUnit is read as decimal and
			// SequenceNr as int. Several neighbouring arguments share the Guid type, so a
			// reordering against the constructor would compile and silently swap references.
			return new ExerciseParameterEntity(true, ipr.Database,
				ipr.GetGuid("ExerciseParameterID"),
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

		public virtual List<ExerciseParameterEntity> FindByExerciseID(Guid exerciseID)
		{
			return FindByExerciseID(DefaultDBEnvironment.Database, exerciseID);
		}

		public virtual List<ExerciseParameterEntity> FindByExerciseID(Database database, Guid exerciseID)
		{
			// One exercise has many parameter rows, hence the List. Each row carries its own
			// SequenceNr, and this method passes no ordering to FindByField.
			return FindByField(database, "ExerciseID", exerciseID);
		}

		public virtual List<ExerciseParameterEntity> FindByIsTemplate(bool isTemplate)
		{
			return FindByIsTemplate(DefaultDBEnvironment.Database, isTemplate);
		}

		public virtual List<ExerciseParameterEntity> FindByIsTemplate(Database database, bool isTemplate)
		{
			// Filtering on a bool splits the table in two. true returns the template rows and
			// false all others, regardless of which exercise they belong to.
			return FindByField(database, "IsTemplate", isTemplate);
		}

		public virtual List<ExerciseParameterEntity> FindByTrainingModuleCommonID(Guid? trainingModuleCommonID)
		{
			return FindByTrainingModuleCommonID(DefaultDBEnvironment.Database, trainingModuleCommonID);
		}

		public virtual List<ExerciseParameterEntity> FindByTrainingModuleCommonID(Database database, Guid? trainingModuleCommonID)
		{
			// The nullable key is handed over unchanged. With null, FindByField decides whether
			// that matches rows without a common training module.
			return FindByField(database, "TrainingModuleCommonID", trainingModuleCommonID);
		}

		public virtual List<ExerciseParameterEntity> FindByExecutionID(Guid? executionID)
		{
			return FindByExecutionID(DefaultDBEnvironment.Database, executionID);
		}

		public virtual List<ExerciseParameterEntity> FindByExecutionID(Database database, Guid? executionID)
		{
			// Same pattern for the optional ExecutionID link, which matches the nullable read in
			// createObject.
			return FindByField(database, "ExecutionID", executionID);
		}

		public virtual List<ExerciseParameterEntity> FindByMotorActivityID(Guid? motorActivityID)
		{
			return FindByMotorActivityID(DefaultDBEnvironment.Database, motorActivityID);
		}

		public virtual List<ExerciseParameterEntity> FindByMotorActivityID(Database database, Guid? motorActivityID)
		{
			// Same pattern for the optional MotorActivityID link; a null argument is forwarded as
			// the filter value.
			return FindByField(database, "MotorActivityID", motorActivityID);
		}

		public virtual List<ExerciseParameterEntity> FindBySubCategoryID(Guid subCategoryID)
		{
			return FindBySubCategoryID(DefaultDBEnvironment.Database, subCategoryID);
		}

		public virtual List<ExerciseParameterEntity> FindBySubCategoryID(Database database, Guid subCategoryID)
		{
			// SubCategoryID is non-nullable both in createObject and in this signature, unlike the
			// three optional links above.
			return FindByField(database, "SubCategoryID", subCategoryID);
		}

		public virtual List<ExerciseParameterEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{
			return FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}

		public virtual List<ExerciseParameterEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{
			// Like SubCategoryID, CfgTableDefinitionID is read as a required Guid, so every
			// parameter row falls under exactly one table definition.
			return FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
		}
	}
}
