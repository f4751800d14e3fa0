/*
 * Jump entity with no logic of its own. Its constructors build an empty jump, bind one to a
 * database, fill in the ID, name and title, or start from another TrtBaseEntity, and each passes
 * its arguments unchanged to JumpEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table SkiJumping.Jump. Own logic goes here; JumpEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class JumpEntity : JumpEntityBase
	{
		public JumpEntity() : base()
		{
		}

		public JumpEntity(Database database) : base(database)
		{
		}

		public JumpEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public JumpEntity(Database database, Guid jumpID, string name, string title)
			: base(database, jumpID, name, title)
		{
		}

		public JumpEntity(bool loadingFromDatabase, Database database, Guid jumpID, string name, string title)
			: base(loadingFromDatabase, database, jumpID, name, title)
		{
		}

		/// <summary>
		/// Builds a jump from any TrtBaseEntity; the base constructor decides what it copies.
		/// </summary>
		public JumpEntity(TrtBaseEntity _jump) : base(_jump)
		{
		}
	}
}
