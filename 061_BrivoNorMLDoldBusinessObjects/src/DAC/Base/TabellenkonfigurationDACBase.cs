using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Tabellenkonfiguration (entity TabellenkonfigurationEntity).
	/// </summary>
	public abstract class TabellenkonfigurationDACBase : BusinessObjectDAC<TabellenkonfigurationEntity>
	{
		public TabellenkonfigurationDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TabellenkonfigurationEntity createObject(IPReader ipr)
		{
			return new TabellenkonfigurationEntity(true, ipr.Database,
				ipr.GetInt("ID"));
		}

		public virtual TabellenkonfigurationEntity FindByID(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TabellenkonfigurationEntity FindByID(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}

		public virtual TabellenkonfigurationEntity FindByPrimaryKey(int iD)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, iD);
		}

		public virtual TabellenkonfigurationEntity FindByPrimaryKey(Database database, int iD)
		{
			return FindBySinglePrimaryKey(database, iD);
		}
	}
}
