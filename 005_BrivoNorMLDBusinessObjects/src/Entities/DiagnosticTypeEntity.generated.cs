/*
 * Supplies the diagnostic type entity's constructors, each passing its arguments unchanged to
 * DiagnosticTypeEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.DiagnosticType. Own logic goes here; DiagnosticTypeEntityBase holds the generated part.
	/// </summary>
	public partial class DiagnosticTypeEntity : DiagnosticTypeEntityBase
	{
		public DiagnosticTypeEntity() : base()
		{
		}

		public DiagnosticTypeEntity(Database database) : base(database)
		{
		}

		public DiagnosticTypeEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes every column up front: the Guid key and the name in four language columns.
		/// </summary>
		public DiagnosticTypeEntity(Database database, Guid diagnosticTypeID, string name, string name_en, string name_fr, string name_it)
			: base(database, diagnosticTypeID, name, name_en, name_fr, name_it)
		{
		}

		/// <summary>
		/// Adds the loadingFromDatabase flag, which only the base constructor interprets.
		/// </summary>
		public DiagnosticTypeEntity(bool loadingFromDatabase, Database database, Guid diagnosticTypeID, string name, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database, diagnosticTypeID, name, name_en, name_fr, name_it)
		{
		}

		/// <summary>
		/// Creates an entity from another MldBaseEntity; what is taken over is decided by the base
		/// constructor.
		/// </summary>
		public DiagnosticTypeEntity(MldBaseEntity _diagnosticType) : base(_diagnosticType)
		{
		}
	}
}
