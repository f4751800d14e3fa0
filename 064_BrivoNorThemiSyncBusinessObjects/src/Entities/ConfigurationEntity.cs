using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
	#region Class: ConfigurationEntity
    /// <summary>
    /// Configuration Entity Object.
	/// This class defines the Database Entity Object for the Configuration Entity.
    /// </summary>
    [Serializable]
	public class ConfigurationEntity : ConfigurationEntityBase
    {
        #region Class Members
        private IBusinessObjectDAC _entityTypeDac = null;
		#endregion

		#region Constructors
        /// <summary>
        /// Initializes the Entity Object with default values. If not overwritten in the inherited class
        /// the database passed to the base class (against which the queries are executed) is the 
        /// database defined using the DatabaseManager.DatabaseMode.
        /// </summary>
        public ConfigurationEntity() : base()
        {
        }
        /// <summary>
        /// Initializes the Entity Object with a specific connection to the database.
        /// </summary>
        /// <param name="database">Database to use for Object access.</param>
        public ConfigurationEntity(Database database) : base (database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with default values
        /// </summary>
        /// <param name="loadingFromDatabase">specifies if the entity is loaded from the database.</param>
        /// <param name="database">Database to use for Object access.</param>
        public ConfigurationEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="database">Database to use for BO access.</param>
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
        public ConfigurationEntity(Database database, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="loadingFromDatabase">Specifies if an object is created from a data loading mechanism.</param>
        /// <param name="database">Database to use for Object access.</param>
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
        public ConfigurationEntity(bool loadingFromDatabase, Database database, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database, configurationID, configurationGroupID, entityTypeID, description, sqlWhereClause, sqlJoinStatement, useTombstoneEntities, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }
        /// <summary>
        /// Initializes the Entity Object with the values from an existing ThemiSyncBaseEntityEntity object. 
        /// </summary>
        /// <param name="_configuration">object initialized with values to use.</param>
        public ConfigurationEntity(ThemiSyncBaseEntityEntity _configuration) : base(_configuration)
        { }
		#endregion
		
		#region AbstractBusinessObject Implementations

        /// <summary>
        /// New configurations default to carrying deleted records along; this is set before base
        /// initialisation, which assigns the new key.
        /// </summary>
        protected override void initializeNewObject()
        {

            // Vorgabewert auf true/ja
            UseTombstoneEntities = true;
            base.initializeNewObject();
        }

		#endregion

		#region Direct accessor properties
        /// <summary>
        /// Each of these getters goes through the linked object, so each call may query the
        /// database, and a missing linked record throws NullReferenceException.
        /// </summary>
        public string EntityName {
            get { return EntityTypeObj.EntityName; }
        }
        public string EntityNameSpace {
            get { return EntityTypeObj.EntityNameSpace; }
        }
        public string ConfigurationGroupName {
            get { return ConfigurationGroupObj.Name; }
        }
		#endregion

        /// <summary>
        /// The DAC is looked up once from the EntityTypeID at first access and then kept; a later
        /// change of EntityTypeID does not refresh it.
        /// </summary>
        public IBusinessObjectDAC EntityTypeDAC {
            get {
                if (_entityTypeDac == null) {
                    // Double-checked lock so concurrent first accesses resolve the DAC only once.
                    lock (this) {
                        if (_entityTypeDac == null) {
                            _entityTypeDac = DatabaseManager.Instance.GetDACByType(BrivoNor.ThemiSync.BusinessObjects.DAC.EntityTypeDAC.Instance.GetTypeToEntityTypeID(EntityTypeID));
                        }
                    }
                }
                return _entityTypeDac;
            }
        }
    }
	#endregion
}
