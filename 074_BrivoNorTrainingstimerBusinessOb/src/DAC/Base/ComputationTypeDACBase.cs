using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.ComputationType (entity ComputationTypeEntity).
	/// </summary>
	public abstract class ComputationTypeDACBase : BusinessObjectDAC<ComputationTypeEntity>
	{
		public ComputationTypeDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ComputationTypeEntity createObject(IPReader ipr)
		{
			return new ComputationTypeEntity(true, ipr.Database,
				ipr.GetInt("ComputationTypeID"),
				ipr.GetString("Name"),
				ipr.GetString("Shortcut"));
		}

		public virtual ComputationTypeEntity FindByComputationTypeID(int computationTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, computationTypeID);
		}

		public virtual ComputationTypeEntity FindByComputationTypeID(Database database, int computationTypeID)
		{
			return FindBySinglePrimaryKey(database, computationTypeID);
		}

		public virtual ComputationTypeEntity FindByPrimaryKey(int computationTypeID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, computationTypeID);
		}

		public virtual ComputationTypeEntity FindByPrimaryKey(Database database, int computationTypeID)
		{
			return FindBySinglePrimaryKey(database, computationTypeID);
		}
	}
}
