/*
 * A concrete appointment entity that adds no behavior of its own. Every constructor passes its
 * arguments unchanged to AppointmentEntityBase, so loading, field storage and copying all happen
 * there.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Info;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Binary serialization of this type also requires every base class in the chain to be
	/// serializable.
	/// </summary>
	[Serializable]
	public class AppointmentEntity : Base.AppointmentEntityBase
	{
		public AppointmentEntity() : base()
		{
		}

		/// <summary>
		/// Binds the new entity to the given Database without setting any field values here.
		/// </summary>
		public AppointmentEntity(Database database) : base(database)
		{
		}

		public AppointmentEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes every stored column in the order the base constructor expects, from the key and
		/// the optional parent and resource IDs through the creation and change audit fields.
		/// </summary>
		public AppointmentEntity(Database database, Guid appointmentID, Guid? appointmentParentID, Guid appointmentTypeID, Guid? calendarResourceID, string name, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) :
			base(database, appointmentID, appointmentParentID, appointmentTypeID, calendarResourceID, name, startDate, endDate, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Takes the same fields as the previous constructor, with the loadingFromDatabase flag
		/// passed first.
		/// </summary>
		public AppointmentEntity(bool loadingFromDatabase, Database database, Guid appointmentID, Guid? appointmentParentID, Guid appointmentTypeID, Guid? calendarResourceID, string name, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) :
			base(loadingFromDatabase, database, appointmentID, appointmentParentID, appointmentTypeID, calendarResourceID, name, startDate, endDate, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Copy-Konstruktor
		/// </summary>
		public AppointmentEntity(TrtBaseEntity _appointment)
			: base(_appointment)
		{
		}
	}
}
