/*
 * Subclass of VerletzungsdefinitionenEntityBase that only re-exposes its six constructors, each
 * passing its arguments unchanged to the base. [Serializable] is repeated because the attribute is
 * not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Verletzungsdefinitionen. Own logic goes here; VerletzungsdefinitionenEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class VerletzungsdefinitionenEntity : VerletzungsdefinitionenEntityBase
	{
		public VerletzungsdefinitionenEntity() : base()
		{
		}

		public VerletzungsdefinitionenEntity(Database database) : base(database)
		{
		}

		public VerletzungsdefinitionenEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// After iD come four name and beschreibung pairs, with no suffix, then _en, _fr and _it.
		/// Each name sits directly before its beschreibung. This order differs from
		/// Report_TexteEntity, so an argument list copied from there would put the values in the
		/// wrong places.
		/// </summary>
		public VerletzungsdefinitionenEntity(Database database, int iD, string name, string beschreibung, string name_en, string beschreibung_en, string name_fr, string beschreibung_fr, string name_it, string beschreibung_it)
			: base(database, iD, name, beschreibung, name_en, beschreibung_en, name_fr, beschreibung_fr, name_it, beschreibung_it)
		{
		}

		public VerletzungsdefinitionenEntity(bool loadingFromDatabase, Database database, int iD, string name, string beschreibung, string name_en, string beschreibung_en, string name_fr, string beschreibung_fr, string name_it, string beschreibung_it)
			: base(loadingFromDatabase, database, iD, name, beschreibung, name_en, beschreibung_en, name_fr, beschreibung_fr, name_it, beschreibung_it)
		{
		}

		/// <summary>
		/// The copy source is typed VerletzungsdefinitionenEntityBase, not AbstractBusinessObject.
		/// </summary>
		public VerletzungsdefinitionenEntity(VerletzungsdefinitionenEntityBase _verletzungsdefinitionen) : base(_verletzungsdefinitionen)
		{
		}
	}
}
