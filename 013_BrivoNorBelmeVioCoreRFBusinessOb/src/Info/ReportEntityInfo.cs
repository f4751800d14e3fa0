using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Info
{
    /// <summary>
    /// Enthält die Eigenschaftsnamen der Report-Entity.
    /// </summary>
    public static class ReportEntityInfo 
    {
       #region Klassenname
		///<summary>
		/// Der Klassenname.
		///</summary>
		public static string CLASSNAME
		{
			// The static FULL fields below call this getter once, when the class is first
			// initialised, so they keep the table name of that moment even if the database changes
			// afterwards.
			get
			{
				// Read from the metadata on every access, so the table name always follows the
				// database currently registered for ReportEntity.
				return DatabaseManager.Instance.GetDAC<ReportEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		#endregion

		#region ReportID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ReportID
		/// </summary>
		public const string REPORTID = "ReportID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ReportID
		///</summary>
		public static readonly string REPORTIDFULL = CLASSNAME + "." + REPORTID;
		#endregion 

		#region ParentReportID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ParentReportID
		/// </summary>
		public const string PARENTREPORTID = "ParentReportID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ParentReportID
		///</summary>
		public static readonly string PARENTREPORTIDFULL = CLASSNAME + "." + PARENTREPORTID;
		#endregion 

		#region TypeID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft TypeID
		/// </summary>
		public const string TYPEID = "TypeID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft TypeID
		///</summary>
		public static readonly string TYPEIDFULL = CLASSNAME + "." + TYPEID;
		#endregion 

		#region CategoryID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft CategoryID
		/// </summary>
		public const string CATEGORYID = "CategoryID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft CategoryID
		///</summary>
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		#endregion 

		#region CfgTableDefinitionID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft CfgTableDefinitionID
		/// </summary>
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft CfgTableDefinitionID
		///</summary>
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		#endregion 

		#region Name
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft Name
		/// </summary>
		public const string NAME = "Name"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft Name
		///</summary>
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		#endregion 

		#region Title
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft Title
		/// </summary>
		public const string TITLE = "Title"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft Title
		///</summary>
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
		#endregion 

		#region Comment
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft Comment
		/// </summary>
		public const string COMMENT = "Comment"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft Comment
		///</summary>
		public static readonly string COMMENTFULL = CLASSNAME + "." + COMMENT;
		#endregion 

		#region ReportData
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ReportData
		/// </summary>
		public const string REPORTDATA = "ReportData"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ReportData
		///</summary>
		public static readonly string REPORTDATAFULL = CLASSNAME + "." + REPORTDATA;
		#endregion 

		#region ObjectIsDeleted
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ObjectIsDeleted
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ObjectIsDeleted
		///</summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		#endregion 

		#region ObjectCreatedDateTime
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ObjectCreatedDateTime
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ObjectCreatedDateTime
		///</summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		#endregion 

		#region ObjectCreatedUserID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ObjectCreatedUserID
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ObjectCreatedUserID
		///</summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		#endregion 

		#region ObjectChangedDateTime
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ObjectChangedDateTime
		/// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ObjectChangedDateTime
		///</summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		#endregion 

		#region ObjectChangedUserID
		/// <summary>
		/// Die Eigenschaft Name der Eigenschaft ObjectChangedUserID
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID"; 
		///<summary>
		/// Die vollständige Bezeichnung der Eigenschaft ObjectChangedUserID
		///</summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		#endregion 

		#region CategoryObj
		/// <summary>
		/// Die Eigenschaft Name der referenzierten Eigenschaft CategoryObj
		/// </summary>
		public const string CATEGORYOBJ = "CategoryObj";
		#endregion

		#region TypeObj
		/// <summary>
		/// Die Eigenschaft Name der referenzierten Eigenschaft TypeObj
		/// </summary>
		public const string TYPEOBJ = "TypeObj";
		#endregion

		#region CfgTableDefinitionObj
		/// <summary>
		/// Die Eigenschaft Name der referenzierten Eigenschaft CfgTableDefinitionObj
		/// </summary>
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		#endregion

		#region ReportObj
		/// <summary>
		/// Die Eigenschaft Name der referenzierten Eigenschaft ReportObj
		/// </summary>
		public const string REPORTOBJ = "ReportObj";
		#endregion

		#region ReportLstObj
		/// <summary>
		/// Die Eigenschaft Name der referenzierten Eigenschaft ReportLstObj
		/// </summary>
		public const string REPORTLSTOBJ = "ReportLstObj";
		#endregion

        /// <summary>
        /// Holds only the fourteen stored fields, in the same order in which the tests fill them;
        /// the referenced objects ending in Obj are left out, and a new stored field has to be
        /// added here by hand.
        /// </summary>
        public static readonly String[] PropertiesList = {REPORTID, PARENTREPORTID, TYPEID, CATEGORYID, CFGTABLEDEFINITIONID, NAME, TITLE, COMMENT, REPORTDATA, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID};
    }
}
