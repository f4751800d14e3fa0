/*
 * Abstract base for the Appointment data access object. createObject maps one reader row to an
 * AppointmentEntity, the key finders return one appointment by its Guid, and the list finders
 * return all rows whose AppointmentParentID, AppointmentTypeID or CalendarResourceID equals the
 * given value. The overload without a database delegates to the one taking it, passing
 * DefaultDBEnvironment.Database. Parameter types follow the columns: nullable columns take Guid?,
 * and the required AppointmentTypeID takes Guid.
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
	/// Base DAC for the table Trt.Appointment (entity AppointmentEntity).
	/// </summary>
	public abstract class AppointmentDACBase : BusinessObjectDAC<AppointmentEntity>
	{
		public AppointmentDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AppointmentEntity createObject(IPReader ipr)
		{
			// AppointmentParentID, CalendarResourceID, StartDate and EndDate are read with the
			// nullable getters, so those columns may be null; AppointmentTypeID must always hold a
			// value.
			return new AppointmentEntity(true, ipr.Database,
				ipr.GetGuid("AppointmentID"),
				ipr.GetNullableGuid("AppointmentParentID"),
				ipr.GetGuid("AppointmentTypeID"),
				ipr.GetNullableGuid("CalendarResourceID"),
				ipr.GetString("Name"),
				ipr.GetNullableDateTime("StartDate"),
				ipr.GetNullableDateTime("EndDate"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual AppointmentEntity FindByAppointmentID(Guid appointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, appointmentID);
		}

		public virtual AppointmentEntity FindByAppointmentID(Database database, Guid appointmentID)
		{
			return FindBySinglePrimaryKey(database, appointmentID);
		}

		public virtual AppointmentEntity FindByPrimaryKey(Guid appointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, appointmentID);
		}

		public virtual AppointmentEntity FindByPrimaryKey(Database database, Guid appointmentID)
		{
			return FindBySinglePrimaryKey(database, appointmentID);
		}

		public virtual List<AppointmentEntity> FindByAppointmentParentID(Guid? appointmentParentID)
		{
			return FindByAppointmentParentID(DefaultDBEnvironment.Database, appointmentParentID);
		}

		/// <summary>
		/// The column name reaches FindByField as a string literal, so renaming the column means
		/// changing this literal too.
		/// </summary>
		public virtual List<AppointmentEntity> FindByAppointmentParentID(Database database, Guid? appointmentParentID)
		{
			return FindByField(database, "AppointmentParentID", appointmentParentID);
		}

		public virtual List<AppointmentEntity> FindByAppointmentTypeID(Guid appointmentTypeID)
		{
			return FindByAppointmentTypeID(DefaultDBEnvironment.Database, appointmentTypeID);
		}

		public virtual List<AppointmentEntity> FindByAppointmentTypeID(Database database, Guid appointmentTypeID)
		{
			return FindByField(database, "AppointmentTypeID", appointmentTypeID);
		}

		public virtual List<AppointmentEntity> FindByCalendarResourceID(Guid? calendarResourceID)
		{
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<AppointmentEntity> FindByCalendarResourceID(Database database, Guid? calendarResourceID)
		{
			// Same string-keyed lookup, on the nullable CalendarResourceID column.
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}
	}
}
