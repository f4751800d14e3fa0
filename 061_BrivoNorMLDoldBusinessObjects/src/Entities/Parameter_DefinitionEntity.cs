/*
 * Subclass of Parameter_DefinitionEntityBase whose six constructors hand every argument straight
 * to the matching base constructor and add no logic. [Serializable] is repeated on this class
 * because the attribute is not inherited from the base.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Parameter_Definition. Own logic goes here; Parameter_DefinitionEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public class Parameter_DefinitionEntity : Parameter_DefinitionEntityBase
	{
		public Parameter_DefinitionEntity() : base()
		{
		}

		public Parameter_DefinitionEntity(Database database) : base(database)
		{
		}

		public Parameter_DefinitionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Eleven values follow database: iD, seven strings and three bools. A swap within the
		/// strings, for example name_kurz_int and einheit_SI, or among testNormal, testStabilogramm
		/// and testTapping, still compiles, so the argument order has to be kept by hand.
		/// </summary>
		public Parameter_DefinitionEntity(Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string name_kurz_int, string einheit_SI, string definitionsflag, bool testNormal, bool testStabilogramm, bool testTapping)
			: base(database, iD, name_de, name_en, name_fr, name_it, name_kurz_int, einheit_SI, definitionsflag, testNormal, testStabilogramm, testTapping)
		{
		}

		public Parameter_DefinitionEntity(bool loadingFromDatabase, Database database, int iD, string name_de, string name_en, string name_fr, string name_it, string name_kurz_int, string einheit_SI, string definitionsflag, bool testNormal, bool testStabilogramm, bool testTapping)
			: base(loadingFromDatabase, database, iD, name_de, name_en, name_fr, name_it, name_kurz_int, einheit_SI, definitionsflag, testNormal, testStabilogramm, testTapping)
		{
		}

		/// <summary>
		/// Accepts any AbstractBusinessObject, not only a Parameter_DefinitionEntity, and passes it
		/// to the base as is.
		/// </summary>
		public Parameter_DefinitionEntity(AbstractBusinessObject _parameter_Definition) : base(_parameter_Definition)
		{
		}
	}
}
