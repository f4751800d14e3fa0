/*
 * Represents an execution with a name and a description plus the deletion flag and audit stamps.
 * Categories reach executions through CategoryExecutionEntity rows. Every constructor only passes
 * its arguments on to ExecutionEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Trt.Execution. Own logic goes here; ExecutionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class ExecutionEntity : ExecutionEntityBase
	{
		public ExecutionEntity() : base()
		{
		}

		public ExecutionEntity(Database database) : base(database)
		{
		}

		public ExecutionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// name precedes description, and both are strings; the compiler does not catch them
		/// swapped.
		/// </summary>
		public ExecutionEntity(Database database, Guid executionID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, executionID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Adds the loadingFromDatabase flag in front and forwards it untouched to the base.
		/// </summary>
		public ExecutionEntity(bool loadingFromDatabase, Database database, Guid executionID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, executionID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from another TrtBaseEntity; the base decides which values carry over.
		/// </summary>
		public ExecutionEntity(TrtBaseEntity _execution) : base(_execution)
		{
		}
	}
}
