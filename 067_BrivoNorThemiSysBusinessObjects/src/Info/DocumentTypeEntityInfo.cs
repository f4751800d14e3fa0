/*
 * Holds the names used to address document-type columns: plain column-name constants, the same
 * names qualified with the table name, and an array of the nine scalar properties.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;


namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class DocumentTypeEntityInfo
	{
		public static string CLASSNAME 
		{
			get
			{
				// Read anew on each access from the DAC's metadata, so it follows the
				// database-specific table name.
				return DatabaseManager.Instance.GetDAC<DocumentTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		public const string DOCUMENTTYPEID = "DocumentTypeID";
		public const string NAME = "Name";
		public const string TITLE = "Title";
		public const string DESCRIPTION = "Description";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";


		public const string DOCUMENTDOCUMENTTYPELSTOBJ = "DocumentDocumentTypeLstObj";
		public const string METADATALSTOBJ = "MetaDataLstObj";

		/// <summary>
		/// These are static readonly, so each qualified name is built once when the class is
		/// initialized, from CLASSNAME at that moment. DatabaseManager must already be able to
		/// return the document-type DAC by then, and a later change of table name is not reflected
		/// here.
		/// </summary>
		public static readonly string DOCUMENTTYPEIDFULL = CLASSNAME + ".DocumentTypeID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public static readonly string TITLEFULL = CLASSNAME + ".Title";
		public static readonly string DESCRIPTIONFULL = CLASSNAME + ".Description";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		/// <summary>
		/// Lists the column names in the same order that createObject reads them. The two
		/// list-property names above are not included.
		/// </summary>
		public static readonly string[] PropertiesList = {
			DOCUMENTTYPEID,
			NAME,
			TITLE,
			DESCRIPTION,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID};
	}
}
