/*
 * Maps Mld.AdviceVariableValue rows, which tie an advice variable and a jump configuration to a
 * decimal value, to AdviceVariableValueEntity. It offers key lookups plus list lookups by either
 * of the two link columns. Each list finder without a Database forwards to its Database overload
 * with DefaultDBEnvironment.Database, and that overload calls FindByField.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.AdviceVariableValue (entity AdviceVariableValueEntity).
	/// </summary>
	public abstract class AdviceVariableValueDACBase : BusinessObjectDAC<AdviceVariableValueEntity>
	{
		public AdviceVariableValueDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AdviceVariableValueEntity createObject(IPReader ipr)
		{
			// Reads both link columns and Value with nullable readers, so a row may lack any of
			// them. The argument order must match the entity constructor.
			return new AdviceVariableValueEntity(true, ipr.Database,
				ipr.GetGuid("AdviceVariableValueID"),
				ipr.GetNullableGuid("AdviceVariableID"),
				ipr.GetNullableGuid("JumpConfigurationID"),
				ipr.GetNullableDecimal("Value"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual AdviceVariableValueEntity FindByAdviceVariableValueID(Guid adviceVariableValueID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceVariableValueID);
		}

		public virtual AdviceVariableValueEntity FindByAdviceVariableValueID(Database database, Guid adviceVariableValueID)
		{
			return FindBySinglePrimaryKey(database, adviceVariableValueID);
		}

		public virtual AdviceVariableValueEntity FindByPrimaryKey(Guid adviceVariableValueID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceVariableValueID);
		}

		public virtual AdviceVariableValueEntity FindByPrimaryKey(Database database, Guid adviceVariableValueID)
		{
			return FindBySinglePrimaryKey(database, adviceVariableValueID);
		}

		/// <summary>
		/// Returns a list because AdviceVariableID is not the key, so several rows can carry the
		/// same variable.
		/// </summary>
		public virtual List<AdviceVariableValueEntity> FindByAdviceVariableID(Guid? adviceVariableID)
		{
			return FindByAdviceVariableID(DefaultDBEnvironment.Database, adviceVariableID);
		}

		public virtual List<AdviceVariableValueEntity> FindByAdviceVariableID(Database database, Guid? adviceVariableID)
		{
			return FindByField(database, "AdviceVariableID", adviceVariableID);
		}

		/// <summary>
		/// No finder here matches both link columns at once. To get one variable's value for one
		/// configuration, filter this list by AdviceVariableID.
		/// </summary>
		public virtual List<AdviceVariableValueEntity> FindByJumpConfigurationID(Guid? jumpConfigurationID)
		{
			return FindByJumpConfigurationID(DefaultDBEnvironment.Database, jumpConfigurationID);
		}

		public virtual List<AdviceVariableValueEntity> FindByJumpConfigurationID(Database database, Guid? jumpConfigurationID)
		{
			return FindByField(database, "JumpConfigurationID", jumpConfigurationID);
		}
	}
}
