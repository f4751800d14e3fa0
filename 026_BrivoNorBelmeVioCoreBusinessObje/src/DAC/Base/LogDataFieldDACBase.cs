using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;


using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base for Data Access Class of LogDataField. Handles all database operations (CRUD and type-specific searches)
	/// </summary>
	public abstract class LogDataFieldDACBase : BusinessObjectDAC<LogDataFieldEntity>
    {

        #region Constructor/ReadingData

        public LogDataFieldDACBase(bool initializeLater)
            : base(initializeLater)
		{
        }

        /// <summary>
        /// Maps one reader row to an entity. The true flag marks it as loaded from the database,
        /// not new. The column names must match the table, and the nullable getters are used for
        /// the two optional parent IDs.
        /// </summary>
        protected override LogDataFieldEntity createObject(IPReader ipr)
        {
            LogDataFieldEntity result = new LogDataFieldEntity(true, ipr.Database, ipr.GetGuid("LogDataFieldID"), ipr.GetNullableGuid("LogDataRowID"), ipr.GetNullableGuid("ParentCoreLogDataFieldID"), ipr.GetGuid("CfgFieldDefinitionID"), ipr.GetString("OldValue"), ipr.GetString("NewValue"));

            return result;
        }

        #endregion

        #region FindByXXX CLASSIC

        #region FindByLogDataFieldID
        /// <summary>
		/// Finds a LogDataField instance by LogDataFieldID.
		/// </summary>
		/// <param name="logDataFieldID">LogDataFieldID</param>
		public virtual LogDataFieldEntity FindByLogDataFieldID(System.Guid logDataFieldID)
        {
            // Both overloads without a Database use DefaultDBEnvironment, so they run outside any
            // transaction the caller has opened on another Database.
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, logDataFieldID);
        }

		/// <summary>
		/// Finds a LogDataField instance by LogDataFieldID.
		/// </summary>
		/// <param name="logDataFieldID">LogDataFieldID</param>
		public virtual LogDataFieldEntity FindByLogDataFieldID(Database database, System.Guid logDataFieldID)
		{
			return base.FindBySinglePrimaryKey(database,logDataFieldID);
		}

        /// <summary>
        /// Finds a LogDataField instance by primary key.
        /// </summary>
		/// <param name="logDataFieldID">LogDataFieldID</param>
        public virtual LogDataFieldEntity FindByPrimaryKey(Database database, System.Guid logDataFieldID)
        {
            // Same lookup as FindByLogDataFieldID; both names go through the same single-key
            // lookup.
            return base.FindBySinglePrimaryKey(database, logDataFieldID);
        }
        /// <summary>
        /// Finds a LogDataField instance by primary key.
        /// </summary>
		/// <param name="logDataFieldID">LogDataFieldID</param>
        public virtual LogDataFieldEntity FindByPrimaryKey(System.Guid logDataFieldID)
        {
            return base.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, logDataFieldID);
        }
        #endregion
        #region FindByLogDataRowID
        /// <summary>
        /// Finds LogDataField instances with the LogDataRowID specified by parameter
        /// </summary>
		/// <param name="logDataRowID">LogDataRowID</param>
        public virtual List<LogDataFieldEntity> FindByLogDataRowID(System.Nullable<System.Guid> logDataRowID)
        {
            return this.FindByLogDataRowID(this.DefaultDBEnvironment.Database, logDataRowID);
        }
        /// <summary>
        /// Finds LogDataField instances with the LogDataRowID specified by parameter
        /// </summary>
		/// <param name="logDataRowID">LogDataRowID</param>
        public virtual List<LogDataFieldEntity> FindByLogDataRowID(Database database, System.Nullable<System.Guid> logDataRowID)
        {
            // FindByField matches on a single column. Whether a null logDataRowID matches rows
            // with a NULL column depends on FindByField in the base class.
            return base.FindByField(database, "LogDataRowID", logDataRowID);
        }
        #endregion
        #region FindByParentCoreLogDataFieldID
        /// <summary>
        /// Finds LogDataField instances with the ParentCoreLogDataFieldID specified by parameter
        /// </summary>
		/// <param name="parentCoreLogDataFieldID">ParentCoreLogDataFieldID</param>
        public virtual List<LogDataFieldEntity> FindByParentCoreLogDataFieldID(System.Nullable<System.Guid> parentCoreLogDataFieldID)
        {
            return this.FindByParentCoreLogDataFieldID(this.DefaultDBEnvironment.Database, parentCoreLogDataFieldID);
        }
        /// <summary>
        /// Finds LogDataField instances with the ParentCoreLogDataFieldID specified by parameter
        /// </summary>
		/// <param name="parentCoreLogDataFieldID">ParentCoreLogDataFieldID</param>
        public virtual List<LogDataFieldEntity> FindByParentCoreLogDataFieldID(Database database, System.Nullable<System.Guid> parentCoreLogDataFieldID)
        {
            // Returns the child fields of a parent log field; a null argument is passed straight
            // through to FindByField.
            return base.FindByField(database, "ParentCoreLogDataFieldID", parentCoreLogDataFieldID);
        }
        #endregion
        #region FindByCfgFieldDefinitionID
        /// <summary>
        /// Finds LogDataField instances with the CfgFieldDefinitionID specified by parameter
        /// </summary>
		/// <param name="cfgFieldDefinitionID">CfgFieldDefinitionID</param>
        public virtual List<LogDataFieldEntity> FindByCfgFieldDefinitionID(System.Guid cfgFieldDefinitionID)
        {
            return this.FindByCfgFieldDefinitionID(this.DefaultDBEnvironment.Database, cfgFieldDefinitionID);
        }
        /// <summary>
        /// Finds LogDataField instances with the CfgFieldDefinitionID specified by parameter
        /// </summary>
		/// <param name="cfgFieldDefinitionID">CfgFieldDefinitionID</param>
        public virtual List<LogDataFieldEntity> FindByCfgFieldDefinitionID(Database database, System.Guid cfgFieldDefinitionID)
        {
            // Every change logged for one field definition, across all log rows.
            return base.FindByField(database, "CfgFieldDefinitionID", cfgFieldDefinitionID);
        }
        #endregion
        #region FindByOldValue
        /// <summary>
        /// Finds LogDataField instances with the OldValue specified by parameter
        /// </summary>
		/// <param name="oldValue">OldValue</param>
        public virtual List<LogDataFieldEntity> FindByOldValue(string oldValue)
        {
            return this.FindByOldValue(this.DefaultDBEnvironment.Database, oldValue);
        }
        /// <summary>
        /// Finds LogDataField instances with the OldValue specified by parameter
        /// </summary>
		/// <param name="oldValue">OldValue</param>
        public virtual List<LogDataFieldEntity> FindByOldValue(Database database, string oldValue)
        {
            // Exact match on the stored text. Values are compared as strings, so "1" and "01" do
            // not match each other.
            return base.FindByField(database, "OldValue", oldValue);
        }
        #endregion
        #region FindByNewValue
        /// <summary>
        /// Finds LogDataField instances with the NewValue specified by parameter
        /// </summary>
		/// <param name="newValue">NewValue</param>
        public virtual List<LogDataFieldEntity> FindByNewValue(string newValue)
        {
            return this.FindByNewValue(this.DefaultDBEnvironment.Database, newValue);
        }
        /// <summary>
        /// Finds LogDataField instances with the NewValue specified by parameter
        /// </summary>
		/// <param name="newValue">NewValue</param>
        public virtual List<LogDataFieldEntity> FindByNewValue(Database database, string newValue)
        {
            return base.FindByField(database, "NewValue", newValue);
        }
        #endregion

        #endregion
	}
}
