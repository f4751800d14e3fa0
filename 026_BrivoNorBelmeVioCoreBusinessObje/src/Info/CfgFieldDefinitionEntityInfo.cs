/*
 * Holds the names of the twelve stored properties of CfgFieldDefinitionEntity, plus four names
 * ending in "Obj", as string constants. It also builds the same twelve names prefixed with the
 * entity's database-specific table name. That table name is read through DatabaseManager from the
 * registered data access component's metadata. PropertiesList gathers the plain property names in
 * the same order that createObject reads its columns.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Infoklasse fuer die BusinessObject-Entitaet CfgFieldDefinitionEntity.
    /// Diese Klasse wird generiert, deshalb den Code nicht aendern.
	/// </summary>
	public static class CfgFieldDefinitionEntityInfo
	{
		#region Constants

		// das sind die Properties
		public const string CFGFIELDDEFINITIONID = "CfgFieldDefinitionID";
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public const string CFGDATATYPEID = "CfgDataTypeID";
		public const string NAME = "Name";
		public const string TITLE = "Title";
		public const string ISUSERVISIBLE = "IsUserVisible";
		public const string ISDATABASEFIELD = "IsDatabaseField";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// These four names end in "Obj" and are not part of PropertiesList below, which holds only
		/// the twelve plain column names.
		/// </summary>
		public const string CFGDATATYPEOBJ = "CfgDataTypeObj";
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		public const string GFCOLUMNLSTOBJ = "GFColumnLstObj";
		public const string LOGDATAFIELDLSTOBJ = "LogDataFieldLstObj";

		/// <summary>
		/// Each get goes through DatabaseManager to the DAC's type metadata again, so it returns
		/// whatever table name is registered at the time of the call.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<CfgFieldDefinitionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		/// <summary>
		/// These static readonly fields are computed once, when the class is initialized, from
		/// CLASSNAME at that moment. Later changes to the table name do not reach them. Each one
		/// joins the table name and the property name with a dot, for example
		/// "&lt;table&gt;.CfgFieldDefinitionID".
		/// </summary>
		public static readonly string CFGFIELDDEFINITIONIDFULL = CLASSNAME + ".CfgFieldDefinitionID";
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
		public static readonly string CFGDATATYPEIDFULL = CLASSNAME + ".CfgDataTypeID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public static readonly string TITLEFULL = CLASSNAME + ".Title";
		public static readonly string ISUSERVISIBLEFULL = CLASSNAME + ".IsUserVisible";
		public static readonly string ISDATABASEFIELDFULL = CLASSNAME + ".IsDatabaseField";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";


        // Das BO-Property-Array
        public static readonly string[] PropertiesList = new string[] { 
            CFGFIELDDEFINITIONID,    
            CFGTABLEDEFINITIONID,    
            CFGDATATYPEID,    
            NAME,    
            TITLE,    
            ISUSERVISIBLE,    
            ISDATABASEFIELD,    
            OBJECTISDELETED,    
            OBJECTCREATEDDATETIME,    
            OBJECTCREATEDUSERID,    
            OBJECTCHANGEDDATETIME,    
            OBJECTCHANGEDUSERID,    
        };

		#endregion Constants
	}
}
