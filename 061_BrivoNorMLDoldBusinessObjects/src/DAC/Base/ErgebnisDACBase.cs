using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Ergebnis (entity ErgebnisEntity).
	/// </summary>
	public abstract class ErgebnisDACBase : BusinessObjectDAC<ErgebnisEntity>
	{
		public ErgebnisDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ErgebnisEntity createObject(IPReader ipr)
		{
			return new ErgebnisEntity(true, ipr.Database,
				ipr.GetInt("ID"),
				ipr.GetNullableInt("Aktion"),
				ipr.GetNullableInt("Parameter"),
				ipr.GetNullableDouble("Wert"));
		}

		public virtual ErgebnisEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual ErgebnisEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual ErgebnisEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual ErgebnisEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual List<ErgebnisEntity> FindByAktion(int? aktion)
		{
			return FindByAktion(DefaultDBEnvironment.Database, aktion);
		}

		public virtual List<ErgebnisEntity> FindByAktion(Database database, int? aktion)
		{
			return FindByField(database, "Aktion", aktion);
		}
	}
}
