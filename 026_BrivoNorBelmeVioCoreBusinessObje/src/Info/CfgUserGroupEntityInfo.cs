/*
 * Holds the property names of CfgUserGroupEntity as constants, their table-qualified forms, and
 * the ordered list of its eight column properties. The qualified fields are built once, during
 * static initialisation, from CLASSNAME. CLASSNAME asks DatabaseManager for the registered DAC, so
 * that DAC must be obtainable before any static readonly field here is first read.
 */
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info { 
	public static class CfgUserGroupEntityInfo
	{ 

		// property names

		public const string   CFGUSERGROUPID = "CfgUserGroupID";
		public const string   CFGUSERID = "CfgUserID";
		public const string   CFGGROUPID = "CfgGroupID";
		public const string   OBJECTISDELETED = "ObjectIsDeleted";
		public const string   OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string   OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string   OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string   OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// These two name navigation properties and are left out of PropertiesList and the
		/// qualified fields.
		/// </summary>
		public const string   CFGGROUPOBJ = "CfgGroupObj";
		public const string   CFGUSEROBJ = "CfgUserObj";

		// runtime class name
		public static string   CLASSNAME
			{
			// Evaluated on every access, whereas the qualified fields keep the value from
			// initialisation. If it yields T, CFGUSERIDFULL is T.CfgUserID.
			get{return DatabaseManager.Instance.GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;}
		}

		// full qualified property names

		public static readonly string   CFGUSERGROUPIDFULL = CLASSNAME + "." + CFGUSERGROUPID;
		public static readonly string   CFGUSERIDFULL = CLASSNAME + "." + CFGUSERID;
		public static readonly string   CFGGROUPIDFULL = CLASSNAME + "." + CFGGROUPID;
		public static readonly string   OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string   OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string   OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string   OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string   OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		// list of all property names
		public static readonly string[] PropertiesList = new string[]
			{
				CFGUSERGROUPID
				, CFGUSERID
				, CFGGROUPID
				, OBJECTISDELETED
				, OBJECTCREATEDDATETIME
				, OBJECTCREATEDUSERID
				, OBJECTCHANGEDDATETIME
				, OBJECTCHANGEDUSERID
			};

	} 


} 
