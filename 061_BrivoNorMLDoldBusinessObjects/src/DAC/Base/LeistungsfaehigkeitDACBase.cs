using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Leistungsfaehigkeit (entity LeistungsfaehigkeitEntity).
	/// </summary>
	public abstract class LeistungsfaehigkeitDACBase : BusinessObjectDAC<LeistungsfaehigkeitEntity>
	{
		public LeistungsfaehigkeitDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override LeistungsfaehigkeitEntity createObject(IPReader ipr)
		{
			return new LeistungsfaehigkeitEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetString("Leistungsfähigkeit"),
				ipr.GetString("Leistungsfähigkeit_en"),
				ipr.GetString("Leistungsfähigkeit_fr"),
				ipr.GetString("Leistungsfähigkeit_it"));
		}

		public virtual LeistungsfaehigkeitEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual LeistungsfaehigkeitEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual LeistungsfaehigkeitEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual LeistungsfaehigkeitEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
