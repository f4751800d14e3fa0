using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.WellBeingState (entity WellBeingStateEntity).
	/// </summary>
	public abstract class WellBeingStateDACBase : BusinessObjectDAC<WellBeingStateEntity>
	{
		public WellBeingStateDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override WellBeingStateEntity createObject(IPReader ipr)
		{
			return new WellBeingStateEntity(true, ipr.Database,
				ipr.GetInt("WellBeingStateID"),
				ipr.GetString("Name"),
				ipr.GetInt("Color"));
		}

		public virtual WellBeingStateEntity FindByWellBeingStateID(int wellBeingStateID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, wellBeingStateID);
		}

		public virtual WellBeingStateEntity FindByWellBeingStateID(Database database, int wellBeingStateID)
		{
			return FindBySinglePrimaryKey(database, wellBeingStateID);
		}

		public virtual WellBeingStateEntity FindByPrimaryKey(int wellBeingStateID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, wellBeingStateID);
		}

		public virtual WellBeingStateEntity FindByPrimaryKey(Database database, int wellBeingStateID)
		{
			return FindBySinglePrimaryKey(database, wellBeingStateID);
		}
	}
}
