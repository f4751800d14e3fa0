using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.Advice (entity AdviceEntity).
	/// </summary>
	public abstract class AdviceDACBase : BusinessObjectDAC<AdviceEntity>
	{
		public AdviceDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AdviceEntity createObject(IPReader ipr)
		{
			return new AdviceEntity(true, ipr.Database,
				ipr.GetGuid("AdviceID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("Formula"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual AdviceEntity FindByAdviceID(Guid adviceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceID);
		}

		public virtual AdviceEntity FindByAdviceID(Database database, Guid adviceID)
		{
			return FindBySinglePrimaryKey(database, adviceID);
		}

		public virtual AdviceEntity FindByPrimaryKey(Guid adviceID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceID);
		}

		public virtual AdviceEntity FindByPrimaryKey(Database database, Guid adviceID)
		{
			return FindBySinglePrimaryKey(database, adviceID);
		}
	}
}
