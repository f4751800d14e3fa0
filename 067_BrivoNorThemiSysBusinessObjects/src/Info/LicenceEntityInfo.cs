/*
 * Holds the column names of the Licence table and their table-qualified forms. The table name
 * comes from the metadata of the DAC registered for LicenceEntity.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    public static class LicenceEntityInfo
    {
        #region Konstanten der Spalten des In-Clauses

        public static string CLASSNAME
        {
            get
            {
                // Evaluated on every get, so the LicenceEntity DAC must already be registered with
                // DatabaseManager, as the LicenceDAC constructor does.
                return DatabaseManager.Instance.GetDAC<global::BrivoNor.ThemiSys.BusinessObjects.Entities.LicenceEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        #endregion
        #region vollstaendige Spalteninformationen

        /// <summary>
        /// These values are computed once, on first use of the class, from the table name at that
        /// moment; a table name T gives "T.LicenceID". The consts used here are compile-time
        /// constants, so it does not matter that they are declared further down.
        /// </summary>
        public static readonly string LICENCEIDFULL = CLASSNAME + "." + LICENCEID;
        public static readonly string LICENCENUMBERFULL = CLASSNAME + "." + LICENCENUMBER;
        public static readonly string LICENCETYPEFULL = CLASSNAME + "." + LICENCETYPE;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        public const string LICENCEID = "LicenceID";
        public const string LICENCENUMBER = "LicenceNumber";
        public const string LICENCETYPE = "LicenceType";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    
        /// <summary>
        /// The same seven columns, in the order createObject in LicenceDACBase reads them.
        /// </summary>
        public static readonly string[] PropertiesList = new[] {
        LICENCEID,
        LICENCENUMBER,
        LICENCETYPE,
        OBJECTCREATEDDATETIME,
        OBJECTCREATEDUSERID,
        OBJECTCHANGEDDATETIME,
        OBJECTCHANGEDUSERID};

        #endregion
    }
}
