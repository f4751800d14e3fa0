using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
    /// <summary>
    /// Spaltennamen und Eigenschaften der Klasse LogInformationTypeEntity
    /// </summary> 
    public static class LogInformationTypeEntityInfo {

        /// <summary>
        /// Gibt den Namen der Hauptklasse an.
        /// </summary>
        public static string CLASSNAME {
            // The table name is looked up each time through the registered DAC, so it depends on
            // the DAC having been created and registered before.
            get { return DatabaseManager.Instance.GetDAC<LogInformationTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }
        /// <summary>
        /// Spaltenname für die db-Spalte 'Log Information Type ID'
        /// </summary>
        public const string LOGINFORMATIONTYPEID = "LogInformationTypeID";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Log Information Type ID'
        /// </summary>
        public readonly static string LOGINFORMATIONTYPEIDFULL = CLASSNAME+ "." + LOGINFORMATIONTYPEID;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Name'
        /// </summary>
        public const string NAME = "Name";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Name'
        /// </summary>
        public readonly static string NAMEFULL = CLASSNAME+ "." + NAME;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt ist gelöscht'
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt ist gelöscht'
        /// </summary>
        public readonly static string OBJECTISDELETEDFULL = CLASSNAME+ "." + OBJECTISDELETED;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt erstellt'
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt erstellt'
        /// </summary>
        public readonly static string OBJECTCREATEDDATETIMEFULL = CLASSNAME+ "." + OBJECTCREATEDDATETIME;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Erstellt von'
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Erstellt von'
        /// </summary>
        public readonly static string OBJECTCREATEDUSERIDFULL = CLASSNAME+ "." + OBJECTCREATEDUSERID;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt geändert'
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Objekt geändert'
        /// </summary>
        public readonly static string OBJECTCHANGEDDATETIMEFULL = CLASSNAME+ "." + OBJECTCHANGEDDATETIME;
        /// <summary>
        /// Spaltenname für die db-Spalte 'Geändert von'
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// Spaltenname für die db-Spalte 'Geändert von'
        /// </summary>
        public readonly static string OBJECTCHANGEDUSERIDFULL = CLASSNAME+ "." + OBJECTCHANGEDUSERID;
        /// <summary>
        /// Spaltenname für das virtuelle Attribut 'LogInformation'
        /// </summary>
        public const string LOGINFORMATIONLSTOBJ = "LogInformationLstObj";

		/// <summary>
		/// Enthaelt alle defininierten Eigenschaften dieser Klasse
		/// </summary> 
        public static readonly string[] PropertiesList = new string[] {
				LOGINFORMATIONTYPEID,
				NAME,
				OBJECTISDELETED,
				OBJECTCREATEDDATETIME,
				OBJECTCREATEDUSERID,
				OBJECTCHANGEDDATETIME,
				OBJECTCHANGEDUSERID
		};
    }
}
