/*
 * Holds the names used to address place columns in queries. Bare column names are constants, and
 * table-qualified versions are built from the table name that DatabaseManager reports for the
 * PlaceEntity DAC. A list holds the nine scalar column names.
 */
using System;
using System.Windows;

using BrivoNor;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    /// <summary>
    /// Klasse PlaceEntityInfo
    /// </summary>
    public static class PlaceEntityInfo
    {
        public const String PLACEID			            = "PlaceID";
        public const String COUNTRYID			        = "CountryID";
        public const String ZIPCODE			            = "ZipCode";
        public const String NAME			            = "Name";
        public const String OBJECTISDELETED			    = "ObjectIsDeleted";
        public const String OBJECTCREATEDDATETIME	    = "ObjectCreatedDateTime";
        public const String OBJECTCREATEDUSERID		    = "ObjectCreatedUserID";
        public const String OBJECTCHANGEDDATETIME	    = "ObjectChangedDateTime";
        public const String OBJECTCHANGEDUSERID		    = "ObjectChangedUserID";

        /// <summary>
        /// Names of the related country and person list; they are neither qualified nor part of
        /// PropertiesList.
        /// </summary>
        public const String COUNTRYOBJ                  = "CountryObj";
        public const String PERSONLSTOBJ                = "PersonLstObj";

        /// <summary>
        /// Asks DatabaseManager on every read, unlike the FULL fields below.
        /// </summary>
        public static String CLASSNAME { get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.PlaceEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
        /// <summary>
        /// Computed once at class initialization from CLASSNAME, before the first read of any
        /// static readonly field here; a table named Place would give Place.PlaceID.
        /// </summary>
        public static readonly String PLACEIDFULL = CLASSNAME + "." + PLACEID;
        public static readonly String COUNTRYIDFULL = CLASSNAME + "." + COUNTRYID;
        public static readonly String ZIPCODEFULL = CLASSNAME + "." + ZIPCODE;
        public static readonly String NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// Lists the nine scalar column names in declaration order, unqualified.
        /// </summary>
        public static readonly String[] PropertiesList = { 	PLACEID, 
															COUNTRYID, 
															ZIPCODE, 
															NAME, 
															OBJECTISDELETED, 
															OBJECTCREATEDDATETIME, 
															OBJECTCREATEDUSERID, 
															OBJECTCHANGEDDATETIME, 
															OBJECTCHANGEDUSERID};

    }
}
