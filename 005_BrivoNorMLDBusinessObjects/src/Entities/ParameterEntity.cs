/*
 * Constructors for the partial ParameterEntity, each forwarding its arguments unchanged to
 * ParameterEntityBase. The number and the names set through them are what TestExecutedEntity uses
 * for parameter lookups and what the localized names are built from.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.Parameter. Own logic goes here; ParameterEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class ParameterEntity : ParameterEntityBase
	{
		public ParameterEntity() : base()
		{
		}

		public ParameterEntity(Database database) : base(database)
		{
		}

		public ParameterEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// number is the value TestExecutedEntity passes to GetParameterValue when it averages
		/// values or picks best values, so a wrong number reads another parameter's values. name,
		/// name_en, name_fr and name_it follow the order in which
		/// LocalizedParameterNameWithoutMetric hands Name, Name_en, Name_fr and Name_it to
		/// LocalizedNames.Get.
		/// </summary>
		public ParameterEntity(Database database, Guid parameterID, short? parameterUnitID, int number, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it, string formatString)
			: base(database, parameterID, parameterUnitID, number, name, name_en, name_fr, name_it, description, description_en, description_fr, description_it, formatString)
		{
		}

		public ParameterEntity(bool loadingFromDatabase, Database database, Guid parameterID, short? parameterUnitID, int number, string name, string name_en, string name_fr, string name_it, string description, string description_en, string description_fr, string description_it, string formatString)
			: base(loadingFromDatabase, database, parameterID, parameterUnitID, number, name, name_en, name_fr, name_it, description, description_en, description_fr, description_it, formatString)
		{
		}

		public ParameterEntity(MldBaseEntity _parameter) : base(_parameter)
		{
		}
	}
}
