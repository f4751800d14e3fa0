/*
 * Supplies the property names of CfgTableDefinitionEntity as string constants, plus the same names
 * prefixed with the entity's database-specific table name and an ordered list of all plain
 * property names. CLASSNAME asks the entity's DAC for the table name on every read. The *FULL
 * fields and PropertiesList are static readonly, so they are built once, at type initialization,
 * no later than the first read of any of them or of CLASSNAME. The DatabaseManager must therefore
 * be able to supply the entity's DAC before the first such read, and the *FULL strings keep the
 * table name seen at that moment.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	///<summary>
	///Provides meta data for <see cref="BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity" />
	///</summary>
	public static class CfgTableDefinitionEntityInfo
	{
		/// <summary>
		/// Const names are compiled into every caller as literal strings, so renaming one here
		/// needs the callers rebuilt to take effect.
		/// </summary>
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public const string NAME = "Name";
		public const string ENTITYNAME = "EntityName";
		public const string ENTITYNAMESPACE = "EntityNamespace";
		public const string TITLE = "Title";

		/// <summary>
		/// Logging des Datensatzes?
		/// </summary>
		public const string ISLOGGINGENABLED = "IsLoggingEnabled";
		public const string LASTCHANGEDATETIME = "LastChangeDateTime";
		public const string ISVIRTUAL = "IsVirtual";
		public const string ISSECURITYCHECKENABLED = "IsSecurityCheckEnabled";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

		/// <summary>
		///  Impersonalisierung identifiziert den Anwender
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

		/// <summary>
		///  Impersonalisierung identifiziert den Anwender
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Each value is the table name, a dot and the property name; for a table name T this
		/// yields "T.CfgTableDefinitionID", computed once and never refreshed afterwards.
		/// </summary>
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public static readonly string ENTITYNAMEFULL = CLASSNAME + ".EntityName";
		public static readonly string ENTITYNAMESPACEFULL = CLASSNAME + ".EntityNamespace";
		public static readonly string TITLEFULL = CLASSNAME + ".Title";
		public static readonly string ISLOGGINGENABLEDFULL = CLASSNAME + ".IsLoggingEnabled";
		public static readonly string LASTCHANGEDATETIMEFULL = CLASSNAME + ".LastChangeDateTime";
		public static readonly string ISVIRTUALFULL = CLASSNAME + ".IsVirtual";
		public static readonly string ISSECURITYCHECKENABLEDFULL = CLASSNAME + ".IsSecurityCheckEnabled";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		// referenced objects

		public const string CFGFIELDDEFINITIONLSTOBJ = "CfgFieldDefinitionLstObj";
		/// <summary>
		/// These names refer to collection properties of related objects rather than the entity's
		/// own columns, and PropertiesList leaves them out.
		/// </summary>
		public const string CFGGROUPCFGTABLEDEFINITIONLSTOBJ = "CfgGroupCfgTableDefinitionLstObj";
		public const string GFGRIDFORMATLSTOBJ = "GFGridFormatLstObj";
		public const string LOGDATAROWLSTOBJ = "LogDataRowLstObj";


		public static string CLASSNAME
		{
			get
			{
				// The name comes from the last type-specific metadata entry of the entity's DAC;
				// the result is not cached, so each read repeats this lookup.
				return (DatabaseManager.Instance.GetDAC<CfgTableDefinitionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData).DbSpecificTableName;
			}
		}


		/// <summary>
		/// all properties (for example used for "SELECT * FROM..." expression)
		/// </summary>
		public static readonly string[] PropertiesList = new string[]
			{
			CFGTABLEDEFINITIONID,
			NAME,
			ENTITYNAME,
			ENTITYNAMESPACE,
			TITLE,
			ISLOGGINGENABLED,
			LASTCHANGEDATETIME,
			ISVIRTUAL,
			ISSECURITYCHECKENABLED,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID};
	}

}
