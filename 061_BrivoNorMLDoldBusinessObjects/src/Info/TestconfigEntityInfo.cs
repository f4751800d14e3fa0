/*
 * TestconfigEntityInfo names the eleven columns of TestconfigEntity as constants and pairs each
 * with a table-qualified form. The qualified form uses the table name reported by the
 * TestconfigEntity DAC registered with DatabaseManager. PropertiesList gathers the plain names.
 */
namespace BrivoNor.MLD_old.BusinessObjects.Info
{
    using System;
    using BrivoNor.Businessobjects;
    using BrivoNor.MLD_old.BusinessObjects.Entities;

    ///<summary>
    /// generated Info-Class for Testconfig-Entities
    ///</summary>
    public static class TestconfigEntityInfo
    {

        public const string ID = "ID";
        public const string DEFAULTEINSTELLUNG = "Defaulteinstellung";
        public const string AKTUELLEEINSTELLUNG = "AktuelleEinstellung";
        public const string NAME = "Name";
        public const string NAME_EN = "Name_en";
        public const string NAME_FR = "Name_fr";
        public const string NAME_IT = "Name_it";
        public const string DATA1 = "Data1";
        public const string DATA2 = "Data2";
        public const string DATA3 = "Data3";
        public const string AKTIVIERT = "Aktiviert";
        /// <summary>
        /// Unlike the other constants, TESTLSTOBJ has no qualified form and is not in
        /// PropertiesList.
        /// </summary>
        public const string TESTLSTOBJ = "TestLstObj";

        /// <summary>
        /// returns the DbSpecificName for the database table specified in the xml file
        /// </summary>
        public static string CLASSNAME{
            get{
                // Each read goes through DatabaseManager and the DAC's metadata again instead of
                // using a stored value.
                return DatabaseManager.Instance.GetDAC<TestconfigEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// Evaluated once during type initialization, so the DAC must already answer GetDAC by
        /// then. If the table is named Testconfig, NAME_ENFULL becomes Testconfig.Name_en. Later
        /// changes to the table name do not reach these fields.
        /// </summary>
        public static readonly string IDFULL = CLASSNAME + '.' + ID;
        public static readonly string DEFAULTEINSTELLUNGFULL = CLASSNAME + '.' + DEFAULTEINSTELLUNG;
        public static readonly string AKTUELLEEINSTELLUNGFULL = CLASSNAME + '.' + AKTUELLEEINSTELLUNG;
        public static readonly string NAMEFULL = CLASSNAME + '.' + NAME;
        public static readonly string NAME_ENFULL = CLASSNAME + '.' + NAME_EN;
        public static readonly string NAME_FRFULL = CLASSNAME + '.' + NAME_FR;
        public static readonly string NAME_ITFULL = CLASSNAME + '.' + NAME_IT;
        public static readonly string DATA1FULL = CLASSNAME + '.' + DATA1;
        public static readonly string DATA2FULL = CLASSNAME + '.' + DATA2;
        public static readonly string DATA3FULL = CLASSNAME + '.' + DATA3;
        public static readonly string AKTIVIERTFULL = CLASSNAME + '.' + AKTIVIERT;

        /// <summary>
        /// Alle PropertyNamen in einem Array
        /// </summary>
        public static readonly string[] PropertiesList = { ID, DEFAULTEINSTELLUNG, AKTUELLEEINSTELLUNG, NAME, NAME_EN, NAME_FR, NAME_IT, DATA1, DATA2, DATA3, AKTIVIERT };

    }
}
