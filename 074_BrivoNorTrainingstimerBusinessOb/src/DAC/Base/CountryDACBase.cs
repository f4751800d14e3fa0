using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Country (entity CountryEntity).
	/// </summary>
	public abstract class CountryDACBase : BusinessObjectDAC<CountryEntity>
	{
		public CountryDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override CountryEntity createObject(IPReader ipr)
		{
			return new CountryEntity(true, ipr.Database,
				ipr.GetGuid("CountryID"),
				ipr.GetString("Code"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual CountryEntity FindByCountryID(Guid countryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, countryID);
		}

		public virtual CountryEntity FindByCountryID(Database database, Guid countryID)
		{
			return FindBySinglePrimaryKey(database, countryID);
		}

		public virtual CountryEntity FindByPrimaryKey(Guid countryID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, countryID);
		}

		public virtual CountryEntity FindByPrimaryKey(Database database, Guid countryID)
		{
			return FindBySinglePrimaryKey(database, countryID);
		}
	}
}
