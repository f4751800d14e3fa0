/*
 * Gives the CfgGroupRight columns as name constants, so code can name them without string
 * literals. Each column has a bare name and a FULL form prefixed with the table name. That table
 * name comes from the metadata of the DAC registered with DatabaseManager. PropertiesList collects
 * the bare names.
 */
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Diese Klasse beinhaltet die Spalten der Klasse CfgGroupRight als Konstanten , dass der Code lesbarer ist. 
	/// </summary>
	public static class CfgGroupRightEntityInfo
	{
		public static string CLASSNAME
		{
			// Looks up the registered DAC and its metadata on every read, so each access reflects
			// the table name current at that moment.
			get { return DatabaseManager.Instance.GetDAC<CfgGroupRightEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}


		#region generated fields for all fields of the table ********************************************
		public const string CFGGROUPRIGHTID = "CfgGroupRightID";
		/// <summary>
		/// FULL fields are static readonly, so they are built once, when the class is first
		/// initialized, from CLASSNAME at that time; later table-name changes do not reach them.
		/// For a table name T, this yields "T.CfgGroupRightID". Reading only the const fields does
		/// not start that initialization.
		/// </summary>
		public static readonly string CFGGROUPRIGHTIDFULL = CLASSNAME + "." + "CfgGroupRightID";
		public const string CFGGROUPID = "CfgGroupID";
		public static readonly string CFGGROUPIDFULL = CLASSNAME + "." + "CfgGroupID";
		public const string CFGRIGHTID = "CfgRightID";
		public static readonly string CFGRIGHTIDFULL = CLASSNAME + "." + "CfgRightID";
		public const string ISREADALLOWED = "IsReadAllowed";
		public static readonly string ISREADALLOWEDFULL = CLASSNAME + "." + "IsReadAllowed";
		public const string ISNEWALLOWED = "IsNewAllowed";
		public static readonly string ISNEWALLOWEDFULL = CLASSNAME + "." + "IsNewAllowed";
		public const string ISCHANGEALLOWED = "IsChangeAllowed";
		public static readonly string ISCHANGEALLOWEDFULL = CLASSNAME + "." + "IsChangeAllowed";
		public const string ISDELETEALLOWED = "IsDeleteAllowed";
		public static readonly string ISDELETEALLOWEDFULL = CLASSNAME + "." + "IsDeleteAllowed";
		public const string ISEXECUTEALLOWED = "IsExecuteAllowed";
		public static readonly string ISEXECUTEALLOWEDFULL = CLASSNAME + "." + "IsExecuteAllowed";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + "ObjectChangedUserID";
		#endregion generated fields for all fields of the table

		#region fields for referenced objects ***********************************************************
		/// <summary>
		/// Names of the referenced-object properties; they have no FULL form and are left out of
		/// PropertiesList.
		/// </summary>
		public const string CFGGROUPOBJ = "CfgGroupObj";
		public const string CFGRIGHTOBJ = "CfgRightObj";
		#endregion fields for referenced objects


		#region List of Fields **************************************************************************
		/// <summary>
		/// Holds the 13 column names in the order createObject reads them from the reader.
		/// </summary>
		public readonly static string[] PropertiesList =
		{
			CFGGROUPRIGHTID,
			CFGGROUPID,
			CFGRIGHTID,
			ISREADALLOWED,
			ISNEWALLOWED,
			ISCHANGEALLOWED,
			ISDELETEALLOWED,
			ISEXECUTEALLOWED,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
		#endregion List of Fields
	}
}
