using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.Measurement (entity MeasurementEntity).
	/// </summary>
	public abstract class MeasurementDACBase : BusinessObjectDAC<MeasurementEntity>
	{
		public MeasurementDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override MeasurementEntity createObject(IPReader ipr)
		{
			return new MeasurementEntity(true, ipr.Database,
				ipr.GetGuid("MeasurementID"));
		}

		public virtual MeasurementEntity FindByMeasurementID(Guid measurementID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, measurementID);
		}

		public virtual MeasurementEntity FindByMeasurementID(Database database, Guid measurementID)
		{
			return FindBySinglePrimaryKey(database, measurementID);
		}

		public virtual MeasurementEntity FindByPrimaryKey(Guid measurementID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, measurementID);
		}

		public virtual MeasurementEntity FindByPrimaryKey(Database database, Guid measurementID)
		{
			return FindBySinglePrimaryKey(database, measurementID);
		}
	}
}
