/*
 * Reads rows of the person table into PersonEntity objects. It looks them up by key, country,
 * gender, last name or place. BusinessObjectDAC runs each query and calls createObject per row to
 * build the entity from named columns. Every overload without a Database argument forwards
 * DefaultDBEnvironment.Database to its twin.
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
	/// Base DAC for the table Trt.Person (entity PersonEntity).
	/// </summary>
	public abstract class PersonDACBase : BusinessObjectDAC<PersonEntity>
	{
		public PersonDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override PersonEntity createObject(IPReader ipr)
		{
			// Passes 27 column values after the flag and database. The nullable getters cover the
			// links (GenderID, PlaceID, JumpConfigurationID, CountryID), Birthday,
			// ComparisonSquad, Size and HeartRateMax. After the audit columns come
			// CalendarResourceID, ResourceTypeID, CfgMenuActionID, ActionName, Parameter and
			// Title, all read as plain values. The order must match the PersonEntity constructor
			// exactly.
			return new PersonEntity(true, ipr.Database,
				ipr.GetGuid("PersonID"),
				ipr.GetNullableInt("GenderID"),
				ipr.GetNullableGuid("PlaceID"),
				ipr.GetNullableGuid("JumpConfigurationID"),
				ipr.GetNullableGuid("CountryID"),
				ipr.GetString("LastName"),
				ipr.GetString("FirstName"),
				ipr.GetNullableDateTime("Birthday"),
				ipr.GetString("Street"),
				ipr.GetString("Email"),
				ipr.GetString("Description"),
				ipr.GetNullableInt("ComparisonSquad"),
				ipr.GetString("DomSite"),
				ipr.GetNullableDecimal("Size"),
				ipr.GetNullableInt("HeartRateMax"),
				ipr.GetBlob("Picture"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"),
				ipr.GetGuid("CalendarResourceID"),
				ipr.GetInt("ResourceTypeID"),
				ipr.GetGuid("CfgMenuActionID"),
				ipr.GetString("ActionName"),
				ipr.GetString("Parameter"),
				ipr.GetString("Title"));
		}

		/// <summary>
		/// Same as FindByPrimaryKey; both use FindBySinglePrimaryKey.
		/// </summary>
		public virtual PersonEntity FindByPersonID(Guid personID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, personID);
		}

		public virtual PersonEntity FindByPersonID(Database database, Guid personID)
		{
			return FindBySinglePrimaryKey(database, personID);
		}

		public virtual PersonEntity FindByPrimaryKey(Guid personID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, personID);
		}

		public virtual PersonEntity FindByPrimaryKey(Database database, Guid personID)
		{
			return FindBySinglePrimaryKey(database, personID);
		}

		/// <summary>
		/// Guid? matches the nullable CountryID column. Many persons can share a country, so a list
		/// is returned.
		/// </summary>
		public virtual List<PersonEntity> FindByCountryID(Guid? countryID)
		{
			return FindByCountryID(DefaultDBEnvironment.Database, countryID);
		}

		public virtual List<PersonEntity> FindByCountryID(Database database, Guid? countryID)
		{
			return FindByField(database, "CountryID", countryID);
		}

		/// <summary>
		/// Takes int?, because GenderID is an int column read with GetNullableInt.
		/// </summary>
		public virtual List<PersonEntity> FindByGenderID(int? genderID)
		{
			return FindByGenderID(DefaultDBEnvironment.Database, genderID);
		}

		public virtual List<PersonEntity> FindByGenderID(Database database, int? genderID)
		{
			return FindByField(database, "GenderID", genderID);
		}

		/// <summary>
		/// Returns a list because several persons may share a last name. The string reaches
		/// FindByField unchanged.
		/// </summary>
		public virtual List<PersonEntity> FindByLastName(string lastName)
		{
			return FindByLastName(DefaultDBEnvironment.Database, lastName);
		}

		public virtual List<PersonEntity> FindByLastName(Database database, string lastName)
		{
			return FindByField(database, "LastName", lastName);
		}

		/// <summary>
		/// Guid? matches the nullable PlaceID column.
		/// </summary>
		public virtual List<PersonEntity> FindByPlaceID(Guid? placeID)
		{
			return FindByPlaceID(DefaultDBEnvironment.Database, placeID);
		}

		public virtual List<PersonEntity> FindByPlaceID(Database database, Guid? placeID)
		{
			return FindByField(database, "PlaceID", placeID);
		}
	}
}
