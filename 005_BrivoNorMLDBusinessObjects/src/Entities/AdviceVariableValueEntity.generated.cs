/*
 * Entity for a value of an advice variable within a jump configuration. It holds the variable key,
 * the configuration key and a decimal value, and the constructors forward to
 * AdviceVariableValueEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.AdviceVariableValue. Own logic goes here; AdviceVariableValueEntityBase holds the generated part.
	/// </summary>
	public partial class AdviceVariableValueEntity : AdviceVariableValueEntityBase
	{
		public AdviceVariableValueEntity() : base()
		{
		}

		public AdviceVariableValueEntity(Database database) : base(database)
		{
		}

		public AdviceVariableValueEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// adviceVariableID, jumpConfigurationID and value are all nullable, so the signature
		/// allows a row that is not yet tied to a variable or a configuration.
		/// </summary>
		public AdviceVariableValueEntity(Database database, Guid adviceVariableValueID, Guid? adviceVariableID, Guid? jumpConfigurationID, decimal? value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, adviceVariableValueID, adviceVariableID, jumpConfigurationID, value, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Same columns, plus the loadingFromDatabase flag passed on to the base.
		/// </summary>
		public AdviceVariableValueEntity(bool loadingFromDatabase, Database database, Guid adviceVariableValueID, Guid? adviceVariableID, Guid? jumpConfigurationID, decimal? value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, adviceVariableValueID, adviceVariableID, jumpConfigurationID, value, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
		}

		/// <summary>
		/// Copy constructor, handled entirely by the base.
		/// </summary>
		public AdviceVariableValueEntity(MldBaseEntity _adviceVariableValue) : base(_adviceVariableValue)
		{
		}
	}
}
