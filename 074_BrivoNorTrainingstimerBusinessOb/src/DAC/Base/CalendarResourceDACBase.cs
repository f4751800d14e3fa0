/*
 * Turns rows of the calendar resource table into CalendarResourceEntity objects and finds a single
 * one by its Guid key. FindByCalendarResourceID and FindByPrimaryKey are the same lookup under two
 * names. Each has an overload on DefaultDBEnvironment.Database and one on a caller-supplied
 * Database, all ending in FindBySinglePrimaryKey.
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
	/// Base DAC for the table Trt.CalendarResource (entity CalendarResourceEntity).
	/// </summary>
	public abstract class CalendarResourceDACBase : BusinessObjectDAC<CalendarResourceEntity>
	{
		public CalendarResourceDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CalendarResourceEntity createObject(IPReader ipr)
		{
			// ResourceTypeID is read as an int while the keys are Guids, and Picture comes through
			// GetBlob, so the binary column is loaded with every resource. ActionName, Parameter
			// and Title are three adjacent strings, so swapping their order against the
			// constructor would still compile but mix up the values.
			return new CalendarResourceEntity(true, ipr.Database,
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetInt("ResourceTypeID"),
				ipr.GetGuid("CfgMenuActionID"),
				ipr.GetString("ActionName"),
				ipr.GetString("Parameter"),
				ipr.GetString("Title"),
				ipr.GetBlob("Picture"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual CalendarResourceEntity FindByCalendarResourceID(Guid calendarResourceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual CalendarResourceEntity FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			return FindBySinglePrimaryKey(database, calendarResourceID);
		}

		public virtual CalendarResourceEntity FindByPrimaryKey(Guid calendarResourceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual CalendarResourceEntity FindByPrimaryKey(Database database, Guid calendarResourceID)
		{
			return FindBySinglePrimaryKey(database, calendarResourceID);
		}
	}
}
