/*
 * Reads rows of the place table into PlaceEntity objects and looks them up by key or by country.
 * createObject maps each row that BusinessObjectDAC returns. The overloads without a Database
 * argument use DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Trt.Place (entity PlaceEntity).
	/// </summary>
	public abstract class PlaceDACBase : BusinessObjectDAC<PlaceEntity>
	{
		public PlaceDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PlaceEntity createObject(IPReader ipr)
		{
			// CountryID is the only nullable column. ZipCode and Name are strings, followed by the
			// audit columns in constructor order.
			return new PlaceEntity(true, ipr.Database,
				ipr.GetGuid("PlaceID"),
				ipr.GetNullableGuid("CountryID"),
				ipr.GetString("ZipCode"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		/// <summary>
		/// Same as FindByPrimaryKey, through FindBySinglePrimaryKey.
		/// </summary>
		public virtual PlaceEntity FindByPlaceID(Guid placeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, placeID);
		}

		public virtual PlaceEntity FindByPlaceID(Database database, Guid placeID)
		{
			return FindBySinglePrimaryKey(database, placeID);
		}

		public virtual PlaceEntity FindByPrimaryKey(Guid placeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, placeID);
		}

		public virtual PlaceEntity FindByPrimaryKey(Database database, Guid placeID)
		{
			return FindBySinglePrimaryKey(database, placeID);
		}

		/// <summary>
		/// Guid? matches the nullable CountryID column. The result is a list of all places with
		/// that value.
		/// </summary>
		public virtual List<PlaceEntity> FindByCountryID(Guid? countryID)
		{
			return FindByCountryID(DefaultDBEnvironment.Database, countryID);
		}

		public virtual List<PlaceEntity> FindByCountryID(Database database, Guid? countryID)
		{
			return FindByField(database, "CountryID", countryID);
		}
	}
}
