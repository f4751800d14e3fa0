/*
 * Entity for the Aktionsformen table that only forwards its constructors to
 * AktionsformenEntityBase: empty, with a Database, with a loadingFromDatabase flag, with ID and
 * the four name_ columns, or from another business object.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Aktionsformen. Own logic goes here; AktionsformenEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AktionsformenEntity : AktionsformenEntityBase
	{
		public AktionsformenEntity() : base()
		{
		}

		public AktionsformenEntity(Database database) : base(database)
		{
		}

		public AktionsformenEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AktionsformenEntity(Database database, int iD, string name_de, string name_en, string name_fr, string name_it)
			: base(database, iD, name_de, name_en, name_fr, name_it)
		{
		}

		/// <summary>
		/// Same value constructor, with the loadingFromDatabase flag handed to the base as well.
		/// </summary>
		public AktionsformenEntity(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database, iD, name_de, name_en, name_fr, name_it)
		{
		}

		/// <summary>
		/// Accepts any AbstractBusinessObject; how it is copied is up to the base.
		/// </summary>
		public AktionsformenEntity(AbstractBusinessObject _aktionsformen) : base(_aktionsformen)
		{
		}
	}
}
