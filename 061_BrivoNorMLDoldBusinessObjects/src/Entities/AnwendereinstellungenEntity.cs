/*
 * Entity for Anwendereinstellungen rows whose constructors all pass straight through to
 * AnwendereinstellungenEntityBase and add no logic of their own.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Anwendereinstellungen. Own logic goes here; AnwendereinstellungenEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AnwendereinstellungenEntity : AnwendereinstellungenEntityBase
	{
		public AnwendereinstellungenEntity() : base()
		{
		}

		public AnwendereinstellungenEntity(Database database) : base(database)
		{
		}

		public AnwendereinstellungenEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Unlike the other entities here, the key iD is an int? and may be null, as may wert;
		/// beschreibung is a plain string.
		/// </summary>
		public AnwendereinstellungenEntity(Database database, int? iD, int? wert, string beschreibung)
			: base(database, iD, wert, beschreibung)
		{
		}

		public AnwendereinstellungenEntity(bool loadingFromDatabase, Database database, int? iD, int? wert, string beschreibung)
			: base(loadingFromDatabase, database, iD, wert, beschreibung)
		{
		}

		/// <summary>
		/// Copy constructor taking any AbstractBusinessObject; the base decides what is copied.
		/// </summary>
		public AnwendereinstellungenEntity(AbstractBusinessObject _anwendereinstellungen) : base(_anwendereinstellungen)
		{
		}
	}
}
