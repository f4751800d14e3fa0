/*
 * Log row entity that adds read-only display properties on top of its base class; all of its
 * constructors only pass their arguments on to the base. Five of these properties read one value
 * from the linked row-type or table-definition object and return an empty string when that object
 * is null. CpUserName works differently: on every read it looks the user up through CfgUserDAC by
 * CfgUserID.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
    #region LogDataRowEntity

	/// <summary>
	/// LogDataRowEntity Object.
	/// </summary>
	[Serializable]
	public class LogDataRowEntity : LogDataRowEntityBase
	{
		#region Constructors

        public LogDataRowEntity()
            : base()
        {
            
        }

		public LogDataRowEntity(Database database):base(database)
        {
		}


        public LogDataRowEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase,database)
			{
            }

        /// <summary>
        /// The two full-value constructors differ only in whether a loadingFromDatabase flag is
        /// handed to the base class.
        /// </summary>
        public LogDataRowEntity(Database database, System.Guid logDataRowID, int cfgLogDataRowTypeID, System.Guid dataRowID, System.Guid cfgTableDefinitionID, System.Nullable<System.Guid> cfgUserID, System.DateTime logDateTime, string clientIP, string computerName):base(database, logDataRowID, cfgLogDataRowTypeID, dataRowID, cfgTableDefinitionID, cfgUserID, logDateTime, clientIP, computerName)
			{
		}

        public LogDataRowEntity(bool loadingFromDatabase, Database database, System.Guid logDataRowID, int cfgLogDataRowTypeID, System.Guid dataRowID, System.Guid cfgTableDefinitionID, System.Nullable<System.Guid> cfgUserID, System.DateTime logDateTime, string clientIP, string computerName)
            : base(loadingFromDatabase, database, logDataRowID, cfgLogDataRowTypeID, dataRowID, cfgTableDefinitionID, cfgUserID, logDateTime, clientIP, computerName)
        {
        }

        /// <summary>
        /// Copies from an existing base instance; the base constructor decides which fields are
        /// taken over.
        /// </summary>
        public LogDataRowEntity(LogDataRowEntityBase _logDataRow) : base(_logDataRow)
        {
        }

		#endregion
        #region Properties

        #region CfgLogDataRowTypeName

        public string CpCfgLogDataRowTypeName
        {
            get
            {
                // When CfgLogDataRowTypeObj is null, the property returns "" instead of throwing
                // on the Name access.
                if (this.CfgLogDataRowTypeObj == null)
                    return "";
                return this.CfgLogDataRowTypeObj.Name;
            }
        }
        #endregion
        #region CfgTableDefinitionEntityName

        public string CpCfgTableDefinitionEntityName
        {
            get
            {
                // The four table-definition properties share this null check, and each one returns
                // a different field of CfgTableDefinitionObj.
                if (this.CfgTableDefinitionObj == null)
                    return "";
                return this.CfgTableDefinitionObj.EntityName;
            }
        }
        #endregion
        #region CfgTableDefinitionEntityNamespace

        public string CpCfgTableDefinitionEntityNamespace
        {
            get
            {
                if (this.CfgTableDefinitionObj == null)
                    return "";
                return this.CfgTableDefinitionObj.EntityNamespace;
            }
        }
        #endregion
        #region CfgTableDefinitionName

        public string CpCfgTableDefinitionName
        {
            get
            {
                if (this.CfgTableDefinitionObj == null)
                    return "";
                return this.CfgTableDefinitionObj.Name;
            }
        }
        #endregion
        #region CfgTableDefinitionTitle

        public string CpCfgTableDefinitionTitle
        {
            get
            {
                if (this.CfgTableDefinitionObj == null)
                    return "";
                return this.CfgTableDefinitionObj.Title;
            }
        }
        #endregion
        #region UserName

        public string CpUserName
        {
            get
            {
                // There are three outcomes: a null CfgUserID gives "", an ID that matches no user
                // gives "", and otherwise the user's UserName is returned.
                if (this.CfgUserID == null)
                    return "";
                // This lookup runs on every get, so showing 50 rows means 50 FindByCfgUserID
                // calls.
                CfgUserEntity user = CfgUserDAC.Instance.FindByCfgUserID(this.CfgUserID.Value);
                if (user == null)
                    return "";
                return user.UserName;
            }
        }
        #endregion

        #endregion
	} 

	#endregion
}
