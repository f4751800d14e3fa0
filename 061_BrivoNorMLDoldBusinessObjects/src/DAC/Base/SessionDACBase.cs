using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Session (entity SessionEntity).
	/// </summary>
	public abstract class SessionDACBase : BusinessObjectDAC<SessionEntity>
	{
		public SessionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SessionEntity createObject(IPReader ipr)
		{
			return new SessionEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetString("Name"));
		}

		public virtual SessionEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual SessionEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual SessionEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual SessionEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
