using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Ausfuehrung (entity AusfuehrungEntity).
	/// </summary>
	public abstract class AusfuehrungDACBase : BusinessObjectDAC<AusfuehrungEntity>
	{
		public AusfuehrungDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AusfuehrungEntity createObject(IPReader ipr)
		{
			return new AusfuehrungEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetString("Ausf_de"),
				ipr.GetString("Ausf_en"),
				ipr.GetString("Ausf_fr"),
				ipr.GetString("Ausf_it"));
		}

		public virtual AusfuehrungEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual AusfuehrungEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual AusfuehrungEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual AusfuehrungEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
