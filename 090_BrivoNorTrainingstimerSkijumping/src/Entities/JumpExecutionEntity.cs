/*
 * Jump execution entity with no state of its own. Every constructor hands its arguments unchanged
 * to JumpExecutionEntityBase, whether it starts empty, is bound to a database, is filled from its
 * column values or is built from another TrtBaseEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table SkiJumping.JumpExecution. Own logic goes here; JumpExecutionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class JumpExecutionEntity : JumpExecutionEntityBase
	{
		public JumpExecutionEntity() : base()
		{
		}

		public JumpExecutionEntity(Database database) : base(database)
		{
		}

		public JumpExecutionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Picture holds raw image bytes that ExecutionInfoForm decodes for its picture box. The
		/// sequence number is a byte, so it ranges from 0 to 255.
		/// </summary>
		public JumpExecutionEntity(Database database, Guid jumpExecutionID, string name, string title, byte[] picture, byte sequernceNumber)
			: base(database, jumpExecutionID, name, title, picture, sequernceNumber)
		{
		}

		public JumpExecutionEntity(bool loadingFromDatabase, Database database, Guid jumpExecutionID, string name, string title, byte[] picture, byte sequernceNumber)
			: base(loadingFromDatabase, database, jumpExecutionID, name, title, picture, sequernceNumber)
		{
		}

		/// <summary>
		/// Built from any TrtBaseEntity; the base constructor decides which values are taken over.
		/// </summary>
		public JumpExecutionEntity(TrtBaseEntity _jumpExecution) : base(_jumpExecution)
		{
		}
	}
}
