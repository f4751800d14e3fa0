/*
 * Holds a country with a code and a name plus the deletion flag and audit stamps. All constructors
 * hand their arguments unchanged to CountryEntityBase, and the class adds nothing else.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Country. Own logic goes here; CountryEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class CountryEntity : CountryEntityBase
	{
		public CountryEntity() : base()
		{
		}

		public CountryEntity(Database database) : base(database)
		{
		}

		public CountryEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// code comes before name; both are strings, so swapping them compiles and stores the name
		/// as the code.
		/// </summary>
		public CountryEntity(Database database, Guid countryID, string code, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, countryID, code, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same argument list, led by the loadingFromDatabase flag, which goes to the base as
		/// given.
		/// </summary>
		public CountryEntity(bool loadingFromDatabase, Database database, Guid countryID, string code, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, countryID, code, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Takes any TrtBaseEntity; what is taken over from it is decided by the base constructor.
		/// </summary>
		public CountryEntity(TrtBaseEntity _country) : base(_country)
		{
		}
	}
}
