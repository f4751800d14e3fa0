/*
 * Maps rows of the training-module-package table to TrainingModulePackageEntity objects and offers
 * lookups by key and by OwnedUserID. Every lookup runs on DefaultDBEnvironment.Database unless a
 * Database is passed. All of them end in the base class's FindBySinglePrimaryKey or FindByField.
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
	/// Base DAC for the table Trt.TrainingModulePackage (entity TrainingModulePackageEntity).
	/// </summary>
	public abstract class TrainingModulePackageDACBase : BusinessObjectDAC<TrainingModulePackageEntity>
	{
		public TrainingModulePackageDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingModulePackageEntity createObject(IPReader ipr)
		{
			// Unlike the module tables, every ID here is read as a non-null Guid, OwnedUserID
			// included, and Commercial is the only flag. Name and Description are adjacent
			// strings, so swapping their getters would compile and silently exchange the two
			// values.
			return new TrainingModulePackageEntity(true, ipr.Database,
				ipr.GetGuid("TrainingModulePackageID"),
				ipr.GetBool("Commercial"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetGuid("OwnedUserID"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Gives the same result as FindByPrimaryKey(Guid).
		/// </summary>
		public virtual TrainingModulePackageEntity FindByTrainingModulePackageID(Guid trainingModulePackageID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModulePackageID);
		}

		public virtual TrainingModulePackageEntity FindByTrainingModulePackageID(Database database, Guid trainingModulePackageID)
		{
			return FindBySinglePrimaryKey(database, trainingModulePackageID);
		}

		public virtual TrainingModulePackageEntity FindByPrimaryKey(Guid trainingModulePackageID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModulePackageID);
		}

		public virtual TrainingModulePackageEntity FindByPrimaryKey(Database database, Guid trainingModulePackageID)
		{
			return FindBySinglePrimaryKey(database, trainingModulePackageID);
		}

		public virtual List<TrainingModulePackageEntity> FindByOwnedUserID(Guid ownedUserID)
		{
			// Goes through the virtual Database overload, so overriding that overload changes both
			// forms.
			return FindByOwnedUserID(DefaultDBEnvironment.Database, ownedUserID);
		}

		public virtual List<TrainingModulePackageEntity> FindByOwnedUserID(Database database, Guid ownedUserID)
		{
			return FindByField(database, "OwnedUserID", ownedUserID);
		}
	}
}
