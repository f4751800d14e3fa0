using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table SkiJumping.Jump (entity JumpEntity).
	/// </summary>
	public abstract class JumpDACBase : BusinessObjectDAC<JumpEntity>
	{
		public JumpDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override JumpEntity createObject(IPReader ipr)
		{
			return new JumpEntity(true, ipr.Database,
				ipr.GetGuid("JumpID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual JumpEntity FindByJumpID(Guid jumpID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpID);
		}

		public virtual JumpEntity FindByJumpID(Database database, Guid jumpID)
		{
			return FindBySinglePrimaryKey(database, jumpID);
		}

		public virtual JumpEntity FindByPrimaryKey(Guid jumpID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpID);
		}

		public virtual JumpEntity FindByPrimaryKey(Database database, Guid jumpID)
		{
			return FindBySinglePrimaryKey(database, jumpID);
		}
	}
}
