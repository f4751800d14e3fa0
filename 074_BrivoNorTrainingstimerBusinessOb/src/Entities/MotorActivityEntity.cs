/*
 * Provides the motor-activity entity type on top of MotorActivityEntityBase. It adds only
 * constructors that hand every argument unchanged to the base, and a ToString that labels the
 * entity for display.
 */
using System;
using System.Data.SqlTypes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Serializable lets instances pass through BinaryFormatter, as the entity tests do with their
	/// own entity types.
	/// </summary>
	[Serializable]
	public class MotorActivityEntity : MotorActivityEntityBase
	{
		public MotorActivityEntity()
			: base()
		{
		}

		public MotorActivityEntity(Database database)
			: base(database)
		{
		}

		public MotorActivityEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		public MotorActivityEntity(Database database, Guid motorActivityID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, motorActivityID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public MotorActivityEntity(bool loadingFromDatabase, Database database, Guid motorActivityID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, motorActivityID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public MotorActivityEntity(TrtBaseEntity _motorActivity):base(_motorActivity)
		{
		}
		#region further members


		public override string ToString()
		{
			// Prefixes the name with a fixed label: for Name "Sprint" this returns "Motorik:
			// Sprint". A null Name gives just "Motorik: ", because C# concatenation treats null as
			// empty.
			return "Motorik: " + Name;
		}

		#endregion
	}
}
