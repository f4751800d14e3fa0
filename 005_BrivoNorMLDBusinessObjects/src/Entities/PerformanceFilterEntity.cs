/*
 * Constructors for the partial PerformanceFilterEntity plus three fixed filter keys.
 * TestExecutedEntity.IsInFilter compares a test's PerformanceFilterID with the chosen filter's
 * key, and the static fields allow the same kind of comparison against one of the known filters
 * directly.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.PerformanceFilter. Own logic goes here; PerformanceFilterEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class PerformanceFilterEntity : PerformanceFilterEntityBase
	{
		/// <summary>
		/// The filters "perfectly fit", "restricted" and "rehabilitation" (seed rows of CreateDatabase.sql).
		/// </summary>
		public static readonly Guid PERFORMANCE_FILTER_RESTRICTED_GUID = new Guid("0adc45c6-1236-4223-8f02-26cd4529de5e");
		/// <summary>
		/// Guid cannot be a const, so the keys are static readonly. Each must equal the key of its
		/// row, otherwise a comparison with PerformanceFilterID never matches.
		/// </summary>
		public static readonly Guid PERFORMANCE_FILTER_REHA_GUID = new Guid("f3067f28-c555-4653-b0c5-1ac028c5e609");
		public static readonly Guid PERFORMANCE_FILTER_PERFECTLY_FIT_GUID = new Guid("2b357bdd-f20e-4cf4-b431-3fd785e03aeb");

		public PerformanceFilterEntity() : base()
		{
		}

		public PerformanceFilterEntity(Database database) : base(database)
		{
		}

		public PerformanceFilterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The four name arguments line up with Name, Name_en, Name_fr and Name_it as LocalizedName
		/// reads them. All four are strings, so an order mistake still compiles.
		/// </summary>
		public PerformanceFilterEntity(Database database, Guid performanceFilterID, string name, string name_en, string name_fr, string name_it)
			: base(database, performanceFilterID, name, name_en, name_fr, name_it)
		{
		}

		public PerformanceFilterEntity(bool loadingFromDatabase, Database database, Guid performanceFilterID, string name, string name_en, string name_fr, string name_it)
			: base(loadingFromDatabase, database, performanceFilterID, name, name_en, name_fr, name_it)
		{
		}

		public PerformanceFilterEntity(MldBaseEntity _performanceFilter) : base(_performanceFilter)
		{
		}
	}
}
