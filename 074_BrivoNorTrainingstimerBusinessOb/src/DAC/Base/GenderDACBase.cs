using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Gender (entity GenderEntity).
	/// </summary>
	public abstract class GenderDACBase : BusinessObjectDAC<GenderEntity>
	{
		public GenderDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override GenderEntity createObject(IPReader ipr)
		{
			return new GenderEntity(true, ipr.Database,
				ipr.GetInt("GenderID"),
				ipr.GetString("Name"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual GenderEntity FindByGenderID(int genderID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, genderID);
		}

		public virtual GenderEntity FindByGenderID(Database database, int genderID)
		{
			return FindBySinglePrimaryKey(database, genderID);
		}

		public virtual GenderEntity FindByPrimaryKey(int genderID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, genderID);
		}

		public virtual GenderEntity FindByPrimaryKey(Database database, int genderID)
		{
			return FindBySinglePrimaryKey(database, genderID);
		}
	}
}
