/*
 * Maps Mld.Action rows to ActionEntity and adds typed lookups on top of BusinessObjectDAC.
 * createObject reads one row through IPReader, the key finders call FindBySinglePrimaryKey, and
 * each foreign-key finder calls FindByField with its column name. Each finder comes as a pair, one
 * taking an explicit Database and one passing DefaultDBEnvironment.Database. For the foreign-key
 * finders the default-database overload calls the virtual Database overload, so overriding that
 * overload changes both.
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
	/// Base DAC for the table Mld.Action (entity ActionEntity).
	/// </summary>
	public abstract class ActionDACBase : BusinessObjectDAC<ActionEntity>
	{
		public ActionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ActionEntity createObject(IPReader ipr)
		{
			// Passes true and ipr.Database first, then 22 column values in constructor order.
			// ActionID, the audit user IDs and the timestamps use non-nullable readers, while the
			// link columns and the indicator limits use nullable ones. Adding a column means
			// inserting its reader at the matching constructor position.
			return new ActionEntity(true, ipr.Database,
				ipr.GetGuid("ActionID"),
				ipr.GetNullableShort("JumpTypeID"),
				ipr.GetNullableShort("ExecutionTypeID"),
				ipr.GetNullableGuid("DefaultForControlParameterID"),
				ipr.GetNullableGuid("DefaultForPower1ParameterID"),
				ipr.GetNullableGuid("DefaultForPower2ParameterID"),
				ipr.GetNullableGuid("DiagnosticTypeID"),
				ipr.GetString("Name"),
				ipr.GetString("Name_en"),
				ipr.GetString("Name_fr"),
				ipr.GetString("Name_it"),
				ipr.GetString("Formula"),
				ipr.GetBlob("Picture"),
				ipr.GetNullableInt("IndicatorPanelMinVal"),
				ipr.GetNullableInt("IndicatorPanelMaxVal"),
				ipr.GetString("IndicatorPanelUnit"),
				ipr.GetNullableInt("NumOfActionsToDo"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual ActionEntity FindByActionID(Guid actionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, actionID);
		}

		public virtual ActionEntity FindByActionID(Database database, Guid actionID)
		{
			return FindBySinglePrimaryKey(database, actionID);
		}

		/// <summary>
		/// Runs the same query as FindByActionID. Both pairs call FindBySinglePrimaryKey directly
		/// rather than each other, so overriding one pair does not change the other.
		/// </summary>
		public virtual ActionEntity FindByPrimaryKey(Guid actionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, actionID);
		}

		public virtual ActionEntity FindByPrimaryKey(Database database, Guid actionID)
		{
			return FindBySinglePrimaryKey(database, actionID);
		}

		/// <summary>
		/// The argument is short? to match the nullable JumpTypeID column, and null is passed
		/// unchanged to FindByField as the value to match.
		/// </summary>
		public virtual List<ActionEntity> FindByJumpTypeID(short? jumpTypeID)
		{
			return FindByJumpTypeID(DefaultDBEnvironment.Database, jumpTypeID);
		}

		public virtual List<ActionEntity> FindByJumpTypeID(Database database, short? jumpTypeID)
		{
			return FindByField(database, "JumpTypeID", jumpTypeID);
		}

		public virtual List<ActionEntity> FindByExecutionTypeID(short? executionTypeID)
		{
			return FindByExecutionTypeID(DefaultDBEnvironment.Database, executionTypeID);
		}

		public virtual List<ActionEntity> FindByExecutionTypeID(Database database, short? executionTypeID)
		{
			return FindByField(database, "ExecutionTypeID", executionTypeID);
		}

		/// <summary>
		/// The three DefaultFor finders differ only in their column name. That name is a string
		/// literal, so the compiler does not check it against the table.
		/// </summary>
		public virtual List<ActionEntity> FindByDefaultForControlParameterID(Guid? defaultForControlParameterID)
		{
			return FindByDefaultForControlParameterID(DefaultDBEnvironment.Database, defaultForControlParameterID);
		}

		public virtual List<ActionEntity> FindByDefaultForControlParameterID(Database database, Guid? defaultForControlParameterID)
		{
			return FindByField(database, "DefaultForControlParameterID", defaultForControlParameterID);
		}

		public virtual List<ActionEntity> FindByDefaultForPower1ParameterID(Guid? defaultForPower1ParameterID)
		{
			return FindByDefaultForPower1ParameterID(DefaultDBEnvironment.Database, defaultForPower1ParameterID);
		}

		public virtual List<ActionEntity> FindByDefaultForPower1ParameterID(Database database, Guid? defaultForPower1ParameterID)
		{
			return FindByField(database, "DefaultForPower1ParameterID", defaultForPower1ParameterID);
		}

		public virtual List<ActionEntity> FindByDefaultForPower2ParameterID(Guid? defaultForPower2ParameterID)
		{
			return FindByDefaultForPower2ParameterID(DefaultDBEnvironment.Database, defaultForPower2ParameterID);
		}

		public virtual List<ActionEntity> FindByDefaultForPower2ParameterID(Database database, Guid? defaultForPower2ParameterID)
		{
			return FindByField(database, "DefaultForPower2ParameterID", defaultForPower2ParameterID);
		}

		public virtual List<ActionEntity> FindByDiagnosticTypeID(Guid? diagnosticTypeID)
		{
			return FindByDiagnosticTypeID(DefaultDBEnvironment.Database, diagnosticTypeID);
		}

		public virtual List<ActionEntity> FindByDiagnosticTypeID(Database database, Guid? diagnosticTypeID)
		{
			return FindByField(database, "DiagnosticTypeID", diagnosticTypeID);
		}
	}
}
