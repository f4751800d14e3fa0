using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Verletzungsdefinitionen (entity VerletzungsdefinitionenEntity).
	/// </summary>
	public abstract class VerletzungsdefinitionenDACBase : BusinessObjectDAC<VerletzungsdefinitionenEntity>
	{
		public VerletzungsdefinitionenDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override VerletzungsdefinitionenEntity createObject(IPReader ipr)
		{
			return new VerletzungsdefinitionenEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetString("Name"),
				ipr.GetString("Beschreibung"),
				ipr.GetString("Name_en"),
				ipr.GetString("Beschreibung_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Beschreibung_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("Beschreibung_it"));
		}

		public virtual VerletzungsdefinitionenEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual VerletzungsdefinitionenEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual VerletzungsdefinitionenEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual VerletzungsdefinitionenEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
