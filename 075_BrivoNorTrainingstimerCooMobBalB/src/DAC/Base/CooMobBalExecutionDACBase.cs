using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table CooMobBal.CooMobBalExecution (entity CooMobBalExecutionEntity).
	/// </summary>
	public abstract class CooMobBalExecutionDACBase : BusinessObjectDAC<CooMobBalExecutionEntity>
	{
		public CooMobBalExecutionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CooMobBalExecutionEntity createObject(IPReader ipr)
		{
			return new CooMobBalExecutionEntity(true, ipr.Database,
				ipr.GetGuid("CooMobBalExecutionID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual CooMobBalExecutionEntity FindByCooMobBalExecutionID(Guid cooMobBalExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cooMobBalExecutionID);
		}

		public virtual CooMobBalExecutionEntity FindByCooMobBalExecutionID(Database database, Guid cooMobBalExecutionID)
		{
			return FindBySinglePrimaryKey(database, cooMobBalExecutionID);
		}

		public virtual CooMobBalExecutionEntity FindByPrimaryKey(Guid cooMobBalExecutionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cooMobBalExecutionID);
		}

		public virtual CooMobBalExecutionEntity FindByPrimaryKey(Database database, Guid cooMobBalExecutionID)
		{
			return FindBySinglePrimaryKey(database, cooMobBalExecutionID);
		}
	}
}
