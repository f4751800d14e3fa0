namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	using System;
	using BrivoNor;
	using BrivoNor.Businessobjects;
	using BrivoNor.Datenbank;
	
	/// <summary>
	/// DocumentVersionEntityInfo public const strings
	/// </summary>
	public static class DocumentVersionEntityInfo
	{
		
		/// <summary>Class name of DocumentVersionEntity for mapping purposes</summary>
		public static string CLASSNAME
		{
			// Computed on every access rather than cached, so callers that need it repeatedly pay
			// for the lookup each time. The static *FULL fields only see the value from the first
			// access.
			get 
			{
			    // The table name comes from the metadata the data access layer registers for the
			    // DocumentVersionEntity type, not from a constant, so every read of this property
			    // goes through the manager's DAC lookup. Because the *FULL fields below are static
			    // readonly and built from this value, they capture whatever it returns when the
			    // class is first initialized. If the DAC is not registered by then, the type
			    // initializer fails for every member of this class, including the plain constants'
			    // neighbours. Each *FULL name is this table name, a dot and the column name; for
			    // example, a table name of DocumentVersion gives DocumentVersion.VersionNumber.
			    return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		/// <summary>Name of DocumentVersionID for mapping purposes</summary>
		public const string DOCUMENTVERSIONID = "DocumentVersionID";
		/// <summary>Name of DocumentVersionID for mapping purposes</summary>
		public static readonly string DOCUMENTVERSIONIDFULL = CLASSNAME + ".DocumentVersionID";
		/// <summary>Name of DocumentID for mapping purposes</summary>
		public const string DOCUMENTID = "DocumentID";
		/// <summary>Name of DocumentID for mapping purposes</summary>
		public static readonly string DOCUMENTIDFULL = CLASSNAME + ".DocumentID";
		/// <summary>Name of DatabaseID for mapping purposes</summary>
		public const string DATABASEID = "DatabaseID";
		/// <summary>Name of DatabaseID for mapping purposes</summary>
		public static readonly string DATABASEIDFULL = CLASSNAME + ".DatabaseID";
		/// <summary>Name of CfgUserID for mapping purposes</summary>
		public const string CFGUSERID = "CfgUserID";
		/// <summary>Name of CfgUserID for mapping purposes</summary>
		public static readonly string CFGUSERIDFULL = CLASSNAME + ".CfgUserID";
		/// <summary>Name of VersionNumber for mapping purposes</summary>
		public const string VERSIONNUMBER = "VersionNumber";
		/// <summary>Name of VersionNumber for mapping purposes</summary>
		public static readonly string VERSIONNUMBERFULL = CLASSNAME + ".VersionNumber";
		/// <summary>Name of VersionDateTime for mapping purposes</summary>
		public const string VERSIONDATETIME = "VersionDateTime";
		/// <summary>Name of VersionDateTime for mapping purposes</summary>
		public static readonly string VERSIONDATETIMEFULL = CLASSNAME + ".VersionDateTime";
		/// <summary>Name of DataContent for mapping purposes</summary>
		public const string DATACONTENT = "DataContent";
		/// <summary>Name of DataContent for mapping purposes</summary>
		public static readonly string DATACONTENTFULL = CLASSNAME + ".DataContent";
		/// <summary>Name of Comment for mapping purposes</summary>
		public const string COMMENT = "Comment";
		/// <summary>Name of Comment for mapping purposes</summary>
		public static readonly string COMMENTFULL = CLASSNAME + ".Comment";
		/// <summary>Name of ObjectIsDeleted for mapping purposes</summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary>Name of ObjectIsDeleted for mapping purposes</summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		/// <summary>Name of ObjectCreatedDateTime for mapping purposes</summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary>Name of ObjectCreatedDateTime for mapping purposes</summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		/// <summary>Name of ObjectCreatedUserID for mapping purposes</summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary>Name of ObjectCreatedUserID for mapping purposes</summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		/// <summary>Name of ObjectChangedDateTime for mapping purposes</summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary>Name of ObjectChangedDateTime for mapping purposes</summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		/// <summary>Name of ObjectChangedUserID for mapping purposes</summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>Name of ObjectChangedUserID for mapping purposes</summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		/// <summary>Name of IsSigned for mapping purposes</summary>
		public const string ISSIGNED = "IsSigned";
		/// <summary>Name of IsSigned for mapping purposes</summary>
		public static readonly string ISSIGNEDFULL = CLASSNAME + ".IsSigned";
		/// <summary>Name of FileSize for mapping purposes</summary>
		public const string FILESIZE = "FileSize";
		/// <summary>Name of FileSize for mapping purposes</summary>
		public static readonly string FILESIZEFULL = CLASSNAME + ".FileSize";
		/// <summary>Name of DocumentObj for mapping purposes</summary>
		public const string DOCUMENTOBJ = "DocumentObj";
		/// <summary>Name of CfgUserObj for mapping purposes</summary>
		public const string CFGUSEROBJ = "CfgUserObj";
		/// <summary>Name of DatabaseObj for mapping purposes</summary>
		public const string DATABASEOBJ = "DatabaseObj";
		/// <summary>Name of DocumentLstObjCurrentVersionObj for mapping purposes</summary>
		public const string DOCUMENTLSTOBJCURRENTVERSIONOBJ = "DocumentLstObjCurrentVersionObj";	
		/// <summary>Array of property for mapping purposes</summary>
		public static readonly string[] PropertiesList = {
			DOCUMENTVERSIONID,
			DOCUMENTID,
			DATABASEID,
			CFGUSERID,
			VERSIONNUMBER,
			VERSIONDATETIME,
			DATACONTENT,
			COMMENT,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
			ISSIGNED,
			FILESIZE
		};
	}
}
