/*
 * Supplies the execution type entity's constructors, each forwarding its arguments to
 * ExecutionTypeEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.ExecutionType. Own logic goes here; ExecutionTypeEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class ExecutionTypeEntity : ExecutionTypeEntityBase
	{
		public ExecutionTypeEntity() : base()
		{
		}

		public ExecutionTypeEntity(Database database) : base(database)
		{
		}

		public ExecutionTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The key is a short, the same underlying type as the ExecutionType enum that
		/// CurrentExecutionType casts it to, so for example ID 2 reads as Stato.
		/// </summary>
		public ExecutionTypeEntity(Database database, short executionTypeID, string name, string name_en, string name_fr, string name_it)
			: base(database, executionTypeID, name, name_en, name_fr, name_it)
		{
		}

		/// <summary>
		/// Differs from the previous constructor only by the loadingFromDatabase flag passed on to
		/// the base.
		/// </summary>
		public ExecutionTypeEntity(bool loadingFromDatabase, Database database, short executionTypeID, string name, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database, executionTypeID, name, name_en, name_fr, name_it)
		{
		}

		public ExecutionTypeEntity(MldBaseEntity _executionType) : base(_executionType)
		{
		}
	}
}
