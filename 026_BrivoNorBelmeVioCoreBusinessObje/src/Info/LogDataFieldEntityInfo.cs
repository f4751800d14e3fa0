/*
 * Holds column-name constants and table-qualified column names for log data fields, which are used
 * to build finder clauses such as the join in LogDataFieldDAC.FindLogData. CLASSNAME asks the
 * registered DAC for its database-specific table name each time it is read. The FULL fields, by
 * contrast, are computed once when the class is initialized.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class LogDataFieldEntityInfo
	{

		#region Additional constants

		/// <summary>
		/// Returns the name of the corresponding database table ("Core.LogDataField")
		/// </summary>
        public static string CLASSNAME
        {
            get { return (DatabaseManager.Instance.GetDAC<LogDataFieldEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName); }
        }

		#endregion

		#region FullNames

        /// <summary>
        /// These static readonly strings read CLASSNAME during static initialization, so they keep
        /// the name returned at that moment: if CLASSNAME returns T, LOGDATAROWIDFULL is
        /// "T.LogDataRowID" for the rest of the process.
        /// </summary>
        public readonly static string LOGDATAFIELDIDFULL = CLASSNAME + ".LogDataFieldID";
        public readonly static string LOGDATAROWIDFULL = CLASSNAME + ".LogDataRowID";
        public readonly static string PARENTCORELOGDATAFIELDIDFULL = CLASSNAME + ".ParentCoreLogDataFieldID";
        public readonly static string CFGFIELDDEFINITIONIDFULL = CLASSNAME + ".CfgFieldDefinitionID";
        public readonly static string OLDVALUEFULL = CLASSNAME + ".OldValue";
        public readonly static string NEWVALUEFULL = CLASSNAME + ".NewValue";
        #endregion
        #region Properties

        public const string LOGDATAFIELDID = "LogDataFieldID";
        public const string LOGDATAROWID = "LogDataRowID";
        public const string PARENTCORELOGDATAFIELDID = "ParentCoreLogDataFieldID";
        public const string CFGFIELDDEFINITIONID = "CfgFieldDefinitionID";
        public const string OLDVALUE = "OldValue";
        public const string NEWVALUE = "NewValue";
        /// <summary>
        /// These constants name object properties rather than columns, and they are left out of
        /// PropertiesList.
        /// </summary>
        public const string CFGFIELDDEFINITIONOBJ = "CfgFieldDefinitionObj";
        public const string LOGDATAFIELDOBJ = "LogDataFieldObj";
        public const string LOGDATAROWOBJ = "LogDataRowObj";
        public const string LOGDATAFIELDLSTOBJ = "LogDataFieldLstObj";
        #endregion
        #region Properties selection list

        /// <summary>
        /// Lists the six column names in the same order the base DAC's createObject reads them.
        /// </summary>
        public static readonly string[] PropertiesList = {LOGDATAFIELDID, LOGDATAROWID, PARENTCORELOGDATAFIELDID, CFGFIELDDEFINITIONID, OLDVALUE, NEWVALUE };

		#endregion
	}
}
