/*
 * Entity for a row linking an advice to a set of jump configuration settings. It is not partial,
 * so this class is its only own part, and each constructor forwards to
 * AdviceJumpConfigurationSettingsEntityBase. Serializable is set here as on ActionEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.AdviceJumpConfigurationSettings. Own logic goes here; AdviceJumpConfigurationSettingsEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AdviceJumpConfigurationSettingsEntity : AdviceJumpConfigurationSettingsEntityBase
	{
		/// <summary>
		/// Parameterless form, forwarded as is to the base.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntity() : base()
		{
		}

		public AdviceJumpConfigurationSettingsEntity(Database database) : base(database)
		{
		}

		public AdviceJumpConfigurationSettingsEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes the row key, the two linked keys adviceID and jumpConfigurationSettingsID, the
		/// deletion flag and the four audit fields.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntity(Database database, Guid adviceJumpConfigurationSettingsID, Guid adviceID, Guid jumpConfigurationSettingsID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, adviceJumpConfigurationSettingsID, adviceID, jumpConfigurationSettingsID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same as above, with the loadingFromDatabase flag passed on to the base.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntity(bool loadingFromDatabase, Database database, Guid adviceJumpConfigurationSettingsID, Guid adviceID, Guid jumpConfigurationSettingsID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, adviceJumpConfigurationSettingsID, adviceID, jumpConfigurationSettingsID, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Copy constructor, handled entirely by the base.
		/// </summary>
		public AdviceJumpConfigurationSettingsEntity(MldBaseEntity _adviceJumpConfigurationSettings) : base(_adviceJumpConfigurationSettings)
		{
		}
	}
}
