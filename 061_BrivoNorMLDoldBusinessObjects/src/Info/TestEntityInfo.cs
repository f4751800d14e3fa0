/*
 * Gathers the Test entity's column names as constants, their table-qualified forms, the names of
 * its linked object properties, and a list of the column names. The qualified forms prefix each
 * name with the table name obtained from the DAC registered for TestEntity.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.Info
{
  #region TestEntityInfo
	public static class TestEntityInfo
	{
		/// <summary>
		/// These are const values and are inlined at the places that use them, so reading them does
		/// not run the class's static initialization.
		/// </summary>
		public const string ID = "ID"	;
		public const string HARDWARE_CONFIG = "Hardware_Config"	;
		public const string PERSON = "Person"	;
		public const string TEST_CONFIG = "Test_Config"	;
		public const string TEST_EINSTELLUNG = "Test_Einstellung"	;
		public const string REPORT_CONFIG = "Report_Config"	;
		public const string REPORT_EINSTELLUNG = "Report_Einstellung"	;
		public const string STARTZEIT = "Startzeit"	;
		public const string SYSTEMSTARTZEIT = "Systemstartzeit"	;
		public const string BEARBEITEN = "Bearbeiten"	;
		public const string BEMERKUNG = "Bemerkung"	;
		public const string TESTKOMMENTAR = "TestKommentar"	;
		public const string GEWICHT = "Gewicht"	;
		public const string GROESSE = "Groesse"	;
		public const string AKTIV = "Aktiv"	;
		public const string TESTLEITER = "Testleiter"	;
		/// <summary>
		/// These names contain umlauts, so they differ from ASCII spellings such as the
		/// "Testqualitaet" form used by TESTQUALITAET.
		/// </summary>
		public const string LEISTUNGSFÄHIGKEIT = "Leistungsfähigkeit"	;
		public const string TESTPROTOKOL = "Testprotokol"	;
		public const string TESTGERÄT = "Testgerät"	;
		public const string BEURTEILUNG = "Beurteilung"	;
		public const string TRAININGSEMPFEHLUNG = "Trainingsempfehlung"	;
		public const string TESTQUALITAET = "Testqualitaet"	;
		public const string VERLETZUNGID = "VerletzungID"	;
		public const string VERLETZUNGDATUM = "VerletzungDatum"	;
		public const string OPDATUM = "OPDatum"	;
		public const string GRUPPEID = "GruppeID"	;
		public const string SUBGRUPPEID = "SubGruppeID"	;

		/// <summary> Returns the database specific table or view name </summary>	
		public static string CLASSNAME
		{
			// Looked up through DatabaseManager on every access rather than cached, so it reflects
			// the DAC registered at the time of the call.
			get
			{
				return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		/// <summary>
		/// These static readonly fields take CLASSNAME once, when the class is first initialized;
		/// with a table name "T" this gives "T.ID". The Test DAC must be registered by then, and if
		/// the table name later changes, these keep the old value while CLASSNAME returns the new
		/// one.
		/// </summary>
		public static readonly string IDFULL = CLASSNAME + ".ID"	;
		public static readonly string HARDWARE_CONFIGFULL = CLASSNAME + ".Hardware_Config"	;
		public static readonly string PERSONFULL = CLASSNAME + ".Person"	;
		public static readonly string TEST_CONFIGFULL = CLASSNAME + ".Test_Config"	;
		public static readonly string TEST_EINSTELLUNGFULL = CLASSNAME + ".Test_Einstellung"	;
		public static readonly string REPORT_CONFIGFULL = CLASSNAME + ".Report_Config"	;
		public static readonly string REPORT_EINSTELLUNGFULL = CLASSNAME + ".Report_Einstellung"	;
		public static readonly string STARTZEITFULL = CLASSNAME + ".Startzeit"	;
		public static readonly string SYSTEMSTARTZEITFULL = CLASSNAME + ".Systemstartzeit"	;
		public static readonly string BEARBEITENFULL = CLASSNAME + ".Bearbeiten"	;
		public static readonly string BEMERKUNGFULL = CLASSNAME + ".Bemerkung"	;
		public static readonly string TESTKOMMENTARFULL = CLASSNAME + ".TestKommentar"	;
		public static readonly string GEWICHTFULL = CLASSNAME + ".Gewicht"	;
		public static readonly string GROESSEFULL = CLASSNAME + ".Groesse"	;
		public static readonly string AKTIVFULL = CLASSNAME + ".Aktiv"	;
		public static readonly string TESTLEITERFULL = CLASSNAME + ".Testleiter"	;
		public static readonly string LEISTUNGSFÄHIGKEITFULL = CLASSNAME + ".Leistungsfähigkeit"	;
		public static readonly string TESTPROTOKOLFULL = CLASSNAME + ".Testprotokol"	;
		public static readonly string TESTGERÄTFULL = CLASSNAME + ".Testgerät"	;
		public static readonly string BEURTEILUNGFULL = CLASSNAME + ".Beurteilung"	;
		public static readonly string TRAININGSEMPFEHLUNGFULL = CLASSNAME + ".Trainingsempfehlung"	;
		public static readonly string TESTQUALITAETFULL = CLASSNAME + ".Testqualitaet"	;
		public static readonly string VERLETZUNGIDFULL = CLASSNAME + ".VerletzungID"	;
		public static readonly string VERLETZUNGDATUMFULL = CLASSNAME + ".VerletzungDatum"	;
		public static readonly string OPDATUMFULL = CLASSNAME + ".OPDatum"	;
		public static readonly string GRUPPEIDFULL = CLASSNAME + ".GruppeID"	;
		public static readonly string SUBGRUPPEIDFULL = CLASSNAME + ".SubGruppeID"	;
		
		/// <summary>
		/// These are linked object property names, not columns, and are left out of PropertiesList.
		/// </summary>
		public const string PERSONOBJ = "PersonObj"	; 
		public const string TESTCONFIGOBJ = "TestconfigObj"	; 
		public const string TESTEINSTELLUNGENOBJ = "TestEinstellungenObj"	; 
		public const string HARDWARECONFIGOBJ = "HardwareconfigObj"	; 
		public const string VERLETZUNGSOBJ = "VerletzungsObj"	; 
		public const string GRUPPEOBJ = "GruppeObj"	; 
		public const string SUBGRUPPEOBJ = "SubgruppeObj"	;
		public const string LEISTUNGSFAEHIGKEITOBJ = "LeistungsfaehigkeitObj"	;
		public const string AKTIONLSTOBJ = "AktionLstObj"	; 

		/// <summary>
		/// Lists all 27 column constants in declaration order, without the qualified forms or the
		/// object names. readonly fixes only the array reference, so its entries can still be
		/// replaced.
		/// </summary>
		public static readonly string[] PropertiesList =
			{ 
				ID,
				HARDWARE_CONFIG,
				PERSON,
				TEST_CONFIG,
				TEST_EINSTELLUNG,
				REPORT_CONFIG,
				REPORT_EINSTELLUNG,
				STARTZEIT,
				SYSTEMSTARTZEIT,
				BEARBEITEN,
				BEMERKUNG,
				TESTKOMMENTAR,
				GEWICHT,
				GROESSE,
				AKTIV,
				TESTLEITER,
				LEISTUNGSFÄHIGKEIT,
				TESTPROTOKOL,
				TESTGERÄT,
				BEURTEILUNG,
				TRAININGSEMPFEHLUNG,
				TESTQUALITAET,
				VERLETZUNGID,
				VERLETZUNGDATUM,
				OPDATUM,
				GRUPPEID,
				SUBGRUPPEID
			};
	}
  #endregion TestEntityInfo
} // BrivoNor.MLD_old.BusinessObjects.Info
