/*
 * Entity for an advice row holding a name in four languages and a formula. The constructors only
 * forward to AdviceEntityBase, and LocalizedName in the other part of the class picks the name for
 * the interface language.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Advice. Own logic goes here; AdviceEntityBase holds the generated part.
	/// </summary>
	public partial class AdviceEntity : AdviceEntityBase
	{
		public AdviceEntity() : base()
		{
		}

		public AdviceEntity(Database database) : base(database)
		{
		}

		public AdviceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes every column of the row, audit fields included, in the parameter order of the base
		/// constructor.
		/// </summary>
		public AdviceEntity(Database database, Guid adviceID, string name, string name_en, string name_fr, string name_it, string formula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, adviceID, name, name_en, name_fr, name_it, formula, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same columns, plus the loadingFromDatabase flag handed to the base.
		/// </summary>
		public AdviceEntity(bool loadingFromDatabase, Database database, Guid adviceID, string name, string name_en, string name_fr, string name_it, string formula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, adviceID, name, name_en, name_fr, name_it, formula, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from another entity by way of the base copy constructor.
		/// </summary>
		public AdviceEntity(MldBaseEntity _advice) : base(_advice)
		{
		}
	}
}
