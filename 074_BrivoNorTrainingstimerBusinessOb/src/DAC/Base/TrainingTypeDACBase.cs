using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.TrainingType (entity TrainingTypeEntity).
	/// </summary>
	public abstract class TrainingTypeDACBase : BusinessObjectDAC<TrainingTypeEntity>
	{
		public TrainingTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingTypeEntity createObject(IPReader ipr)
		{
			return new TrainingTypeEntity(true, ipr.Database,
				ipr.GetGuid("TrainingTypeID"),
				ipr.GetString("Name"),
				ipr.GetString("TitleDE"),
				ipr.GetString("TitleIT"),
				ipr.GetString("TitleEN"),
				ipr.GetString("TitleFR"));
		}

		public virtual TrainingTypeEntity FindByTrainingTypeID(Guid trainingTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingTypeID);
		}

		public virtual TrainingTypeEntity FindByTrainingTypeID(Database database, Guid trainingTypeID)
		{
			return FindBySinglePrimaryKey(database, trainingTypeID);
		}

		public virtual TrainingTypeEntity FindByPrimaryKey(Guid trainingTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingTypeID);
		}

		public virtual TrainingTypeEntity FindByPrimaryKey(Database database, Guid trainingTypeID)
		{
			return FindBySinglePrimaryKey(database, trainingTypeID);
		}
	}
}
