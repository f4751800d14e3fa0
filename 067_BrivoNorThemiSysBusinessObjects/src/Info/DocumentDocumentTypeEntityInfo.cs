namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	#region Using Directives
	using System;
	using BrivoNor.Businessobjects;
	
	using BrivoNor.ThemiSys.BusinessObjects;
	using BrivoNor.ThemiSys.BusinessObjects.DAC;
	using BrivoNor.ThemiSys.BusinessObjects.Entities;
	#endregion
	#region Class DocumentDocumentTypeEntityInfo
	/// <summary>
	/// This constants provide the application developer to reference to properties and method
	/// by using a kind of strongness typing.
	/// </summary>
	public static class DocumentDocumentTypeEntityInfo
	{
		/// <summary>
		/// Automatically returns the name of the business object as a string.
		/// </summary>
		public static string CLASSNAME { get { return (DatabaseManager.Instance.GetDAC <DocumentDocumentTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName);}}

		#region Constants for Properties
		
		/// <summary>
		/// The DocumentDocumentTypeID of the business object.
		/// </summary>
		public const string DOCUMENTDOCUMENTTYPEID = "DocumentDocumentTypeID";
		
		/// <summary>
		/// The DocumentDocumentTypeID of the business object with the tablename infront.
		/// </summary>
		public static readonly string DOCUMENTDOCUMENTTYPEIDFULL = CLASSNAME + @".DocumentDocumentTypeID";
		
		/// <summary>
		/// The DocumentID of the business object.
		/// </summary>
		public const string DOCUMENTID = "DocumentID";
		
		/// <summary>
		/// The DocumentID of the business object with the tablename infront.
		/// </summary>
		public static readonly string DOCUMENTIDFULL = CLASSNAME + @".DocumentID";
		
		/// <summary>
		/// The DocumentTypeID of the business object.
		/// </summary>
		public const string DOCUMENTTYPEID = "DocumentTypeID";
		
		/// <summary>
		/// The DocumentTypeID of the business object with the tablename infront.
		/// </summary>
		public static readonly string DOCUMENTTYPEIDFULL = CLASSNAME + @".DocumentTypeID";
		
		/// <summary>
		/// The ObjectIsDeleted of the business object.
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		
		/// <summary>
		/// The ObjectIsDeleted of the business object with the tablename infront.
		/// </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + @".ObjectIsDeleted";
		
		/// <summary>
		/// The ObjectCreatedDateTime of the business object.
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		
		/// <summary>
		/// The ObjectCreatedDateTime of the business object with the tablename infront.
		/// </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + @".ObjectCreatedDateTime";
		
		/// <summary>
		/// The ObjectCreatedUserID of the business object.
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		
		/// <summary>
		/// The ObjectCreatedUserID of the business object with the tablename infront.
		/// </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + @".ObjectCreatedUserID";
		
		/// <summary>
		/// The ObjectChangedDateTime of the business object.
		/// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		
		/// <summary>
		/// The ObjectChangedDateTime of the business object with the tablename infront.
		/// </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + @".ObjectChangedDateTime";
		
		/// <summary>
		/// The ObjectChangedUserID of the business object.
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		
		/// <summary>
		/// The ObjectChangedUserID of the business object with the tablename infront.
		/// </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + @".ObjectChangedUserID";
		
		/// <summary>
		/// Represents the property DocumentObj which performes a left outer join to the referenced property Document.
		/// </summary>
		public const string DOCUMENTOBJ = "DocumentObj";
		
		/// <summary>
		/// Represents the property DocumentTypeObj which performes a left outer join to the referenced property DocumentType.
		/// </summary>
		public const string DOCUMENTTYPEOBJ = "DocumentTypeObj";
		#endregion
		
		#region Array with all Properties
		/// <summary>
		/// Array with all Properties.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] { DOCUMENTDOCUMENTTYPEID, DOCUMENTID, DOCUMENTTYPEID, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
		#endregion
	}
	#endregion
}
