/*
 * Builds VariableJumpConfigurationAssignmentEntity objects from
 * Mld.VariableJumpConfigurationAssignment rows. Each row pairs a JumpConfigurationSettingsID with
 * an AdviceVariableID and carries a deletion flag and audit stamps. Single rows are found by their
 * own key through FindBySinglePrimaryKey. Lists are found by either of the two linked IDs through
 * FindByField. Each list finder without a database argument forwards to its virtual overload that
 * takes one, using DefaultDBEnvironment.Database.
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
	/// Base DAC for the table Mld.VariableJumpConfigurationAssignment (entity VariableJumpConfigurationAssignmentEntity).
	/// </summary>
	public abstract class VariableJumpConfigurationAssignmentDACBase : BusinessObjectDAC<VariableJumpConfigurationAssignmentEntity>
	{
		/// <summary>
		/// The flag is passed unchanged to BusinessObjectDAC.
		/// </summary>
		public VariableJumpConfigurationAssignmentDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override VariableJumpConfigurationAssignmentEntity createObject(IPReader ipr)
		{
			// JumpConfigurationSettingsID and AdviceVariableID are adjacent non-nullable Guids.
			// Swapping them compiles but reverses the pairing, and the same risk applies to the
			// two audit user IDs. ObjectIsDeleted is read into the entity, but no finder in this
			// class filters on it.
			return new VariableJumpConfigurationAssignmentEntity(true, ipr.Database,
				ipr.GetGuid("VariableJumpConfigurationAssignmentID"),
				ipr.GetGuid("JumpConfigurationSettingsID"),
				ipr.GetGuid("AdviceVariableID"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual VariableJumpConfigurationAssignmentEntity FindByVariableJumpConfigurationAssignmentID(Guid variableJumpConfigurationAssignmentID)
		{
			// Makes the same call as FindByPrimaryKey(Guid). Each overload calls
			// FindBySinglePrimaryKey on its own, so an override on one name does not change the
			// others.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, variableJumpConfigurationAssignmentID);
		}

		public virtual VariableJumpConfigurationAssignmentEntity FindByVariableJumpConfigurationAssignmentID(Database database, Guid variableJumpConfigurationAssignmentID)
		{
			return FindBySinglePrimaryKey(database, variableJumpConfigurationAssignmentID);
		}

		public virtual VariableJumpConfigurationAssignmentEntity FindByPrimaryKey(Guid variableJumpConfigurationAssignmentID)
		{
			// The default-database form: it uses DefaultDBEnvironment.Database, the same source
			// every parameterless-database overload here uses.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, variableJumpConfigurationAssignmentID);
		}

		public virtual VariableJumpConfigurationAssignmentEntity FindByPrimaryKey(Database database, Guid variableJumpConfigurationAssignmentID)
		{
			return FindBySinglePrimaryKey(database, variableJumpConfigurationAssignmentID);
		}

		/// <summary>
		/// Goes through the virtual two-argument overload, so overriding that one also changes this
		/// call.
		/// </summary>
		public virtual List<VariableJumpConfigurationAssignmentEntity> FindByJumpConfigurationSettingsID(Guid jumpConfigurationSettingsID)
		{
			return FindByJumpConfigurationSettingsID(DefaultDBEnvironment.Database, jumpConfigurationSettingsID);
		}

		public virtual List<VariableJumpConfigurationAssignmentEntity> FindByJumpConfigurationSettingsID(Database database, Guid jumpConfigurationSettingsID)
		{
			// The literal must match the table's column name. The compiler cannot catch a
			// mismatch, which shows only when the query runs.
			return FindByField(database, "JumpConfigurationSettingsID", jumpConfigurationSettingsID);
		}

		public virtual List<VariableJumpConfigurationAssignmentEntity> FindByAdviceVariableID(Guid adviceVariableID)
		{
			// Same forwarding as FindByJumpConfigurationSettingsID, so one override of the
			// database overload covers both.
			return FindByAdviceVariableID(DefaultDBEnvironment.Database, adviceVariableID);
		}

		public virtual List<VariableJumpConfigurationAssignmentEntity> FindByAdviceVariableID(Database database, Guid adviceVariableID)
		{
			// Filters on AdviceVariableID with the same FindByField call. The lists from the two
			// link finders differ only in which column is matched.
			return FindByField(database, "AdviceVariableID", adviceVariableID);
		}
	}
}
