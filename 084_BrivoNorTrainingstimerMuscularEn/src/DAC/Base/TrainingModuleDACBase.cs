/*
 * Base data access for MuscularEnd training modules: createObject builds a TrainingModuleEntity
 * from one reader row. Four finders fetch a module by its Guid primary key, from either the
 * default or a given database. TrainingModuleDAC derives from it to add the singleton and the
 * binding methods.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table MuscularEnd.TrainingModule (entity TrainingModuleEntity).
	/// </summary>
	public abstract class TrainingModuleDACBase : BusinessObjectDAC<TrainingModuleEntity>
	{
		public TrainingModuleDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingModuleEntity createObject(IPReader ipr)
		{
			// Arguments go in constructor order, so IsChiefTrainer and TrainingTypeID come last,
			// after the audit columns. TrainingModuleCommonID is read as a required Guid. The
			// parent, package, competition and training type IDs may be null.
			return new TrainingModuleEntity(true, ipr.Database,
				ipr.GetGuid("TrainingModuleID"),
				ipr.GetNullableGuid("TrainingModuleParentID"),
				ipr.GetGuid("CategoryID"),
				ipr.GetString("Name"),
				ipr.GetBlob("Picture"),
				ipr.GetNullableGuid("TrainingModulePackageID"),
				ipr.GetGuid("TrainingModuleCommonID"),
				ipr.GetGuid("CfgTableDefinitionID"),
				ipr.GetBool("IsDiagnosticModule"),
				ipr.GetBool("IsCompetition"),
				ipr.GetNullableGuid("CompetitionID"),
				ipr.GetString("Description"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetBool("IsChiefTrainer"),
				ipr.GetNullableGuid("TrainingTypeID"));
		}

		/// <summary>
		/// The ID finders and the PrimaryKey finders are the same lookup; without a Database
		/// argument they read the default environment.
		/// </summary>
		public virtual TrainingModuleEntity FindByTrainingModuleID(Guid trainingModuleID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleID);
		}

		public virtual TrainingModuleEntity FindByTrainingModuleID(Database database, Guid trainingModuleID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleID);
		}

		public virtual TrainingModuleEntity FindByPrimaryKey(Guid trainingModuleID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleID);
		}

		public virtual TrainingModuleEntity FindByPrimaryKey(Database database, Guid trainingModuleID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleID);
		}
	}
}
