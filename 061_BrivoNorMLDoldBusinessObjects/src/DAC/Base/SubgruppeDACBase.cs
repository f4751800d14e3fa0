using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table subgruppe (entity SubgruppeEntity).
	/// </summary>
	public abstract class SubgruppeDACBase : BusinessObjectDAC<SubgruppeEntity>
	{
		public SubgruppeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override SubgruppeEntity createObject(IPReader ipr)
		{
			return new SubgruppeEntity(true, ipr.Database,
				ipr.GetInt("Id"),
				ipr.GetNullableInt("Gruppe_id"),
				ipr.GetString("Name"));
		}

		public virtual SubgruppeEntity FindById(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual SubgruppeEntity FindById(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}

		public virtual SubgruppeEntity FindByPrimaryKey(int id)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, id);
		}

		public virtual SubgruppeEntity FindByPrimaryKey(Database database, int id)
		{
			return FindBySinglePrimaryKey(database, id);
		}

		public virtual List<SubgruppeEntity> FindByGruppe_id(int? gruppe_id)
		{
			return FindByGruppe_id(DefaultDBEnvironment.Database, gruppe_id);
		}

		public virtual List<SubgruppeEntity> FindByGruppe_id(Database database, int? gruppe_id)
		{
			return FindByField(database, "Gruppe_id", gruppe_id);
		}
	}
}
