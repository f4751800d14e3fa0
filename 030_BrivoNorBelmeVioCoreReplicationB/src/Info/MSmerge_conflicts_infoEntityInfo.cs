using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Info
{
	///<summary>
	///Enthält *strings* für die Eigenschaften der Klasse MSmerge_conflicts_info
	///</summary>
	public static class MSmerge_conflicts_infoEntityInfo
	{
        /// <summary>
        /// Returns the name of the type which is replicated (depends from rep. direction)
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // Resolved at each call through the registered DAC, so this fails if the DAC has
                // not been registered yet.
                return DatabaseManager.Instance.GetDAC<MSmerge_conflicts_infoEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        ///<summary>
        ///Enthält *strings* für die Eigenschaft Tablenick (gibt es im Dataset nicht)
        ///</summary>
        public const string TABLENICK = "Tablenick";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Tablenick inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string TABLENICKFULL = CLASSNAME + ".Tablenick";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Rowguid (gibt es im Dataset nicht)
        ///</summary>
        public const string ROWGUID = "Rowguid";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Rowguid inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string ROWGUIDFULL = CLASSNAME + ".Rowguid";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Origin_datasource (gibt es im Dataset nicht)
        ///</summary>
        public const string ORIGIN_DATASOURCE = "Origin_datasource";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Origin_datasource inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string ORIGIN_DATASOURCEFULL = CLASSNAME + ".Origin_datasource";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Conflict_type (gibt es im Dataset nicht)
        ///</summary>
        public const string CONFLICT_TYPE = "Conflict_type";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Conflict_type inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string CONFLICT_TYPEFULL = CLASSNAME + ".Conflict_type";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Reason_code (gibt es im Dataset nicht)
        ///</summary>
        public const string REASON_CODE = "Reason_code";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Reason_code inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string REASON_CODEFULL = CLASSNAME + ".Reason_code";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Reason_text (gibt es im Dataset nicht)
        ///</summary>
        public const string REASON_TEXT = "Reason_text";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Reason_text inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string REASON_TEXTFULL = CLASSNAME + ".Reason_text";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Pubid (gibt es im Dataset nicht)
        ///</summary>
        public const string PUBID = "Pubid";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Pubid inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string PUBIDFULL = CLASSNAME + ".Pubid";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft MSrepl_create_time (gibt es im Dataset nicht)
        ///</summary>
        public const string MSREPL_CREATE_TIME = "MSrepl_create_time";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft MSrepl_create_time inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string MSREPL_CREATE_TIMEFULL = CLASSNAME + ".MSrepl_create_time";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Origin_datasource_id (gibt es im Dataset nicht)
        ///</summary>
        public const string ORIGIN_DATASOURCE_ID = "Origin_datasource_id";
        ///<summary>
        ///Enthält *strings* für die Eigenschaft Origin_datasource_id inkl. dem Klassen-Prefix.<br />
        ///Das ist sinnvoll, wenn in Queries gleichnamige Spalten aus verschiedenen Tabellen vorkommen.
        ///</summary>
        public static readonly string ORIGIN_DATASOURCE_IDFULL = CLASSNAME + ".Origin_datasource_id";
        ///<summary>
        ///Alle *strings* in einer statischen Arrayliste
        ///</summary>
        public static readonly String[] PropertiesList = new String[]{TABLENICK, ROWGUID, ORIGIN_DATASOURCE, CONFLICT_TYPE, REASON_CODE, REASON_TEXT, PUBID, MSREPL_CREATE_TIME, ORIGIN_DATASOURCE_ID};
	}
}
