using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.Ground (entity GroundEntity).
	/// </summary>
	public abstract class GroundDACBase : BusinessObjectDAC<GroundEntity>
	{
		public GroundDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override GroundEntity createObject(IPReader ipr)
		{
			return new GroundEntity(true, ipr.Database,
				ipr.GetGuid("GroundID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual GroundEntity FindByGroundID(Guid groundID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groundID);
		}

		public virtual GroundEntity FindByGroundID(Database database, Guid groundID)
		{
			return FindBySinglePrimaryKey(database, groundID);
		}

		public virtual GroundEntity FindByPrimaryKey(Guid groundID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, groundID);
		}

		public virtual GroundEntity FindByPrimaryKey(Database database, Guid groundID)
		{
			return FindBySinglePrimaryKey(database, groundID);
		}
	}
}
