using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.ParameterUnit (entity ParameterUnitEntity).
	/// </summary>
	public abstract class ParameterUnitDACBase : BusinessObjectDAC<ParameterUnitEntity>
	{
		public ParameterUnitDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ParameterUnitEntity createObject(IPReader ipr)
		{
			return new ParameterUnitEntity(true, ipr.Database,
				ipr.GetShort("ParameterUnitID"),
				ipr.GetString("Name"));
		}

		public virtual ParameterUnitEntity FindByParameterUnitID(short parameterUnitID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterUnitID);
		}

		public virtual ParameterUnitEntity FindByParameterUnitID(Database database, short parameterUnitID)
		{
			return FindBySinglePrimaryKey(database, parameterUnitID);
		}

		public virtual ParameterUnitEntity FindByPrimaryKey(short parameterUnitID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, parameterUnitID);
		}

		public virtual ParameterUnitEntity FindByPrimaryKey(Database database, short parameterUnitID)
		{
			return FindBySinglePrimaryKey(database, parameterUnitID);
		}
	}
}
