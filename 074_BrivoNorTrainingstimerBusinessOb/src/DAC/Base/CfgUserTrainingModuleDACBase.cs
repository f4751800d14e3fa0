/*
 * Maps rows that assign a training module to a configured user into CfgUserTrainingModuleEntity
 * objects. They can be retrieved by key, by CfgUserID or by TrainingModuleID. The key lookup
 * returns one entity through FindBySinglePrimaryKey. The two foreign-key lookups return Lists
 * through FindByField, giving all modules of a user or all users of a module. Each lookup has a
 * default-database overload and one that takes a Database.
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
	/// Base DAC for the table Trt.CfgUserTrainingModule (entity CfgUserTrainingModuleEntity).
	/// </summary>
	public abstract class CfgUserTrainingModuleDACBase : BusinessObjectDAC<CfgUserTrainingModuleEntity>
	{
		public CfgUserTrainingModuleDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CfgUserTrainingModuleEntity createObject(IPReader ipr)
		{
			// Both foreign keys are read as non-nullable Guids. ObjectIsDeleted is passed through
			// to the entity like the created/changed columns, so any handling of deleted
			// assignments happens outside this mapping.
			return new CfgUserTrainingModuleEntity(true, ipr.Database,
				ipr.GetGuid("CfgUserTrainingModuleID"),
				ipr.GetGuid("CfgUserID"),
				ipr.GetGuid("TrainingModuleID"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual CfgUserTrainingModuleEntity FindByCfgUserTrainingModuleID(Guid cfgUserTrainingModuleID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserTrainingModuleID);
		}

		public virtual CfgUserTrainingModuleEntity FindByCfgUserTrainingModuleID(Database database, Guid cfgUserTrainingModuleID)
		{
			return FindBySinglePrimaryKey(database, cfgUserTrainingModuleID);
		}

		public virtual CfgUserTrainingModuleEntity FindByPrimaryKey(Guid cfgUserTrainingModuleID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgUserTrainingModuleID);
		}

		public virtual CfgUserTrainingModuleEntity FindByPrimaryKey(Database database, Guid cfgUserTrainingModuleID)
		{
			return FindBySinglePrimaryKey(database, cfgUserTrainingModuleID);
		}

		public virtual List<CfgUserTrainingModuleEntity> FindByCfgUserID(Guid cfgUserID)
		{
			return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		}

		public virtual List<CfgUserTrainingModuleEntity> FindByCfgUserID(Database database, Guid cfgUserID)
		{
			// The column name "CfgUserID" must match the table. The result holds every assignment
			// row of that user.
			return FindByField(database, "CfgUserID", cfgUserID);
		}

		public virtual List<CfgUserTrainingModuleEntity> FindByTrainingModuleID(Guid trainingModuleID)
		{
			return FindByTrainingModuleID(DefaultDBEnvironment.Database, trainingModuleID);
		}

		public virtual List<CfgUserTrainingModuleEntity> FindByTrainingModuleID(Database database, Guid trainingModuleID)
		{
			// Inverse of the user lookup: every assignment row that references the given training
			// module.
			return FindByField(database, "TrainingModuleID", trainingModuleID);
		}
	}
}
