/*
 * Entity for AusfuehrungStabilogramm rows with the same shape as AusfuehrungEntity (key plus four
 * ausf_ columns) but its own base class; every constructor forwards unchanged to
 * AusfuehrungStabilogrammEntityBase.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table AusfuehrungStabilogramm. Own logic goes here; AusfuehrungStabilogrammEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AusfuehrungStabilogrammEntity : AusfuehrungStabilogrammEntityBase
	{
		public AusfuehrungStabilogrammEntity() : base()
		{
		}

		public AusfuehrungStabilogrammEntity(Database database) : base(database)
		{
		}

		public AusfuehrungStabilogrammEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes the key and ausf_de, ausf_en, ausf_fr, ausf_it in that order; a
		/// loadingFromDatabase variant follows.
		/// </summary>
		public AusfuehrungStabilogrammEntity(Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		public AusfuehrungStabilogrammEntity(bool loadingFromDatabase, Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(loadingFromDatabase, database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		/// <summary>
		/// Copy constructor accepting any AbstractBusinessObject, unlike the Ausfuehrung and
		/// AusfuehrungTapping entities.
		/// </summary>
		public AusfuehrungStabilogrammEntity(AbstractBusinessObject _ausfuehrungStabilogramm) : base(_ausfuehrungStabilogramm)
		{
		}
	}
}
