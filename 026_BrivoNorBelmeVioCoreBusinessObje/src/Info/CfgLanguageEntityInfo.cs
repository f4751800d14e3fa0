/*
 * Gives callers the column and property names of CfgLanguageEntity as constants, so queries and
 * name-based access can avoid hand-typed strings. The short names match the cases in
 * GetPropertyValue and SetPropertyValue. The "FULL" names prefix them with the table name that the
 * DAC's metadata reports. PropertiesList collects the eight column names in declaration order.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Property informations for CfgLanguageEntity
	///
	/// Usage in Business Logic Layer:
	///
	/// using CfgLanguageEntityInfo = BrivoNor.BelmeVioCore.BusinessObjects.Info.CfgLanguageEntityInfo;
	/// </summary>
	public static class CfgLanguageEntityInfo
	{

		#region fields

    /// <summary>
    /// Looked up through DatabaseManager on every read. The FULL fields below read it only once,
    /// when the class's static fields are initialized, so DatabaseManager must be ready by then.
    /// </summary>
    public static String CLASSNAME { get { return DatabaseManager.Instance.GetDAC<CfgLanguageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		// Property strings

		public const String CFGLANGUAGEID = "CfgLanguageID";

		public const String NAME = "Name";

		public const String TITLE = "Title";

		public const String OBJECTISDELETED = "ObjectIsDeleted";

		public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

		public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";

		public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

		public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		// Linked object strings

		public const String CFGCONTROLTOOLTIPLSTOBJ = "CfgControlTooltipLstObj";

		// Property full names

		public static readonly String CFGLANGUAGEIDFULL =
			CLASSNAME + ".CfgLanguageID";

		/// <summary>
		/// Built once by string concatenation; a later change to the table name in the metadata is
		/// not reflected here.
		/// </summary>
		public static readonly String NAMEFULL =
			CLASSNAME + ".Name";

		public static readonly String TITLEFULL =
			CLASSNAME + ".Title";

		public static readonly String OBJECTISDELETEDFULL =
			CLASSNAME + ".ObjectIsDeleted";

		public static readonly String OBJECTCREATEDDATETIMEFULL =
			CLASSNAME + ".ObjectCreatedDateTime";

		public static readonly String OBJECTCREATEDUSERIDFULL =
			CLASSNAME + ".ObjectCreatedUserID";

		public static readonly String OBJECTCHANGEDDATETIMEFULL =
			CLASSNAME + ".ObjectChangedDateTime";

		public static readonly String OBJECTCHANGEDUSERIDFULL =
			CLASSNAME + ".ObjectChangedUserID";

		#endregion

		#region propertieslist

		/// <summary>
		/// Holds only the eight column names; the linked-list name CFGCONTROLTOOLTIPLSTOBJ is not
		/// in it.
		/// </summary>
		public static readonly string[] PropertiesList = 
		{ 
			// properties

			CFGLANGUAGEID,

			NAME,

			TITLE,

			OBJECTISDELETED,

			OBJECTCREATEDDATETIME,

			OBJECTCREATEDUSERID,

			OBJECTCHANGEDDATETIME,

			OBJECTCHANGEDUSERID,

		};

		#endregion
	}
}
