/*
 * Constructors for the partial LanguageEntity, each passing its arguments straight to
 * LanguageEntityBase without adding checks or state. Its keys are int, where most other entities
 * here use Guid keys.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Language. Own logic goes here; LanguageEntityBase holds the generated part.
	/// </summary>
	public partial class LanguageEntity : LanguageEntityBase
	{
		public LanguageEntity() : base()
		{
		}

		public LanguageEntity(Database database) : base(database)
		{
		}

		public LanguageEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// languageID and cfgLanguageID are both int, and name and title are both strings, so
		/// exchanging either pair still compiles; keep the order of LanguageEntityBase.
		/// </summary>
		public LanguageEntity(Database database, int languageID, int cfgLanguageID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, languageID, cfgLanguageID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		public LanguageEntity(bool loadingFromDatabase, Database database, int languageID, int cfgLanguageID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, languageID, cfgLanguageID, name, title, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Copy form taking any MldBaseEntity; LanguageEntityBase decides what is taken over.
		/// </summary>
		public LanguageEntity(MldBaseEntity _language) : base(_language)
		{
		}
	}
}
