/*
 * Holds the exercise entity's column and property names as string constants, along with copies
 * qualified by the table name that the entity's data access class reports. The qualified fields
 * are built from CLASSNAME once, when the class's static fields are initialized. They keep the
 * table name returned at that moment, while CLASSNAME itself repeats the lookup on every read.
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
    /// in Table "Trt.Exercise" exits properties names.
    /// this class are important for the Metadata and for the 
    /// Dataadapter to set parameters.
    /// </summary>
    public static class ExerciseEntityInfo
    {
 		/// <summary>
 		/// Constants are copied into calling assemblies at compile time, so renaming a column here
 		/// means rebuilding every caller as well.
 		/// </summary>
 		public const string EXERCISEID = "ExerciseID";
		public const string CATEGORYID = "CategoryID";
		public const string AGEGROUPID = "AgeGroupID";
		public const string NAME = "Name";
		public const string DESCRIPTION = "Description";
		public const string PICTURE = "Picture";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// The three names ending in Obj have no qualified field and are absent from
		/// PropertiesList.
		/// </summary>
		public const string CATEGORYOBJ = "CategoryObj";
		public const string AGEGROUPOBJ = "AgeGroupObj";
		public const string EXERCISEPARAMETERLSTOBJ = "ExerciseParameterLstObj";

		/// <summary>
		/// Asks DatabaseManager for the exercise entity's data access class and returns the table
		/// name from its last type-specific metadata; nothing is cached between reads.
		/// </summary>
		public static string CLASSNAME {
			get{
				return DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		/// <summary>
		/// A table name X gives X.ExerciseID. If the CLASSNAME lookup throws here, the runtime
		/// raises TypeInitializationException and the class stays unusable for the rest of the
		/// application domain.
		/// </summary>
		public static readonly string EXERCISEIDFULL = CLASSNAME + "." + ExerciseEntityInfo.EXERCISEID;
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + ExerciseEntityInfo.CATEGORYID;
		public static readonly string AGEGROUPIDFULL = CLASSNAME + "." + ExerciseEntityInfo.AGEGROUPID;
		public static readonly string NAMEFULL = CLASSNAME + "." + ExerciseEntityInfo.NAME;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + ExerciseEntityInfo.DESCRIPTION;
		public static readonly string PICTUREFULL = CLASSNAME + "." + ExerciseEntityInfo.PICTURE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + ExerciseEntityInfo.OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + ExerciseEntityInfo.OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + ExerciseEntityInfo.OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + ExerciseEntityInfo.OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + ExerciseEntityInfo.OBJECTCHANGEDUSERID;
        /// <summary>
        /// Repeats the eleven column names as literals in the constants' declared order, so an
        /// added or renamed column must be changed here too.
        /// </summary>
        public static readonly string[] PropertiesList = { "ExerciseID", "CategoryID", "AgeGroupID", "Name", "Description", "Picture", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };

    }
}
