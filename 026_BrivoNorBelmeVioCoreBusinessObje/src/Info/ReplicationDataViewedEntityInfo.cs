/*
 * Holds the column names of the ReplicationDataViewed entity as constants, together with
 * table-qualified forms of them and a list of all of them, for code that addresses columns by
 * name.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
	using System;
	using BrivoNor.Businessobjects;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
	using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
	using BrivoNor.Datenbank;

	public static class ReplicationDataViewedEntityInfo {
		public const string REPLICATIONDATAVIEWEDID = "ReplicationDataViewedID";
		public const string REFERENCEDCFGTABLEDEFINITIONID = "ReferencedCfgTableDefinitionID";
		public const string DATAROWID = "DataRowID";
		public const string HASHCODE = "HashCode";
		public const string ISSOLVED = "IsSolved";
		public const string COMMENT = "Comment";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Looked up through DatabaseManager on every read, so the DAC for
		/// ReplicationDataViewedEntity must be obtainable through GetDAC whenever this property is
		/// used.
		/// </summary>
		public static string CLASSNAME {
			get {
				return DatabaseManager.Instance.GetDAC<ReplicationDataViewedEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		/// <summary>
		/// These qualified names are static readonly and are built once, during type
		/// initialization, from the value CLASSNAME returns at that moment. For example, a table
		/// name T gives T.ReplicationDataViewedID. Later changes to the table name do not reach
		/// them.
		/// </summary>
		public static readonly string REPLICATIONDATAVIEWEDIDFULL = CLASSNAME + "." + REPLICATIONDATAVIEWEDID;
		public static readonly string REFERENCEDCFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + REFERENCEDCFGTABLEDEFINITIONID;
		public static readonly string DATAROWIDFULL = CLASSNAME + "." + DATAROWID;
		public static readonly string HASHCODEFULL = CLASSNAME + "." + HASHCODE;
		public static readonly string ISSOLVEDFULL = CLASSNAME + "." + ISSOLVED;
		public static readonly string COMMENTFULL = CLASSNAME + "." + COMMENT;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		/// <summary>
		/// Lists the ten column names in the same order in which createObject reads them.
		/// </summary>
		public static readonly string[] PropertiesList = { REPLICATIONDATAVIEWEDID, REFERENCEDCFGTABLEDEFINITIONID, DATAROWID, HASHCODE, ISSOLVED, COMMENT, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
	}
}
