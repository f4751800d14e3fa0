/*
 * Reads rows that attach a well-being state to a calendar resource on a date and exposes them as
 * CalendarResourceWellBeingEntity objects. Single lookups go by the Guid key through
 * FindBySinglePrimaryKey. List lookups filter one column through FindByField: either the owning
 * CalendarResourceID or the int WellBeingStateID. Every lookup comes as a pair of a
 * default-database overload and one that takes a Database.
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
	/// Base DAC for the table Trt.CalendarResourceWellBeing (entity CalendarResourceWellBeingEntity).
	/// </summary>
	public abstract class CalendarResourceWellBeingDACBase : BusinessObjectDAC<CalendarResourceWellBeingEntity>
	{
		public CalendarResourceWellBeingDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CalendarResourceWellBeingEntity createObject(IPReader ipr)
		{
			// The state is read as a plain int id next to the resource Guid and the date. This
			// table has no deletion flag or created/changed columns.
			return new CalendarResourceWellBeingEntity(true, ipr.Database,
				ipr.GetGuid("CalendarResourceWellBeingID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetDateTime("Date"),
				ipr.GetInt("WellBeingStateID"));
		}

		public virtual CalendarResourceWellBeingEntity FindByCalendarResourceWellBeingID(Guid calendarResourceWellBeingID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarResourceWellBeingID);
		}

		public virtual CalendarResourceWellBeingEntity FindByCalendarResourceWellBeingID(Database database, Guid calendarResourceWellBeingID)
		{
			return FindBySinglePrimaryKey(database, calendarResourceWellBeingID);
		}

		public virtual CalendarResourceWellBeingEntity FindByPrimaryKey(Guid calendarResourceWellBeingID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarResourceWellBeingID);
		}

		public virtual CalendarResourceWellBeingEntity FindByPrimaryKey(Database database, Guid calendarResourceWellBeingID)
		{
			return FindBySinglePrimaryKey(database, calendarResourceWellBeingID);
		}

		public virtual List<CalendarResourceWellBeingEntity> FindByCalendarResourceID(Guid calendarResourceID)
		{
			// The list lookups' default overloads call the virtual Database overload, so
			// overriding that one changes both. The key lookups above instead call
			// FindBySinglePrimaryKey directly, so each of their overloads has to be overridden on
			// its own.
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<CalendarResourceWellBeingEntity> FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}

		public virtual List<CalendarResourceWellBeingEntity> FindByWellBeingStateID(int wellBeingStateID)
		{
			return FindByWellBeingStateID(DefaultDBEnvironment.Database, wellBeingStateID);
		}

		public virtual List<CalendarResourceWellBeingEntity> FindByWellBeingStateID(Database database, int wellBeingStateID)
		{
			// No resource filter is added, so the result spans rows of every resource that share
			// the given WellBeingStateID.
			return FindByField(database, "WellBeingStateID", wellBeingStateID);
		}
	}
}
