using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.Utils;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// BusinessObject for ListItems in the table importconfiguration.
    /// </summary>
    [Serializable]
    public class ImportConfigurationEntity : ImportConfigurationEntityBase
    {
        #region Constructors

        /// <summary>
        /// Initializes an ImportConfigurationEntity object
        /// </summary>
        public ImportConfigurationEntity() : base() { }

        /// <summary>
        /// Initializes an ImportConfigurationEntity object
        /// </summary>
        /// <param name="database">Database of the object</param>
        public ImportConfigurationEntity(Database database) : base( database) { }

        /// <summary>
        /// Initializes an ImportConfigurationEntity object
        /// </summary>
        /// <param name="database">Database of the object</param>
        /// <param name="loadingFromDatabase">loadingFromDatabase</param>
        public ImportConfigurationEntity(bool loadingFromDatabase, Database database) : base( loadingFromDatabase, database) { }

		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="importConfigurationID">importConfigurationID</param>
		/// <param name="importRuleID">importRuleID</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="configurationID">configurationID</param>
		/// <param name="configurationGroupID">configurationGroupID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="description">description</param>
		/// <param name="sqlWhereClause">sqlWhereClause</param>
		/// <param name="sqlJoinStatement">sqlJoinStatement</param>
		/// <param name="useTombstoneEntities">useTombstoneEntities</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public ImportConfigurationEntity(
				Database database, 
				
				System.Guid importConfigurationID ,
				
				byte importRuleID ,
				
				byte preImportActionID ,
				
				System.Guid configurationID ,
				
				System.Guid configurationGroupID ,
				
				short entityTypeID ,
				
				string description ,
				
				string sqlWhereClause ,
				
				string sqlJoinStatement ,
				
				bool useTombstoneEntities ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(database, importConfigurationID, importRuleID, preImportActionID, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) 
		{ }

		/// <summary>
		/// Initializes an ImportConfigurationEntity object
		/// </summary>
		/// <param name="database">Database of the object</param>
		/// <param name="loadingFromDatabase">loadingFromDatabase</param>
		/// <param name="importConfigurationID">importConfigurationID</param>
		/// <param name="importRuleID">importRuleID</param>
		/// <param name="preImportActionID">preImportActionID</param>
		/// <param name="configurationID">configurationID</param>
		/// <param name="configurationGroupID">configurationGroupID</param>
		/// <param name="entityTypeID">entityTypeID</param>
		/// <param name="description">description</param>
		/// <param name="sqlWhereClause">sqlWhereClause</param>
		/// <param name="sqlJoinStatement">sqlJoinStatement</param>
		/// <param name="useTombstoneEntities">useTombstoneEntities</param>
		/// <param name="objectIsDeleted">objectIsDeleted</param>
		/// <param name="objectCreatedDateTime">objectCreatedDateTime</param>
		/// <param name="objectCreatedUserID">objectCreatedUserID</param>
		/// <param name="objectChangedDateTime">objectChangedDateTime</param>
		/// <param name="objectChangedUserID">objectChangedUserID</param>
		public ImportConfigurationEntity(
				bool loadingFromDatabase,
				Database database, 
				
				System.Guid importConfigurationID ,
				
				byte importRuleID ,
				
				byte preImportActionID ,
				
				System.Guid configurationID ,
				
				System.Guid configurationGroupID ,
				
				short entityTypeID ,
				
				string description ,
				
				string sqlWhereClause ,
				
				string sqlJoinStatement ,
				
				bool useTombstoneEntities ,
				
				bool objectIsDeleted ,
				
				System.DateTime objectCreatedDateTime ,
				
				System.Guid objectCreatedUserID ,
				
				System.DateTime objectChangedDateTime ,
				
				System.Guid objectChangedUserID ) : base(loadingFromDatabase, database, importConfigurationID, importRuleID, preImportActionID, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) 
		{ }

        /// <summary>
		/// Creates a new object (ImportConfigurationEntity)
		/// Copies all values from an existing ConfigurationEntity object.
		/// </summary>
		public ImportConfigurationEntity(ConfigurationEntity _importConfiguration) : base(_importConfiguration)
		{}

        #endregion

		#region Set values and customization
		/// <summary>
		/// Is called while a new object is being initialized
		/// </summary>
		protected override void initializeNewObject()
		{
			// New objects default to SourceImportsAlways with no pre-import action; this is set before
			// base initialisation, and the property setters mark it changed.
			ImportRuleID      = (byte) ImportRuleEnum.SourceImportsAlways;
			PreImportActionID = (byte)PreImportActionEnum.IgnoreEntities;
			base.initializeNewObject();
		}
		#endregion

		#region Further Properties

        /// <summary>
        /// Property, which represents the PreImportActionID as Enum (readonly)
        /// </summary>
        public PreImportActionEnum PreImportAction
        { get { return (PreImportActionEnum)PreImportActionID; } }

        /// <summary>
        /// Property, which represents the ImportRuleID as Enum (readonly)
        /// </summary>
        public ImportRuleEnum ImportRule
        { get { return (ImportRuleEnum)ImportRuleID; } }
		#endregion
    }
}
