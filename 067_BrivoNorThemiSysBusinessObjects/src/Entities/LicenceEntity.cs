using System;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using System.Resources;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// This is an entity class for a business object that is persisted in the table <c>Dms.Licence</c>.
	/// <para>The persistent fields are provided by the base class <see cref="LicenceEntityBase"/>.
	/// To customize the class <see cref="LicenceEntity"/>, which 
	/// is derived from <see cref="LicenceEntityBase"/>, put your changes
	/// in this file.</para>
	/// <seealso cref="LicenceEntityBase"/>
	/// <preliminary/>
	/// </summary>

    [Serializable()]
	public class LicenceEntity : LicenceEntityBase
	{

		/// <summary>
		/// Constructors only forward to the base; any custom behaviour for the licence record
		/// belongs in this class rather than in LicenceEntityBase.
		/// </summary>
		public LicenceEntity() : base()
		{
		}


		public LicenceEntity(Database database) : base(database)
		{
		}


		public LicenceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}


		#region Constructors for Data Access Layer (DAC)

		/// <summary>
		/// Used by the data access layer to build a fully populated object; fields are set directly
		/// without setter validation or change events.
		/// </summary>
		public LicenceEntity(Database database, System.Guid licenceID, string licenceNumber, System.Int16 licenceType, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, licenceID, licenceNumber, licenceType, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// As above, and marks the object as being loaded from a SELECT result.
		/// </summary>
		public LicenceEntity(bool loadingFromDatabase, Database database, System.Guid licenceID, string licenceNumber, System.Int16 licenceType, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, licenceID, licenceNumber, licenceType, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}
		#endregion

		/// <summary>
		/// Copy-Constructor. Initializes a new instance of the <see cref="LicenceEntity"/> class creating a shallow copy of an existing 
		/// <see cref="LicenceEntity"/> object.
		/// </summary>
		/// <param name="_licence">Victim object.</param>
		public LicenceEntity(LicenceEntityBase _licence) : base(_licence)
		{
		}
	} // end of LicenceEntity
} // end of namespace BrivoNor.ThemiSys.BusinessObjects.Entities
