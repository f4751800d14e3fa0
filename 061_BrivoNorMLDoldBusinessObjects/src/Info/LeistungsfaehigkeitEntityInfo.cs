/*
 * LeistungsfaehigkeitEntityInfo supplies column names of LeistungsfaehigkeitEntity as constants.
 * It also supplies table-qualified forms built from the table name reported by the DAC registered
 * with DatabaseManager.
 */
namespace BrivoNor.MLD_old.BusinessObjects.Info
{
    using System;
    using BrivoNor.Businessobjects;
    using BrivoNor.MLD_old.BusinessObjects.Entities;

    ///<summary>
    /// generated Info-Class for Leistungsfaehigkeit-Entities
    ///</summary>
    public static class LeistungsfaehigkeitEntityInfo
    {

        public const string ID = "ID";
        public const string LEISTUNGSFÄHIGKEIT = "Leistungsfähigkeit";
        public const string LEISTUNGSFÄHIGKEIT_EN = "Leistungsfähigkeit_en";
        public const string LEISTUNGSFÄHIGKEIT_FR = "Leistungsfähigkeit_fr";
        public const string LEISTUNGSFÄHIGKEIT_IT = "Leistungsfähigkeit_it";
        public const string TESTLSTOBJ = "TestLstObj";

        /// <summary>
        /// returns the DbSpecificName for the database table specified in the xml file
        /// </summary>
        public static string CLASSNAME{
            get{
                // Looked up anew on each read through DatabaseManager and the DAC's metadata, so
                // CLASSNAME follows the current value.
                return DatabaseManager.Instance.GetDAC<LeistungsfaehigkeitEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// These fields are set once, when the class is first used, so they keep whatever table
        /// name the DAC reports at that moment. For a table named T, IDFULL is T.ID.
        /// </summary>
        public static readonly string IDFULL = CLASSNAME + '.' + ID;
        public static readonly string LEISTUNGSFÄHIGKEITFULL = CLASSNAME + '.' + LEISTUNGSFÄHIGKEIT;
        public static readonly string LEISTUNGSFÄHIGKEIT_ENFULL = CLASSNAME + '.' + LEISTUNGSFÄHIGKEIT_EN;
        public static readonly string LEISTUNGSFÄHIGKEIT_FRFULL = CLASSNAME + '.' + LEISTUNGSFÄHIGKEIT_FR;
        public static readonly string LEISTUNGSFÄHIGKEIT_ITFULL = CLASSNAME + '.' + LEISTUNGSFÄHIGKEIT_IT;

        /// <summary>
        /// Alle PropertyNamen in einem Array
        /// </summary>
        public static readonly string[] PropertiesList = { ID, LEISTUNGSFÄHIGKEIT, LEISTUNGSFÄHIGKEIT_EN, LEISTUNGSFÄHIGKEIT_FR, LEISTUNGSFÄHIGKEIT_IT };

    }
}
