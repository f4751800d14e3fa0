using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
	#region Class: ExportConfigurationEntity
    /// <summary>
    /// ExportConfiguration Entity Object.
	/// This class defines the Database Entity Object for the ExportConfiguration Entity.
    /// </summary>
    [Serializable]
	public class ExportConfigurationEntity : ExportConfigurationEntityBase
    {
		#region Constructors
        /// <summary>
        /// Initializes the Entity Object with default values. If not overwritten in the inherited class
        /// the database passed to the base class (against which the queries are executed) is the 
        /// database defined using the DatabaseManager.DatabaseMode.
        /// </summary>
        public ExportConfigurationEntity() : base()
        {
        }
        /// <summary>
        /// Initializes the Entity Object with a specific connection to the database.
        /// </summary>
        /// <param name="database">Database to use for Object access.</param>
        public ExportConfigurationEntity(Database database) : base (database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with default values
        /// </summary>
        /// <param name="loadingFromDatabase">specifies if the entity is loaded from the database.</param>
        /// <param name="database">Database to use for Object access.</param>
        public ExportConfigurationEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="database">Database to use for BO access.</param>
		/// <param name="exportConfigurationID">Value for property ExportConfigurationID.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ExportConfigurationEntity(Database database, System.Guid exportConfigurationID, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, exportConfigurationID, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="loadingFromDatabase">Specifies if an object is created from a data loading mechanism.</param>
        /// <param name="database">Database to use for Object access.</param>
		/// <param name="exportConfigurationID">Value for property ExportConfigurationID.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ExportConfigurationEntity(bool loadingFromDatabase, Database database, System.Guid exportConfigurationID, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, exportConfigurationID, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }
        /// <summary>
        /// Initializes the Entity Object with the values from an existing ConfigurationEntity object. 
        /// </summary>
        /// <param name="_exportConfiguration">object initialized with values to use.</param>
        public ExportConfigurationEntity(ConfigurationEntity _exportConfiguration) : base(_exportConfiguration)
        { }
		#endregion
	}
	#endregion
}
