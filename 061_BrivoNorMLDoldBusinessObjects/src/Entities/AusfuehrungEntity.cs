/*
 * Entity for Ausfuehrung rows, reached from AktionEntityBase.AusfuehrungstechnikObj, whose
 * constructors only forward to AusfuehrungEntityBase.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Ausfuehrung. Own logic goes here; AusfuehrungEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class AusfuehrungEntity : AusfuehrungEntityBase
	{
		public AusfuehrungEntity() : base()
		{
		}

		public AusfuehrungEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Passes loadingFromDatabase on to the base along with the Database.
		/// </summary>
		public AusfuehrungEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Value constructor taking the key and the four ausf_ text columns.
		/// </summary>
		public AusfuehrungEntity(Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		public AusfuehrungEntity(bool loadingFromDatabase, Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it)
			: base(loadingFromDatabase, database, iD, ausf_de, ausf_en, ausf_fr, ausf_it)
		{
		}

		/// <summary>
		/// This copy constructor accepts only an AusfuehrungEntityBase, not any
		/// AbstractBusinessObject as most other entities here do.
		/// </summary>
		public AusfuehrungEntity(AusfuehrungEntityBase _ausfuehrung) : base(_ausfuehrung)
		{
		}
	}
}
