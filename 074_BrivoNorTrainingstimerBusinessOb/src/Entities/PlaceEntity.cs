/*
 * Holds a place with a zip code, a name and an optional country, plus the deletion flag and audit
 * stamps. All constructors forward their arguments unchanged to PlaceEntityBase, which holds all
 * state.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Place. Own logic goes here; PlaceEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class PlaceEntity : PlaceEntityBase
	{
		public PlaceEntity() : base()
		{
		}

		public PlaceEntity(Database database) : base(database)
		{
		}

		public PlaceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// countryID is nullable, so a place need not belong to a country. zipCode precedes name;
		/// both are strings and swap without a compile error.
		/// </summary>
		public PlaceEntity(Database database, Guid placeID, Guid? countryID, string zipCode, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, placeID, countryID, zipCode, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Adds the loadingFromDatabase flag at the front and hands it to the base as given.
		/// </summary>
		public PlaceEntity(bool loadingFromDatabase, Database database, Guid placeID, Guid? countryID, string zipCode, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, placeID, countryID, zipCode, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from another TrtBaseEntity; the base constructor decides which values are taken
		/// over.
		/// </summary>
		public PlaceEntity(TrtBaseEntity _place) : base(_place)
		{
		}
	}
}
