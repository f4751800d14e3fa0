using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.PerformanceFilter (entity PerformanceFilterEntity).
	/// </summary>
	public abstract class PerformanceFilterDACBase : BusinessObjectDAC<PerformanceFilterEntity>
	{
		public PerformanceFilterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PerformanceFilterEntity createObject(IPReader ipr)
		{
			return new PerformanceFilterEntity(true, ipr.Database,
				ipr.GetGuid("PerformanceFilterID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"));
		}

		public virtual PerformanceFilterEntity FindByPerformanceFilterID(Guid performanceFilterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, performanceFilterID);
		}

		public virtual PerformanceFilterEntity FindByPerformanceFilterID(Database database, Guid performanceFilterID)
		{
			return FindBySinglePrimaryKey(database, performanceFilterID);
		}

		public virtual PerformanceFilterEntity FindByPrimaryKey(Guid performanceFilterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, performanceFilterID);
		}

		public virtual PerformanceFilterEntity FindByPrimaryKey(Database database, Guid performanceFilterID)
		{
			return FindBySinglePrimaryKey(database, performanceFilterID);
		}
	}
}
