/*
 * Maps rows of the appointment type table to AppointmentTypeEntity objects and finds one of them
 * by its Guid key. FindByAppointmentTypeID and FindByPrimaryKey are the same lookup under two
 * names. Each has an overload that uses DefaultDBEnvironment.Database and one that takes a
 * Database, and all four end in the inherited FindBySinglePrimaryKey.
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
	/// Base DAC for the table Trt.AppointmentType (entity AppointmentTypeEntity).
	/// </summary>
	public abstract class AppointmentTypeDACBase : BusinessObjectDAC<AppointmentTypeEntity>
	{
		/// <summary>
		/// initializeLater goes straight to BusinessObjectDAC, and this class adds no setup of its
		/// own.
		/// </summary>
		public AppointmentTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AppointmentTypeEntity createObject(IPReader ipr)
		{
			// The reader's Database is handed to the entity together with the row. The trailing
			// Object* columns (deletion flag, created and changed time and user) follow the same
			// layout as other tables in this set.
			return new AppointmentTypeEntity(true, ipr.Database,
				ipr.GetGuid("AppointmentTypeID"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual AppointmentTypeEntity FindByAppointmentTypeID(Guid appointmentTypeID)
		{
			// Identical to FindByPrimaryKey below: both forward the same key to
			// FindBySinglePrimaryKey, so the two can be used interchangeably.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, appointmentTypeID);
		}

		public virtual AppointmentTypeEntity FindByAppointmentTypeID(Database database, Guid appointmentTypeID)
		{
			return FindBySinglePrimaryKey(database, appointmentTypeID);
		}

		public virtual AppointmentTypeEntity FindByPrimaryKey(Guid appointmentTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, appointmentTypeID);
		}

		public virtual AppointmentTypeEntity FindByPrimaryKey(Database database, Guid appointmentTypeID)
		{
			return FindBySinglePrimaryKey(database, appointmentTypeID);
		}
	}
}
