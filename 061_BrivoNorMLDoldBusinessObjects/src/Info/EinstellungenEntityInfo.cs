/*
 * Names the columns of the settings entity's table in three forms: bare column names as constants,
 * the table name looked up through the entity's data-access component on every read of CLASSNAME,
 * and table-qualified strings fixed at type initialisation. PropertiesList gathers the bare names
 * for callers that need all of them at once. The constants can be used without touching
 * DatabaseManager, because const values are compiled into the calling code. Reading CLASSNAME, any
 * FULL field or PropertiesList does depend on it, since all static field initialisers of the type
 * run together.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.Info {
    public static class EinstellungenEntityInfo {
        // Feldnamen in der Datenbank
        public const string ID = "ID";
        public const string MESSANSICHT = "MessAnsicht";
        public const string KONTROLLANSICHT = "KontrollAnsicht";
        public const string K1 = "K1";
        public const string WERTK1 = "WertK1";
        public const string GRENZEK1A = "GrenzeK1a";
        public const string GRENZEK1B = "GrenzeK1b";
        public const string K2 = "K2";
        public const string WERTK2 = "WertK2";
        public const string GRENZEK2A = "GrenzeK2a";
        public const string GRENZEK2B = "GrenzeK2b";
        public const string D1 = "D1";
        public const string WERTD1ABSOLUT = "WertD1Absolut";
        public const string GRENZED1A = "GrenzeD1a";
        public const string GRENZED1B = "GrenzeD1b";
        public const string WERTD1PROZENT = "WertD1Prozent";
        public const string RHYTHMUS = "Rhythmus";
        public const string TESTDAUER_AUTO = "Testdauer_auto";
        public const string TESTDAUER_MANUELL = "Testdauer_manuell";
        /// <summary>
        /// Both the identifier and the column name contain a non-ASCII letter, which C# allows in
        /// identifiers; the string value carries the same character unchanged.
        /// </summary>
        public const string AUSFÜHRUNGEN = "Ausführungen";
        public const string REFERENZTEST = "Referenztest";
        public const string REFERENZKURVE = "Referenzkurve";
        public const string GRENZEFMAX = "GrenzeFMax";
        public const string BEWEGUNG = "Bewegung";
        public const string GESCHWINDIGKEIT = "Geschwindigkeit";
        public const string AMPLITUDE = "Amplitude";
        public const string RHYTHMUSMAX = "RhythmusMax";
        public const string RUHEPOSTOLERANZ = "RuheposToleranz";
        public const string DML_AKTIONSFORM = "DML_Aktionsform";
        public const string DML_LAST = "DML_Last";
        public const string TESTANWEISUNG_DE = "Testanweisung_de";
        public const string TESTANWEISUNG_EN = "Testanweisung_en";
        public const string TESTANWEISUNG_IT = "Testanweisung_it";
        public const string TESTANWEISUNG_FR = "Testanweisung_fr";

        /// <summary>
        /// TESTLSTOBJ has no qualified FULL counterpart and is not in PropertiesList, so code that
        /// walks that list or the FULL fields never sees it.
        /// </summary>
        public const string TESTLSTOBJ = "TestLstObj";

        // Benötigte Tabellennamen
        public static String CLASSNAME {
            get {
                // Evaluated on every read: asks DatabaseManager for the data-access component of
                // EinstellungenEntity and returns the database-specific table name from its last
                // type-specific metadata. If this throws while the static fields are being
                // initialised, the runtime raises TypeInitializationException and the whole type
                // becomes unusable.
                return DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.EinstellungenEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Each qualified name is computed once, using the CLASSNAME value current at
        /// initialisation. A table name T yields "T.ID", "T.MessAnsicht" and so on. Later changes
        /// to the metadata are not reflected in these fields.
        /// </summary>
        public static readonly String IDFULL = CLASSNAME + "." + ID;
        public static readonly String MESSANSICHTFULL = CLASSNAME + "." + MESSANSICHT;
        public static readonly String KONTROLLANSICHTFULL = CLASSNAME + "." + KONTROLLANSICHT;
        public static readonly String K1FULL = CLASSNAME + "." + K1;
        public static readonly String WERTK1FULL = CLASSNAME + "." + WERTK1;
        public static readonly String GRENZEK1AFULL = CLASSNAME + "." + GRENZEK1A;
        public static readonly String GRENZEK1BFULL = CLASSNAME + "." + GRENZEK1B;
        public static readonly String K2FULL = CLASSNAME + "." + K2;
        public static readonly String WERTK2FULL = CLASSNAME + "." + WERTK2;
        public static readonly String GRENZEK2AFULL = CLASSNAME + "." + GRENZEK2A;
        public static readonly String GRENZEK2BFULL = CLASSNAME + "." + GRENZEK2B;
        public static readonly String D1FULL = CLASSNAME + "." + D1;
        public static readonly String WERTD1ABSOLUTFULL = CLASSNAME + "." + WERTD1ABSOLUT;
        public static readonly String GRENZED1AFULL = CLASSNAME + "." + GRENZED1A;
        public static readonly String GRENZED1BFULL = CLASSNAME + "." + GRENZED1B;
        public static readonly String WERTD1PROZENTFULL = CLASSNAME + "." + WERTD1PROZENT;
        public static readonly String RHYTHMUSFULL = CLASSNAME + "." + RHYTHMUS;
        public static readonly String TESTDAUER_AUTOFULL = CLASSNAME + "." + TESTDAUER_AUTO;
        public static readonly String TESTDAUER_MANUELLFULL = CLASSNAME + "." + TESTDAUER_MANUELL;
        public static readonly String AUSFÜHRUNGENFULL = CLASSNAME + "." + AUSFÜHRUNGEN;
        public static readonly String REFERENZTESTFULL = CLASSNAME + "." + REFERENZTEST;
        public static readonly String REFERENZKURVEFULL = CLASSNAME + "." + REFERENZKURVE;
        public static readonly String GRENZEFMAXFULL = CLASSNAME + "." + GRENZEFMAX;
        public static readonly String BEWEGUNGFULL = CLASSNAME + "." + BEWEGUNG;
        public static readonly String GESCHWINDIGKEITFULL = CLASSNAME + "." + GESCHWINDIGKEIT;
        public static readonly String AMPLITUDEFULL = CLASSNAME + "." + AMPLITUDE;
        public static readonly String RHYTHMUSMAXFULL = CLASSNAME + "." + RHYTHMUSMAX;
        public static readonly String RUHEPOSTOLERANZFULL = CLASSNAME + "." + RUHEPOSTOLERANZ;
        public static readonly String DML_AKTIONSFORMFULL = CLASSNAME + "." + DML_AKTIONSFORM;
        public static readonly String DML_LASTFULL = CLASSNAME + "." + DML_LAST;
        public static readonly String TESTANWEISUNG_DEFULL = CLASSNAME + "." + TESTANWEISUNG_DE;
        public static readonly String TESTANWEISUNG_ENFULL = CLASSNAME + "." + TESTANWEISUNG_EN;
        public static readonly String TESTANWEISUNG_ITFULL = CLASSNAME + "." + TESTANWEISUNG_IT;
        public static readonly String TESTANWEISUNG_FRFULL = CLASSNAME + "." + TESTANWEISUNG_FR;

        /// <summary>
        /// Bare column names in declaration order, 34 entries, with the Testanweisung columns
        /// ordered de, en, it, fr as above. Readonly fixes only the array reference; callers can
        /// still replace its elements.
        /// </summary>
        public static readonly String[] PropertiesList = new String[] {
            ID,
            MESSANSICHT,
            KONTROLLANSICHT,
            K1,
            WERTK1,
            GRENZEK1A,
            GRENZEK1B,
            K2,
            WERTK2,
            GRENZEK2A,
            GRENZEK2B,
            D1,
            WERTD1ABSOLUT,
            GRENZED1A,
            GRENZED1B,
            WERTD1PROZENT,
            RHYTHMUS,
            TESTDAUER_AUTO,
            TESTDAUER_MANUELL,
            AUSFÜHRUNGEN,
            REFERENZTEST,
            REFERENZKURVE,
            GRENZEFMAX,
            BEWEGUNG,
            GESCHWINDIGKEIT,
            AMPLITUDE,
            RHYTHMUSMAX,
            RUHEPOSTOLERANZ,
            DML_AKTIONSFORM,
            DML_LAST,
            TESTANWEISUNG_DE,
            TESTANWEISUNG_EN,
            TESTANWEISUNG_IT,
            TESTANWEISUNG_FR				
        };
    }
}
