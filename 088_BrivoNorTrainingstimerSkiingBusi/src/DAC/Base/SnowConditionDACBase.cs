using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.SnowCondition (entity SnowConditionEntity).
	/// </summary>
	public abstract class SnowConditionDACBase : BusinessObjectDAC<SnowConditionEntity>
	{
		public SnowConditionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SnowConditionEntity createObject(IPReader ipr)
		{
			return new SnowConditionEntity(true, ipr.Database,
				ipr.GetGuid("SnowConditionID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual SnowConditionEntity FindBySnowConditionID(Guid snowConditionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, snowConditionID);
		}

		public virtual SnowConditionEntity FindBySnowConditionID(Database database, Guid snowConditionID)
		{
			return FindBySinglePrimaryKey(database, snowConditionID);
		}

		public virtual SnowConditionEntity FindByPrimaryKey(Guid snowConditionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, snowConditionID);
		}

		public virtual SnowConditionEntity FindByPrimaryKey(Database database, Guid snowConditionID)
		{
			return FindBySinglePrimaryKey(database, snowConditionID);
		}
	}
}
