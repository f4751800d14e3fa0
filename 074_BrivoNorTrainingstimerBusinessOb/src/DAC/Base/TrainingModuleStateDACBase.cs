using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.TrainingModuleState (entity TrainingModuleStateEntity).
	/// </summary>
	public abstract class TrainingModuleStateDACBase : BusinessObjectDAC<TrainingModuleStateEntity>
	{
		public TrainingModuleStateDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TrainingModuleStateEntity createObject(IPReader ipr)
		{
			return new TrainingModuleStateEntity(true, ipr.Database,
				ipr.GetInt("TrainingModuleStateID"),
				ipr.GetString("Name"));
		}

		public virtual TrainingModuleStateEntity FindByTrainingModuleStateID(int trainingModuleStateID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleStateID);
		}

		public virtual TrainingModuleStateEntity FindByTrainingModuleStateID(Database database, int trainingModuleStateID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleStateID);
		}

		public virtual TrainingModuleStateEntity FindByPrimaryKey(int trainingModuleStateID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, trainingModuleStateID);
		}

		public virtual TrainingModuleStateEntity FindByPrimaryKey(Database database, int trainingModuleStateID)
		{
			return FindBySinglePrimaryKey(database, trainingModuleStateID);
		}
	}
}
