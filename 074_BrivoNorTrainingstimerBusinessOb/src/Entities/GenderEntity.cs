using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Gender. Own logic goes here; GenderEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class GenderEntity : GenderEntityBase
	{
		/// <summary>
		/// The gender as the MLD norm values use it: the GenderID of the seed rows, All (0) for either.
		/// </summary>
		public enum EGenderType
		{
			All = 0,
			Male = 1,
			Female = 2
		}

		public GenderEntity() : base()
		{
		}

		public GenderEntity(Database database) : base(database)
		{
		}

		public GenderEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public GenderEntity(Database database, int genderID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, genderID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public GenderEntity(bool loadingFromDatabase, Database database, int genderID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, genderID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public GenderEntity(TrtBaseEntity _gender) : base(_gender)
		{
		}
	}
}
