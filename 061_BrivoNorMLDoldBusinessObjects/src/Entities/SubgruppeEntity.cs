/*
 * Subclass of SubgruppeEntityBase whose constructors pass everything unchanged to the base.
 * [Serializable] is repeated because the attribute is not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table subgruppe. Own logic goes here; SubgruppeEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class SubgruppeEntity : SubgruppeEntityBase
	{
		public SubgruppeEntity() : base()
		{
		}

		public SubgruppeEntity(Database database) : base(database)
		{
		}

		public SubgruppeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public SubgruppeEntity(Database database, int id, int? gruppe_id, string name)
			: base(database, id, gruppe_id, name)
		{
		}

		public SubgruppeEntity(bool loadingFromDatabase, Database database, int id, int? gruppe_id, string name)
			: base(loadingFromDatabase, database, id, gruppe_id, name)
		{
		}

		/// <summary>
		/// The copy source is typed SubgruppeEntityBase rather than AbstractBusinessObject, so only
		/// that base type or its subclasses can be passed.
		/// </summary>
		public SubgruppeEntity(SubgruppeEntityBase _subgruppe) : base(_subgruppe)
		{
		}
	}
}
