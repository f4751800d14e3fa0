/*
 * Reads rows of the period table into PeriodEntity objects. It looks them up by key, by calendar
 * resource, or by parent period. Its columns and lookups follow the same pattern as the
 * period-appointment DAC: BusinessObjectDAC runs the queries, createObject maps each row, and the
 * overloads without a Database argument fall back to DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Period (entity PeriodEntity).
	/// </summary>
	public abstract class PeriodDACBase : BusinessObjectDAC<PeriodEntity>
	{
		public PeriodDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PeriodEntity createObject(IPReader ipr)
		{
			// PeriodParentID is the only nullable link. CalendarResourceID, the two dates and
			// Color are read as plain values. Argument order must match the PeriodEntity
			// constructor.
			return new PeriodEntity(true, ipr.Database,
				ipr.GetGuid("PeriodID"),
				ipr.GetNullableGuid("PeriodParentID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetDateTime("StartDate"),
				ipr.GetDateTime("EndDate"),
				ipr.GetInt("Color"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Same result as FindByPrimaryKey, through FindBySinglePrimaryKey.
		/// </summary>
		public virtual PeriodEntity FindByPeriodID(Guid periodID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, periodID);
		}

		public virtual PeriodEntity FindByPeriodID(Database database, Guid periodID)
		{
			return FindBySinglePrimaryKey(database, periodID);
		}

		public virtual PeriodEntity FindByPrimaryKey(Guid periodID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, periodID);
		}

		public virtual PeriodEntity FindByPrimaryKey(Database database, Guid periodID)
		{
			return FindBySinglePrimaryKey(database, periodID);
		}

		/// <summary>
		/// A plain Guid, since CalendarResourceID is never read as nullable. Many periods can share
		/// one resource, so a list comes back.
		/// </summary>
		public virtual List<PeriodEntity> FindByCalendarResourceID(Guid calendarResourceID)
		{
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<PeriodEntity> FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}

		/// <summary>
		/// A Guid? because PeriodParentID may be null in a row. FindByField receives the value as
		/// given.
		/// </summary>
		public virtual List<PeriodEntity> FindByPeriodParentID(Guid? periodParentID)
		{
			return FindByPeriodParentID(DefaultDBEnvironment.Database, periodParentID);
		}

		public virtual List<PeriodEntity> FindByPeriodParentID(Database database, Guid? periodParentID)
		{
			return FindByField(database, "PeriodParentID", periodParentID);
		}
	}
}
