/*
 * Holds the property and column names of DocumentMetaDataValueEntity as constants, plus
 * table-qualified forms built from the table name that DatabaseManager reports for the entity's
 * DAC. The DAC must be registered with DatabaseManager before CLASSNAME or any FULL field is first
 * read. The static constructor reads CLASSNAME at that moment, and the FULL values stay fixed
 * afterwards.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class DocumentMetaDataValueEntityInfo
	{
		/// <summary>
		/// Read anew on every access from the DAC's metadata, so it returns the database-specific
		/// table name rather than a fixed string.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentMetaDataValueEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		public const string DOCUMENTMETADATAVALUEID = "DocumentMetaDataValueID";
		public static readonly string DOCUMENTMETADATAVALUEIDFULL;
		public const string DOCUMENTID = "DocumentID";
		public static readonly string DOCUMENTIDFULL;
		public const string METADATAID = "MetaDataID";
		public static readonly string METADATAIDFULL;
		public const string METADATAVALUE = "MetaDataValue";
		public static readonly string METADATAVALUEFULL;
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public static readonly string OBJECTISDELETEDFULL;
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDDATETIMEFULL;
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public static readonly string OBJECTCREATEDUSERIDFULL;
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDDATETIMEFULL;
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public static readonly string OBJECTCHANGEDUSERIDFULL;

		/// <summary>
		/// These two names are not among the columns that createObject reads, and they are left out
		/// of PropertiesList.
		/// </summary>
		public const string DOCUMENTOBJ = "DocumentObj";
		public const string METADATAOBJ = "MetaDataObj";


        /// <summary>
        /// Lists the nine column names in the same order in which createObject reads them.
        /// </summary>
        public static readonly string[] PropertiesList = new string[9] {
            DOCUMENTMETADATAVALUEID,
            DOCUMENTID,
            METADATAID,
            METADATAVALUE,
            OBJECTISDELETED,
            OBJECTCREATEDDATETIME,
            OBJECTCREATEDUSERID,
            OBJECTCHANGEDDATETIME,
            OBJECTCHANGEDUSERID
        };
        

		#region Konstruktoren
		/// <summary>
		/// Example: if the reported table name is T, DOCUMENTIDFULL becomes "T.DocumentID". Reading
		/// one of the const fields does not run this constructor, because C# copies constants into
		/// the caller at compile time.
		/// </summary>
		static DocumentMetaDataValueEntityInfo()
		{
			DOCUMENTMETADATAVALUEIDFULL = CLASSNAME + "." + DOCUMENTMETADATAVALUEID;
			DOCUMENTIDFULL = CLASSNAME + "." + DOCUMENTID;
			METADATAIDFULL = CLASSNAME + "." + METADATAID;
			METADATAVALUEFULL = CLASSNAME + "." + METADATAVALUE;
			OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
			OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
			OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
			OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
			OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;            
        }
		#endregion
	}
}
