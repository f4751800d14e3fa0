using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.JumpType (entity JumpTypeEntity).
	/// </summary>
	public abstract class JumpTypeDACBase : BusinessObjectDAC<JumpTypeEntity>
	{
		public JumpTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override JumpTypeEntity createObject(IPReader ipr)
		{
			return new JumpTypeEntity(true, ipr.Database,
				ipr.GetShort("JumpTypeID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"));
		}

		public virtual JumpTypeEntity FindByJumpTypeID(short jumpTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpTypeID);
		}

		public virtual JumpTypeEntity FindByJumpTypeID(Database database, short jumpTypeID)
		{
			return FindBySinglePrimaryKey(database, jumpTypeID);
		}

		public virtual JumpTypeEntity FindByPrimaryKey(short jumpTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, jumpTypeID);
		}

		public virtual JumpTypeEntity FindByPrimaryKey(Database database, short jumpTypeID)
		{
			return FindBySinglePrimaryKey(database, jumpTypeID);
		}
	}
}
