/*
 * Holds the exposure parameter entity's column and property names as string constants, plus
 * versions qualified by the table name its data access class reports. The qualified fields read
 * CLASSNAME once, during static initialization, and keep that table name afterwards.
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
    /// in Table "Trt.ExposureParameter" exits properties names.
    /// this class are important for the Metadata and for the 
    /// Dataadapter to set parameters.
    /// </summary>
    public static class ExposureParameterEntityInfo
    {
 		/// <summary>
 		/// Constants are compiled into callers, so a changed name only reaches other assemblies
 		/// after they are rebuilt.
 		/// </summary>
 		public const string EXPOSUREPARAMETERID = "ExposureParameterID";
		public const string PERSONID = "PersonID";
		public const string STARTDATE = "StartDate";
		public const string ENDDATE = "EndDate";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// PersonObj gets no qualified field and is not part of PropertiesList.
		/// </summary>
		public const string PERSONOBJ = "PersonObj";

		/// <summary>
		/// Looks up the data access class for the exposure parameter entity on each read and
		/// returns the table name from its last type-specific metadata.
		/// </summary>
		public static string CLASSNAME {
			get{
				return DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.ExposureParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		/// <summary>
		/// With a table name X this holds X.ExposureParameterID. A failing lookup surfaces as
		/// TypeInitializationException on first use of the class.
		/// </summary>
		public static readonly string EXPOSUREPARAMETERIDFULL = CLASSNAME + "." + ExposureParameterEntityInfo.EXPOSUREPARAMETERID;
		public static readonly string PERSONIDFULL = CLASSNAME + "." + ExposureParameterEntityInfo.PERSONID;
		public static readonly string STARTDATEFULL = CLASSNAME + "." + ExposureParameterEntityInfo.STARTDATE;
		public static readonly string ENDDATEFULL = CLASSNAME + "." + ExposureParameterEntityInfo.ENDDATE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + ExposureParameterEntityInfo.OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + ExposureParameterEntityInfo.OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + ExposureParameterEntityInfo.OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + ExposureParameterEntityInfo.OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + ExposureParameterEntityInfo.OBJECTCHANGEDUSERID;
        /// <summary>
        /// Lists the nine column names as literals in the same order as the constants, so both must
        /// be edited together.
        /// </summary>
        public static readonly string[] PropertiesList = { "ExposureParameterID", "PersonID", "StartDate", "EndDate", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };

    }
}
