using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.Radius (entity RadiusEntity).
	/// </summary>
	public abstract class RadiusDACBase : BusinessObjectDAC<RadiusEntity>
	{
		public RadiusDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override RadiusEntity createObject(IPReader ipr)
		{
			return new RadiusEntity(true, ipr.Database,
				ipr.GetGuid("RadiusID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual RadiusEntity FindByRadiusID(Guid radiusID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, radiusID);
		}

		public virtual RadiusEntity FindByRadiusID(Database database, Guid radiusID)
		{
			return FindBySinglePrimaryKey(database, radiusID);
		}

		public virtual RadiusEntity FindByPrimaryKey(Guid radiusID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, radiusID);
		}

		public virtual RadiusEntity FindByPrimaryKey(Database database, Guid radiusID)
		{
			return FindBySinglePrimaryKey(database, radiusID);
		}
	}
}
