/*
 * Entity for an advice variable, holding a name in two languages and an optional decimal default
 * value. The partial class forwards every constructor to AdviceVariableEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.AdviceVariable. Own logic goes here; AdviceVariableEntityBase holds the generated part.
	/// </summary>
	public partial class AdviceVariableEntity : AdviceVariableEntityBase
	{
		public AdviceVariableEntity() : base()
		{
		}

		public AdviceVariableEntity(Database database) : base(database)
		{
		}

		public AdviceVariableEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// defaultValue is nullable, so a variable can be stored without a default.
		/// AdviceVariableValueEntity refers to a variable through its adviceVariableID.
		/// </summary>
		public AdviceVariableEntity(Database database, Guid adviceVariableID, string name, string name_en, decimal? defaultValue, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, adviceVariableID, name, name_en, defaultValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same columns as above, plus the loadingFromDatabase flag for the base.
		/// </summary>
		public AdviceVariableEntity(bool loadingFromDatabase, Database database, Guid adviceVariableID, string name, string name_en, decimal? defaultValue, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, adviceVariableID, name, name_en, defaultValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Builds from another entity through the base copy constructor.
		/// </summary>
		public AdviceVariableEntity(MldBaseEntity _adviceVariable) : base(_adviceVariable)
		{
		}
	}
}
