/*
 * Declares a serializable entity that adds no members of its own; each of its six constructors
 * passes its arguments unchanged to CalendarResourceWellBeingEntityBase, so all state and
 * behaviour come from that base.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;


#region extends

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// The attribute is repeated here because Serializable is not inherited by subclasses.
	/// </summary>
	[Serializable]
	public class CalendarResourceWellBeingEntity : CalendarResourceWellBeingEntityBase
	{
		#region constructors

#pragma warning disable 1591

		public CalendarResourceWellBeingEntity() : base()
		{
		}

		public CalendarResourceWellBeingEntity(Database database) : base(database)
		{
		}

		public CalendarResourceWellBeingEntity(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The four field values go to the base unchanged.
		/// </summary>
		public CalendarResourceWellBeingEntity(Database database, Guid calendarResourceWellBeingID, Guid calendarResourceID, DateTime date, Int32 wellBeingStateID) : base(database, calendarResourceWellBeingID, calendarResourceID, date, wellBeingStateID)
		{
		}

		public CalendarResourceWellBeingEntity(Boolean loadingFromDatabase, Database database, Guid calendarResourceWellBeingID, Guid calendarResourceID, DateTime date, Int32 wellBeingStateID) : base(loadingFromDatabase, database, calendarResourceWellBeingID, calendarResourceID, date, wellBeingStateID)
		{
		}

		/// <summary>
		/// The base constructor decides what is taken from the given instance.
		/// </summary>
		public CalendarResourceWellBeingEntity(CalendarResourceWellBeingEntityBase _calendarResourceWellBeing) : base(_calendarResourceWellBeing)
		{
		}

#pragma warning restore 1591

		#endregion

		}
}

#endregion
