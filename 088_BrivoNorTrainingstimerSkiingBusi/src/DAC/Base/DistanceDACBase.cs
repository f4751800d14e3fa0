using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.Distance (entity DistanceEntity).
	/// </summary>
	public abstract class DistanceDACBase : BusinessObjectDAC<DistanceEntity>
	{
		public DistanceDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override DistanceEntity createObject(IPReader ipr)
		{
			return new DistanceEntity(true, ipr.Database,
				ipr.GetGuid("DistanceID"),
				ipr.GetString("Name"),
				ipr.GetString("Title"));
		}

		public virtual DistanceEntity FindByDistanceID(Guid distanceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, distanceID);
		}

		public virtual DistanceEntity FindByDistanceID(Database database, Guid distanceID)
		{
			return FindBySinglePrimaryKey(database, distanceID);
		}

		public virtual DistanceEntity FindByPrimaryKey(Guid distanceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, distanceID);
		}

		public virtual DistanceEntity FindByPrimaryKey(Database database, Guid distanceID)
		{
			return FindBySinglePrimaryKey(database, distanceID);
		}
	}
}
