/*
 * Supplies property-name constants for LogDataRowEntity and their table-qualified forms. CLASSNAME
 * asks the LogDataRowEntity DAC from DatabaseManager for the database-specific table name each
 * time it is read. Each FULL field is built once, at type initialization, as that name plus a dot
 * plus the property name. PropertiesList holds the eight simple property names in declaration
 * order and leaves out the three object properties.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// information about properties of LogDataRowEntity
	/// </summary>
	public static class LogDataRowEntityInfo
	{
		/// <summary>
		/// class name
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<LogDataRowEntity>()
					.BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		public const string LOGDATAROWID = "LogDataRowID";
		/// <summary>
		/// Because this is built during static initialization, DatabaseManager must already return
		/// the LogDataRowEntity DAC when this class is first used; a later change of table name is
		/// not picked up.
		/// </summary>
		public static readonly String LOGDATAROWIDFULL = LogDataRowEntityInfo.CLASSNAME + "." + LOGDATAROWID;

		public const string CFGLOGDATAROWTYPEID = "CfgLogDataRowTypeID";
		public static readonly String CFGLOGDATAROWTYPEIDFULL = LogDataRowEntityInfo.CLASSNAME + "." + CFGLOGDATAROWTYPEID;

		public const string DATAROWID = "DataRowID";
		public static readonly String DATAROWIDFULL = LogDataRowEntityInfo.CLASSNAME + "." + DATAROWID;

		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public static readonly String CFGTABLEDEFINITIONIDFULL = LogDataRowEntityInfo.CLASSNAME + "." + CFGTABLEDEFINITIONID;

		public const string CFGUSERID = "CfgUserID";
		public static readonly String CFGUSERIDFULL = LogDataRowEntityInfo.CLASSNAME + "." + CFGUSERID;

		public const string LOGDATETIME = "LogDateTime";
		public static readonly String LOGDATETIMEFULL = LogDataRowEntityInfo.CLASSNAME + "." + LOGDATETIME;

		public const string CLIENTIP = "ClientIP";
		public static readonly String CLIENTIPFULL = LogDataRowEntityInfo.CLASSNAME + "." + CLIENTIP;

		public const string COMPUTERNAME = "ComputerName";
		public static readonly String COMPUTERNAMEFULL = LogDataRowEntityInfo.CLASSNAME + "." + COMPUTERNAME;

		/// <summary>
		/// Names of the linked object and list properties; they have no FULL form.
		/// </summary>
		public const string CFGLOGDATAROWTYPEOBJ = "CfgLogDataRowTypeObj";
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		public const string LOGDATAFIELDLSTOBJ = "LogDataFieldLstObj";
		public readonly static string[] PropertiesList = {LOGDATAROWID,CFGLOGDATAROWTYPEID,DATAROWID,CFGTABLEDEFINITIONID,CFGUSERID,LOGDATETIME,CLIENTIP,COMPUTERNAME };
	}
}
