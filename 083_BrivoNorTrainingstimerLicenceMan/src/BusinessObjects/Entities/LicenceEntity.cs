/*
 * Every constructor forwards its arguments unchanged to LicenceEntityBase, so an instance behaves
 * exactly like the base entity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Licence. Own logic goes here; LicenceEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class LicenceEntity : LicenceEntityBase
	{
		public LicenceEntity() : base()
		{
		}

		public LicenceEntity(Database database) : base(database)
		{
		}

		public LicenceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// LicenceDAC.createObject builds rows through this constructor with loadingFromDatabase
		/// true; licenceType arrives as the stored int, not as a LicenceTypeEnum.
		/// </summary>
		public LicenceEntity(bool loadingFromDatabase, Database database, Guid licenceID, string registrationNumber, string registrationNumberExtended, string activationNumber, int licenceType, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, licenceID, registrationNumber, registrationNumberExtended, activationNumber, licenceType, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
	}
}
