/*
 * Subclass of Report_TexteEntityBase that only re-exposes its six constructors, each forwarding
 * its arguments unchanged to the base. [Serializable] is needed on this type itself because the
 * attribute is not inherited.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Report_Texte. Own logic goes here; Report_TexteEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class Report_TexteEntity : Report_TexteEntityBase
	{
		public Report_TexteEntity() : base()
		{
		}

		public Report_TexteEntity(Database database) : base(database)
		{
		}

		public Report_TexteEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// iD is followed by the four name strings, with no suffix, then _en, _fr and _it, and
		/// beschreibung comes last. They reach the base in exactly this order.
		/// </summary>
		public Report_TexteEntity(Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string beschreibung)
			: base(database, iD, name_de, name_en, name_fr, name_it, beschreibung)
		{
		}

		public Report_TexteEntity(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string beschreibung)
			: base(loadingFromDatabase, database, iD, name_de, name_en, name_fr, name_it, beschreibung)
		{
		}

		public Report_TexteEntity(AbstractBusinessObject _report_Texte) : base(_report_Texte)
		{
		}
	}
}
