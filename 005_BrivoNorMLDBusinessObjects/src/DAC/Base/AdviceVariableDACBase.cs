/*
 * Maps Mld.AdviceVariable rows to AdviceVariableEntity and finds them by their Guid key, either in
 * a given Database or in DefaultDBEnvironment.Database. Lookups by other columns, such as
 * FindByName, live in the derived AdviceVariableDAC.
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
	/// Base DAC for the table Mld.AdviceVariable (entity AdviceVariableEntity).
	/// </summary>
	public abstract class AdviceVariableDACBase : BusinessObjectDAC<AdviceVariableEntity>
	{
		public AdviceVariableDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override AdviceVariableEntity createObject(IPReader ipr)
		{
			// Passes eleven arguments in constructor order: true, the reader's Database, the key,
			// two name columns, the nullable decimal DefaultValue, the deleted flag and the four
			// audit columns.
			return new AdviceVariableEntity(true, ipr.Database,
				ipr.GetGuid("AdviceVariableID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetNullableDecimal("DefaultValue"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual AdviceVariableEntity FindByAdviceVariableID(Guid adviceVariableID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceVariableID);
		}

		public virtual AdviceVariableEntity FindByAdviceVariableID(Database database, Guid adviceVariableID)
		{
			return FindBySinglePrimaryKey(database, adviceVariableID);
		}

		/// <summary>
		/// Runs the same query as FindByAdviceVariableID. Both overload pairs call
		/// FindBySinglePrimaryKey directly rather than calling each other.
		/// </summary>
		public virtual AdviceVariableEntity FindByPrimaryKey(Guid adviceVariableID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, adviceVariableID);
		}

		public virtual AdviceVariableEntity FindByPrimaryKey(Database database, Guid adviceVariableID)
		{
			return FindBySinglePrimaryKey(database, adviceVariableID);
		}
	}
}
