/*
 * Collects the names used to build queries for document entities: the table name read from the
 * data access metadata, plain column names, column names qualified with that table name, names of
 * related objects, and a list of the plain column names. The qualified names are computed from
 * CLASSNAME only once, when the class is first initialized. CLASSNAME itself queries the metadata
 * on every read.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	/// <summary>
	/// Hilfsklasse für Declaratives Querycreating
	/// </summary>
	public static class DocumentEntityInfo
	{
		/// <summary>
		/// Looks up the DAC for DocumentEntity through DatabaseManager.Instance on every access and
		/// returns the database-specific table name from its last type-specific metadata. A changed
		/// mapping therefore shows up here, but not in the *FULL fields below, which were fixed at
		/// initialization.
		/// </summary>
		public static string CLASSNAME { get {return DatabaseManager.Instance.GetDAC<DocumentEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
		
		/// <summary>
		/// Bare column names as compile-time constants. Const values are copied into the code that
		/// uses them, so reading them does not run the static initializer and does not touch
		/// DatabaseManager.
		/// </summary>
		public const string DOCUMENTID = "DocumentID";
		public const string PARENTDOCUMENTID = "ParentDocumentID";
		public const string DOCUMENTFILETYPEID = "DocumentFileTypeID";
		public const string DOCUMENTSTATEID = "DocumentStateID";
		public const string CURRENTDOCUMENTVERSIONID = "CurrentDocumentVersionID";
		public const string CFGUSERID = "CfgUserID";
		public const string CHECKEDOUTONCOMPUTER = "CheckedOutOnComputer";
		public const string EDITDATETIME = "EditDateTime";
		public const string DESCRIPTION = "Description";
		public const string FILESYSTEMOBJECTID = "FileSystemObjectID";
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public const string NAME = "Name";
		public const string ISEXPANDED = "IsExpanded";
		public const string ISINHERITED = "IsInherited";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		
		/// <summary>
		/// These fields are built once, in declaration order, by the static initializer the first
		/// time a non-const static member is used. If CLASSNAME returns T at that moment,
		/// DOCUMENTIDFULL is "T.DocumentID" for the rest of the process. Any exception from
		/// CLASSNAME here surfaces as a TypeInitializationException.
		/// </summary>
		public static readonly string DOCUMENTIDFULL = CLASSNAME + ".DocumentID";
		public static readonly string PARENTDOCUMENTIDFULL = CLASSNAME + ".ParentDocumentID";
		public static readonly string DOCUMENTFILETYPEIDFULL = CLASSNAME + ".DocumentFileTypeID";
		public static readonly string DOCUMENTSTATEIDFULL = CLASSNAME + ".DocumentStateID";
		public static readonly string CURRENTDOCUMENTVERSIONIDFULL = CLASSNAME + ".CurrentDocumentVersionID";
		public static readonly string CFGUSERIDFULL = CLASSNAME + ".CfgUserID";
		public static readonly string CHECKEDOUTONCOMPUTERFULL = CLASSNAME + ".CheckedOutOnComputer";
		public static readonly string EDITDATETIMEFULL = CLASSNAME + ".EditDateTime";
		public static readonly string DESCRIPTIONFULL = CLASSNAME + ".Description";
		public static readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + ".FileSystemObjectID";
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public static readonly string ISEXPANDEDFULL = CLASSNAME + ".IsExpanded";
		public static readonly string ISINHERITEDFULL = CLASSNAME + ".IsInherited";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		
		/// <summary>
		/// Names of related single objects and lists, kept apart from the columns; none of them is
		/// included in PropertiesList.
		/// </summary>
		public const string DOCUMENTOBJ = "DocumentObj";
		public const string DOCUMENTSTATEOBJ = "DocumentStateObj";
		public const string CURRENTDOCUMENTVERSIONOBJ = "CurrentDocumentVersionObj";
		public const string DOCUMENTFILETYPEOBJ = "DocumentFileTypeObj";
		public const string CFGUSEROBJ = "CfgUserObj";
		public const string DOCUMENTLSTOBJ = "DocumentLstObj";
		public const string DOCUMENTDOCUMENTTYPELSTOBJ = "DocumentDocumentTypeLstObj";
		public const string DOCUMENTMETADATAVALUELSTOBJ = "DocumentMetaDataValueLstObj";
		public const string DOCUMENTVERSIONLSTOBJ = "DocumentVersionLstObj";
		
		/// <summary>
		/// Holds the 19 plain column constants in the order they are declared, without the
		/// qualified *FULL variants and without the related-object names.
		/// </summary>
		public static readonly string[] PropertiesList = {
		                                                                                                DOCUMENTID, PARENTDOCUMENTID, DOCUMENTFILETYPEID, DOCUMENTSTATEID, CURRENTDOCUMENTVERSIONID, CFGUSERID, CHECKEDOUTONCOMPUTER, EDITDATETIME, DESCRIPTION, FILESYSTEMOBJECTID, CFGTABLEDEFINITIONID, NAME, ISEXPANDED, ISINHERITED, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID
		                                                                                                };
	}
}
