/*
 * Builds CalendarDayFreeTextEntity objects (a text tied to a calendar resource and a date) from
 * rows. They can be looked up by their own Guid key or by the owning CalendarResourceID. Key
 * lookups return one entity through the inherited FindBySinglePrimaryKey, while the resource
 * lookup returns a List through FindByField on the CalendarResourceID column. Each lookup has a
 * default-database overload and one that takes an explicit Database.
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
	/// Base DAC for the table Trt.CalendarDayFreeText (entity CalendarDayFreeTextEntity).
	/// </summary>
	public abstract class CalendarDayFreeTextDACBase : BusinessObjectDAC<CalendarDayFreeTextEntity>
	{
		public CalendarDayFreeTextDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CalendarDayFreeTextEntity createObject(IPReader ipr)
		{
			// Unlike several tables here, this row has no ObjectIsDeleted or created/changed
			// columns. The entity is built from the key, the resource reference, the date and the
			// text alone.
			return new CalendarDayFreeTextEntity(true, ipr.Database,
				ipr.GetGuid("CalendarDayFreeTextID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetDateTime("Date"),
				ipr.GetString("Text"));
		}

		public virtual CalendarDayFreeTextEntity FindByCalendarDayFreeTextID(Guid calendarDayFreeTextID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarDayFreeTextID);
		}

		public virtual CalendarDayFreeTextEntity FindByCalendarDayFreeTextID(Database database, Guid calendarDayFreeTextID)
		{
			return FindBySinglePrimaryKey(database, calendarDayFreeTextID);
		}

		public virtual CalendarDayFreeTextEntity FindByPrimaryKey(Guid calendarDayFreeTextID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarDayFreeTextID);
		}

		public virtual CalendarDayFreeTextEntity FindByPrimaryKey(Database database, Guid calendarDayFreeTextID)
		{
			return FindBySinglePrimaryKey(database, calendarDayFreeTextID);
		}

		public virtual List<CalendarDayFreeTextEntity> FindByCalendarResourceID(Guid calendarResourceID)
		{
			// The default overload calls the virtual Database overload, so a subclass that
			// overrides that one changes both.
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<CalendarDayFreeTextEntity> FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			// The column name is a string literal and is not checked by the compiler, so it must
			// match the table column exactly. One resource can have many text rows, hence the
			// List.
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}
	}
}
