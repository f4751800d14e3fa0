/*
 * Entity for a row linking an advice to a parameter; it is serializable and not partial, and all
 * constructors forward to AdviceParameterEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.AdviceParameter. Own logic goes here; AdviceParameterEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AdviceParameterEntity : AdviceParameterEntityBase
	{
		public AdviceParameterEntity() : base()
		{
		}

		public AdviceParameterEntity(Database database) : base(database)
		{
		}

		public AdviceParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Only the row key and the two linked keys adviceID and parameterID; this signature has no
		/// audit fields.
		/// </summary>
		public AdviceParameterEntity(Database database, Guid adviceParameterID, Guid adviceID, Guid parameterID)
			: base(database, adviceParameterID, adviceID, parameterID)
		{
		}

		/// <summary>
		/// Same three keys, plus the loadingFromDatabase flag.
		/// </summary>
		public AdviceParameterEntity(bool loadingFromDatabase, Database database, Guid adviceParameterID, Guid adviceID, Guid parameterID)
			: base(loadingFromDatabase, database, adviceParameterID, adviceID, parameterID)
		{
		}

		public AdviceParameterEntity(MldBaseEntity _adviceParameter) : base(_adviceParameter)
		{
		}
	}
}
