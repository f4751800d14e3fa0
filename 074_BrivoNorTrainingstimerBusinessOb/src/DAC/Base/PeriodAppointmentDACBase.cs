/*
 * Reads rows of the period-appointment table into PeriodAppointmentEntity objects. It looks them
 * up by key, by calendar resource, or by parent appointment. BusinessObjectDAC runs each query and
 * createObject turns every row into an entity. Each overload without a Database argument supplies
 * DefaultDBEnvironment.Database, so both forms give the same result on the default database.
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
	/// Base DAC for the table Trt.PeriodAppointment (entity PeriodAppointmentEntity).
	/// </summary>
	public abstract class PeriodAppointmentDACBase : BusinessObjectDAC<PeriodAppointmentEntity>
	{
		public PeriodAppointmentDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PeriodAppointmentEntity createObject(IPReader ipr)
		{
			// Only PeriodAppointmentParentID is nullable. CalendarResourceID, StartDate, EndDate
			// and the int Color must hold values. The audit columns close the argument list.
			return new PeriodAppointmentEntity(true, ipr.Database,
				ipr.GetGuid("PeriodAppointmentID"),
				ipr.GetNullableGuid("PeriodAppointmentParentID"),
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
		/// Identical to FindByPrimaryKey; both call FindBySinglePrimaryKey.
		/// </summary>
		public virtual PeriodAppointmentEntity FindByPeriodAppointmentID(Guid periodAppointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, periodAppointmentID);
		}

		public virtual PeriodAppointmentEntity FindByPeriodAppointmentID(Database database, Guid periodAppointmentID)
		{
			return FindBySinglePrimaryKey(database, periodAppointmentID);
		}

		public virtual PeriodAppointmentEntity FindByPrimaryKey(Guid periodAppointmentID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, periodAppointmentID);
		}

		public virtual PeriodAppointmentEntity FindByPrimaryKey(Database database, Guid periodAppointmentID)
		{
			return FindBySinglePrimaryKey(database, periodAppointmentID);
		}

		/// <summary>
		/// Takes a plain Guid, matching the non-nullable CalendarResourceID column that
		/// createObject reads with GetGuid.
		/// </summary>
		public virtual List<PeriodAppointmentEntity> FindByCalendarResourceID(Guid calendarResourceID)
		{
			return FindByCalendarResourceID(DefaultDBEnvironment.Database, calendarResourceID);
		}

		public virtual List<PeriodAppointmentEntity> FindByCalendarResourceID(Database database, Guid calendarResourceID)
		{
			return FindByField(database, "CalendarResourceID", calendarResourceID);
		}

		/// <summary>
		/// Takes a Guid? to match the nullable parent column read with GetNullableGuid. The value
		/// reaches FindByField unchanged.
		/// </summary>
		public virtual List<PeriodAppointmentEntity> FindByPeriodAppointmentParentID(Guid? periodAppointmentParentID)
		{
			return FindByPeriodAppointmentParentID(DefaultDBEnvironment.Database, periodAppointmentParentID);
		}

		public virtual List<PeriodAppointmentEntity> FindByPeriodAppointmentParentID(Database database, Guid? periodAppointmentParentID)
		{
			return FindByField(database, "PeriodAppointmentParentID", periodAppointmentParentID);
		}
	}
}
