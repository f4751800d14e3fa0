/*
 * Gives the partial JumpConfigurationSettingsEntity the usual six constructor shapes, each
 * forwarding its arguments unchanged to JumpConfigurationSettingsEntityBase. Unlike
 * JumpConfigurationEntity, this declaration carries no Serializable attribute.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.JumpConfigurationSettings. Own logic goes here; JumpConfigurationSettingsEntityBase holds the generated part.
	/// </summary>
	public partial class JumpConfigurationSettingsEntity : JumpConfigurationSettingsEntityBase
	{
		public JumpConfigurationSettingsEntity() : base()
		{
		}

		public JumpConfigurationSettingsEntity(Database database) : base(database)
		{
		}

		public JumpConfigurationSettingsEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// name and name_en are both strings, and the audit values alternate DateTime and Guid.
		/// Swapping the two names still compiles but stores each text under the other property, so
		/// keep the base constructor's order.
		/// </summary>
		public JumpConfigurationSettingsEntity(Database database, Guid jumpConfigurationSettingsID, string name, string name_en, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, jumpConfigurationSettingsID, name, name_en, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public JumpConfigurationSettingsEntity(bool loadingFromDatabase, Database database, Guid jumpConfigurationSettingsID, string name, string name_en, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, jumpConfigurationSettingsID, name, name_en, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// The argument is typed as MldBaseEntity, so the compiler accepts any entity here; the
		/// base decides what is copied.
		/// </summary>
		public JumpConfigurationSettingsEntity(MldBaseEntity _jumpConfigurationSettings) : base(_jumpConfigurationSettings)
		{
		}
	}
}
