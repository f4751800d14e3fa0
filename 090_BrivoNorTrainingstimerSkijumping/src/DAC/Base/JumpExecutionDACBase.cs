using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table SkiJumping.JumpExecution (entity JumpExecutionEntity).
	/// </summary>
	public abstract class JumpExecutionDACBase : BusinessObjectDAC<JumpExecutionEntity>
	{
		public JumpExecutionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override JumpExecutionEntity createObject(IPReader ipr)
		{
			return new JumpExecutionEntity(true, ipr.Database,
				ipr.GetGuid("JumpExecutionID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"),
				ipr.GetBlob("Picture"),
				ipr.GetByte("SequernceNumber"));
		}

		public virtual JumpExecutionEntity FindByJumpExecutionID(Guid jumpExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpExecutionID);
		}

		public virtual JumpExecutionEntity FindByJumpExecutionID(Database database, Guid jumpExecutionID)
		{
			return FindBySinglePrimaryKey(database, jumpExecutionID);
		}

		public virtual JumpExecutionEntity FindByPrimaryKey(Guid jumpExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpExecutionID);
		}

		public virtual JumpExecutionEntity FindByPrimaryKey(Database database, Guid jumpExecutionID)
		{
			return FindBySinglePrimaryKey(database, jumpExecutionID);
		}
	}
}
