/*
 * Entity for AusfuehrungTapping rows: key plus four ausf_ text columns, with constructors that
 * only forward to AusfuehrungTappingEntityBase.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table AusfuehrungTapping. Own logic goes here; AusfuehrungTappingEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AusfuehrungTappingEntity : AusfuehrungTappingEntityBase
	{
		public AusfuehrungTappingEntity() : base()
		{
		}

		public AusfuehrungTappingEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Forwards the loadingFromDatabase flag and the Database to the base without setting any
		/// field.
		/// </summary>
		public AusfuehrungTappingEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public AusfuehrungTappingEntity(Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		public AusfuehrungTappingEntity(bool loadingFromDatabase, Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(loadingFromDatabase, database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		/// <summary>
		/// Copy constructor limited to AusfuehrungTappingEntityBase sources, so a general
		/// AbstractBusinessObject cannot be passed here.
		/// </summary>
		public AusfuehrungTappingEntity(AusfuehrungTappingEntityBase _ausfuehrungTapping) : base(_ausfuehrungTapping)
		{
		}
	}
}
