/*
 * Supplies the guidance entity's constructors, forwarding everything to GuidanceEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Guidance. Own logic goes here; GuidanceEntityBase holds the generated part.
	/// </summary>
	public partial class GuidanceEntity : GuidanceEntityBase
	{
		public GuidanceEntity() : base()
		{
		}

		public GuidanceEntity(Database database) : base(database)
		{
		}

		public GuidanceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Besides its own Guid key, a guidance row carries the Guid of its action, an int language
		/// ID, and both name and description in four language columns each.
		/// </summary>
		public GuidanceEntity(Database database, Guid guidanceID, Guid actionID, int languageID, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it)
			: base(database, guidanceID, actionID, languageID, name, name_en, name_fr, name_it, description, description_en, description_fr, description_it)
		{
		}

		/// <summary>
		/// The same column list plus the loadingFromDatabase flag, which is passed straight to the
		/// base constructor.
		/// </summary>
		public GuidanceEntity(bool loadingFromDatabase, Database database, Guid guidanceID, Guid actionID, int languageID, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it)
			: base(loadingFromDatabase, database, guidanceID, actionID, languageID, name, name_en, name_fr, name_it, description, description_en, description_fr, description_it)
		{
		}

		/// <summary>
		/// Builds a guidance entity from another MldBaseEntity through the base constructor.
		/// </summary>
		public GuidanceEntity(MldBaseEntity _guidance) : base(_guidance)
		{
		}
	}
}
