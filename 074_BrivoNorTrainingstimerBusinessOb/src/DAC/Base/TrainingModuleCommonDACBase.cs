/*
 * Maps rows of the common training-module table to TrainingModuleCommonEntity objects and offers
 * typed lookups on them. createObject builds one entity per row that the base BusinessObjectDAC
 * reads, and every Find method ends in the base's FindBySinglePrimaryKey or FindByField. Each
 * lookup has two overloads: one uses DefaultDBEnvironment.Database, the other takes the Database
 * to query.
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
	/// Base DAC for the table Trt.TrainingModuleCommon (entity TrainingModuleCommonEntity).
	/// </summary>
	public abstract class TrainingModuleCommonDACBase : BusinessObjectDAC<TrainingModuleCommonEntity>
	{
		public TrainingModuleCommonDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingModuleCommonEntity createObject(IPReader ipr)
		{
			// CompetitionID and TrainingTypeID are read with GetNullableGuid, which matches the
			// Guid? parameters of their Find methods, while every other ID is read as a plain
			// Guid. A new column needs its getter at the same position as the matching parameter
			// of the entity constructor.
			return new TrainingModuleCommonEntity(true, ipr.Database,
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
		/// The key lookups call FindBySinglePrimaryKey directly, so overriding the Database
		/// overload does not change the default-database one. FindByTrainingModuleCommonID and
		/// FindByPrimaryKey give the same result.
		/// </summary>
		public virtual TrainingModuleCommonEntity FindByTrainingModuleCommonID(Guid trainingModuleCommonID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleCommonID);
		}

		public virtual TrainingModuleCommonEntity FindByTrainingModuleCommonID(Database database, Guid trainingModuleCommonID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleCommonID);
		}

		public virtual TrainingModuleCommonEntity FindByPrimaryKey(Guid trainingModuleCommonID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleCommonID);
		}

		public virtual TrainingModuleCommonEntity FindByPrimaryKey(Database database, Guid trainingModuleCommonID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleCommonID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByCompetitionID(Guid? competitionID)
		{
			// Unlike the key lookups, each list lookup sends its default-database form through the
			// virtual Database overload, so one override of that overload covers both forms.
			return FindByCompetitionID(DefaultDBEnvironment.Database, competitionID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByCompetitionID(Database database, Guid? competitionID)
		{
			return FindByField(database, "CompetitionID", competitionID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByTrainingTypeID(Guid? trainingTypeID)
		{
			return FindByTrainingTypeID(DefaultDBEnvironment.Database, trainingTypeID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByTrainingTypeID(Database database, Guid? trainingTypeID)
		{
			return FindByField(database, "TrainingTypeID", trainingTypeID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{
			return FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}

		public virtual List<TrainingModuleCommonEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{
			return FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
		}
	}
}
