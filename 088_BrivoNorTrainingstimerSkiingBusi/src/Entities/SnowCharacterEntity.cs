/*
 * Declares the SnowCharacter lookup entity, and each of its five constructors forwards its
 * arguments unchanged to SnowCharacterEntityBase, so all behaviour comes from that base.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Skiing.SnowCharacter. Own logic goes here; SnowCharacterEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class SnowCharacterEntity : SnowCharacterEntityBase
	{
		public SnowCharacterEntity() : base()
		{
		}

		public SnowCharacterEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Flag-only form: loadingFromDatabase and the database go to the base, and no field values
		/// are set here.
		/// </summary>
		public SnowCharacterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public SnowCharacterEntity(Database database, Guid snowCharacterID, string name, string title)
			: base(database, snowCharacterID, name, title)
		{
		}

		/// <summary>
		/// Combines the flag with ID, name and title, all forwarded in the same order as received.
		/// </summary>
		public SnowCharacterEntity(bool loadingFromDatabase, Database database, Guid snowCharacterID, string name, string title)
			: base(loadingFromDatabase, database, snowCharacterID, name, title)
		{
		}

		public SnowCharacterEntity(TrtBaseEntity _snowCharacter) : base(_snowCharacter)
		{
		}
	}
}
