/*
 * Holds the gender entity's column names as constants, plus copies qualified by the table name its
 * data access class reports. The qualified copies are computed once, at static initialization,
 * from CLASSNAME.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    /// <summary>
    /// This class contains the name info about all of 
    /// in Table "Trt.Gender" exits properties names.
    /// this class are important for the Metadata and for the 
    /// Dataadapter to set parameters.
    /// </summary>
    public static class GenderEntityInfo
    {
 		public const string GENDERID = "GenderID";
		public const string NAME = "Name";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// PersonLstObj has no qualified field and is left out of PropertiesList.
		/// </summary>
		public const string PERSONLSTOBJ = "PersonLstObj";

		/// <summary>
		/// Each read repeats the DatabaseManager lookup and returns the table name from the last
		/// type-specific metadata.
		/// </summary>
		public static string CLASSNAME {
			get{
				return DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.GenderEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		/// <summary>
		/// A table name X gives X.GenderID; if the lookup throws, the class fails with
		/// TypeInitializationException.
		/// </summary>
		public static readonly string GENDERIDFULL = CLASSNAME + "." + GenderEntityInfo.GENDERID;
		public static readonly string NAMEFULL = CLASSNAME + "." + GenderEntityInfo.NAME;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + GenderEntityInfo.OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + GenderEntityInfo.OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + GenderEntityInfo.OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + GenderEntityInfo.OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + GenderEntityInfo.OBJECTCHANGEDUSERID;
        /// <summary>
        /// The seven column names are repeated as literals in declared order and must follow any
        /// change to the constants.
        /// </summary>
        public static readonly string[] PropertiesList = { "GenderID", "Name", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };

    }
}
