/*
 * Holds the column names of the entity's table as constants, the table name as reported by the
 * entity's data-access component, and "table.column" strings built from the two; PropertiesList
 * repeats the bare names in declaration order.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.Info {
    public static class AusfuehrungStabilogrammEntityInfo {
        // Feldnamen in der Datenbank
        public const string ID = "ID";
        public const string AUSF_DE = "Ausf_de";
        public const string AUSF_EN = "Ausf_en";
        public const string AUSF_FR = "Ausf_fr";
        public const string AUSF_IT = "Ausf_it";

        // Benötigte Tabellennamen
        public static String CLASSNAME {
            get {
                return DatabaseManager.Instance.GetDAC<BrivoNor.MLD_old.BusinessObjects.Entities.AusfuehrungStabilogrammEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// Static readonly, so each qualified name is built once, when the type's static fields are
        /// initialised, from the CLASSNAME value at that moment; for a table name T, IDFULL becomes
        /// "T.ID".
        /// </summary>
        public static readonly String IDFULL = CLASSNAME + "." + ID;
        public static readonly String AUSF_DEFULL = CLASSNAME + "." + AUSF_DE;
        public static readonly String AUSF_ENFULL = CLASSNAME + "." + AUSF_EN;
        public static readonly String AUSF_FRFULL = CLASSNAME + "." + AUSF_FR;
        public static readonly String AUSF_ITFULL = CLASSNAME + "." + AUSF_IT;

        public static readonly String[] PropertiesList = new String[] {
            ID,
            AUSF_DE,
            AUSF_EN,
            AUSF_FR,
            AUSF_IT				
        };
    }
}
