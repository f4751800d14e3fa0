using System;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Info
{
	/// <summary>
	/// Enthält die Properties der Klasse Type (Tabelle Reports.Type) als Konstanten
	/// </summary>
	public static class TypeEntityInfo
	{
        /// <summary>
        /// Liefert den Namen der Gesamttabelle für Datenbankabfragen in der DAC-Schicht
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<TypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
        /// <summary>
        /// TYPEID
        /// </summary>
        public const string TYPEID = "TypeID";
		/// <summary>
		/// The static readonly FULL fields capture CLASSNAME once, when the class is first
		/// initialized. If TypeEntity's DAC is not registered by then, initialization throws, and
		/// later changes to the table name are not seen.
		/// </summary>
		public static readonly string TYPEIDFULL = CLASSNAME + "." + TYPEID;
        /// <summary>
        /// NAME
        /// </summary>
        public const string NAME = "Name";
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        /// <summary>
        /// OBJECTISDELETED
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        /// <summary>
        /// OBJECTCREATEDDATETIME
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        /// <summary>
        /// OBJECTCREATEDUSERID
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        /// <summary>
        /// OBJECTCHANGEDDATETIME
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        /// <summary>
        /// OBJECTCHANGEDUSERID
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
        /// <summary>
        /// REPORTLSTOBJ
        /// </summary>
        public const string REPORTLSTOBJ = "ReportLstObj";
		/// <summary>
		/// Liefert ein array von strings das die Propertynamen enthält
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {TYPEID,NAME,OBJECTISDELETED,OBJECTCREATEDDATETIME,OBJECTCREATEDUSERID,OBJECTCHANGEDDATETIME,OBJECTCHANGEDUSERID};
	}
}
