using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table gruppe (entity GruppeEntity).
	/// </summary>
	public abstract class GruppeDACBase : BusinessObjectDAC<GruppeEntity>
	{
		public GruppeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override GruppeEntity createObject(IPReader ipr)
		{
			return new GruppeEntity(true, ipr.Database,
				ipr.GetString("Name"),
				ipr.GetString("Beschreibung"),
				ipr.GetInt("Id"));
		}

		public virtual GruppeEntity FindById(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual GruppeEntity FindById(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}

		public virtual GruppeEntity FindByPrimaryKey(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual GruppeEntity FindByPrimaryKey(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}
	}
}
