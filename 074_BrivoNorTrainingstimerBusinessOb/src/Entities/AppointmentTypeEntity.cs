/*
 * Derived appointment type entity that adds no logic of its own: each of its six constructors
 * passes its arguments unchanged to AppointmentTypeEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.AppointmentType. Own logic goes here; AppointmentTypeEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AppointmentTypeEntity : AppointmentTypeEntityBase
	{
		public AppointmentTypeEntity() : base()
		{
		}

		public AppointmentTypeEntity(Database database) : base(database)
		{
		}

		public AppointmentTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes a value for every column, audit fields included, and hands them in the same order
		/// to the base constructor.
		/// </summary>
		public AppointmentTypeEntity(Database database, Guid appointmentTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, appointmentTypeID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public AppointmentTypeEntity(bool loadingFromDatabase, Database database, Guid appointmentTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, appointmentTypeID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Accepts any TrtBaseEntity; what is taken over from it is decided by the base
		/// constructor.
		/// </summary>
		public AppointmentTypeEntity(TrtBaseEntity _appointmentType) : base(_appointmentType)
		{
		}
	}
}
