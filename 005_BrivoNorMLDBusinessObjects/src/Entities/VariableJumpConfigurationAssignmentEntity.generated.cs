/*
 * Entity for a row that assigns an advice variable to a jump configuration settings record, with a
 * soft-delete flag and created and changed audit fields. Its constructors only pass their
 * arguments on to VariableJumpConfigurationAssignmentEntityBase. None of them is parameterless, so
 * an instance starts from a Database or from an existing MldBaseEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.VariableJumpConfigurationAssignment. Own logic goes here; VariableJumpConfigurationAssignmentEntityBase holds the generated part.
	/// </summary>
	public partial class VariableJumpConfigurationAssignmentEntity : VariableJumpConfigurationAssignmentEntityBase
	{
		public VariableJumpConfigurationAssignmentEntity(Database database) : base(database)
		{
		}

		public VariableJumpConfigurationAssignmentEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Every argument after the Database is a non-nullable value type. The row key,
		/// jumpConfigurationSettingsID, adviceVariableID, objectIsDeleted, and both user IDs and
		/// timestamps must all be supplied.
		/// </summary>
		public VariableJumpConfigurationAssignmentEntity(Database database, Guid variableJumpConfigurationAssignmentID, Guid jumpConfigurationSettingsID, Guid adviceVariableID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, variableJumpConfigurationAssignmentID, jumpConfigurationSettingsID, adviceVariableID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Takes the same columns, preceded by the loadingFromDatabase flag, which is handed on to
		/// the base constructor.
		/// </summary>
		public VariableJumpConfigurationAssignmentEntity(bool loadingFromDatabase, Database database, Guid variableJumpConfigurationAssignmentID, Guid jumpConfigurationSettingsID, Guid adviceVariableID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, variableJumpConfigurationAssignmentID, jumpConfigurationSettingsID, adviceVariableID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public VariableJumpConfigurationAssignmentEntity(MldBaseEntity _variableJumpConfigurationAssignment) : base(_variableJumpConfigurationAssignment)
		{
		}
	}
}
