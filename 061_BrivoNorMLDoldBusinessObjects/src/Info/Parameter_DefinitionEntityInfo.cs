/*
 * Holds the property names of the Parameter_Definition entity as string constants, so callers can
 * refer to columns without literal strings. CLASSNAME reads the table name from the DAC that
 * DatabaseManager returns for that entity. The FULL variants join table and column as
 * "table.column". Those are built once during type initialization, so the DAC must already be
 * reachable through DatabaseManager before this class is first touched.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.Info {
	public static class Parameter_DefinitionEntityInfo {
		public const string ID = "ID";
		public const string EINHEIT_SI = "Einheit_SI";
		public const string NAME_KURZ_INT = "Name_kurz_int";
		public const string NAME_DE = "Name_de";
		public const string NAME_EN = "Name_en";
		public const string NAME_FR = "Name_fr";
		public const string NAME_IT = "Name_it";
		public const string DEFINITIONSFLAG = "Definitionsflag";
		public const string TESTNORMAL = "TestNormal";
		public const string TESTSTABILOGRAMM = "TestStabilogramm";
		public const string TESTTAPPING = "TestTapping";
		public const string ERGEBNISLSTOBJ = "ErgebnisLstObj";

		/// <summary>
		/// Each read asks DatabaseManager again, so this property follows the current metadata,
		/// while the FULL fields keep the name seen at initialization.
		/// </summary>
		public static string CLASSNAME {
			get {
				return DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.Parameter_DefinitionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// For example, if the table name were Parameter_Definition, IDFULL would be
		/// "Parameter_Definition.ID".
		/// </summary>
		public static readonly string IDFULL = CLASSNAME + "." + ID;
		public static readonly string EINHEIT_SIFULL = CLASSNAME + "." + EINHEIT_SI;
		public static readonly string NAME_KURZ_INTFULL = CLASSNAME + "." + NAME_KURZ_INT;
		public static readonly string NAME_DEFULL = CLASSNAME + "." + NAME_DE;
		public static readonly string NAME_ENFULL = CLASSNAME + "." + NAME_EN;
		public static readonly string NAME_FRFULL = CLASSNAME + "." + NAME_FR;
		public static readonly string NAME_ITFULL = CLASSNAME + "." + NAME_IT;
		public static readonly string DEFINITIONSFLAGFULL = CLASSNAME + "." + DEFINITIONSFLAG;
		public static readonly string TESTNORMALFULL = CLASSNAME + "." + TESTNORMAL;
		public static readonly string TESTSTABILOGRAMMFULL = CLASSNAME + "." + TESTSTABILOGRAMM;
		public static readonly string TESTTAPPINGFULL = CLASSNAME + "." + TESTTAPPING;

		/// <summary>
		/// Holds the eleven column properties in declaration order; ERGEBNISLSTOBJ names a linked
		/// list and is not included.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			ID,
			EINHEIT_SI,
			NAME_KURZ_INT,
			NAME_DE,
			NAME_EN,
			NAME_FR,
			NAME_IT,
			DEFINITIONSFLAG,
			TESTNORMAL,
			TESTSTABILOGRAMM,
			TESTTAPPING,
		};
	}
}
