using System;
using System.Data;
using System.Text;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSync.BusinessObjects.Entities;
using System.Collections.Generic;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Business dac (data access class) for table ImportConfiguration.
    /// You can test for null with the getters - null is returned
    /// if no object can be found (not found message is protocolled).
    /// If you prefer exceptions to null then use the setters of the object.
    /// The first exception is reserved for internal use (empty getter checking),
    /// and the second one will then be thrown.
    /// This dac offers the default select statements for the table like:
    ///
    /// ImportConfiguration  FindByPrimaryKey (database, (importConfigurationID))
    /// ImportConfiguration  FindByImportConfigurationID (importConfigurationID)
    /// List[ImportConfiguration]  FindByImportRuleID (importRuleID)
    /// List[ImportConfiguration]  FindByPreImportActionID (preImportActionID)
    /// List[ImportConfiguration]  FindByConfigurationGroupID (configurationGroupID)
    /// List[ImportConfiguration]  FindByEntityTypeID (entityTypeID)
    /// List[ImportConfiguration]  FindByDescription (description)
    /// List[ImportConfiguration]  FindBySqlWhereClause (sqlWhereClause)
    /// List[ImportConfiguration]  FindBySqlJoinStatement (sqlJoinStatement)
    /// List[ImportConfiguration]  FindByUseTombstoneEntities (useTombstoneEntities)
    /// List[ImportConfiguration]  FindByObjectIsDeleted (objectIsDeleted)
    /// List[ImportConfiguration]  FindByObjectCreatedDateTime (objectCreatedDateTime)
    /// List[ImportConfiguration]  FindByObjectCreatedUserID (objectCreatedUserID)
    /// List[ImportConfiguration]  FindByObjectChangedDateTime (objectChangedDateTime)
    /// List[ImportConfiguration]  FindByObjectChangedUserID (objectChangedUserID)
    /// </summary>
    public abstract class ImportConfigurationDACBase : BusinessObjectDAC<ImportConfigurationEntity>
    {
        #region constructor
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="initializeLater">true if you do not want to initialize the database specific parts immediately.</param>
        public ImportConfigurationDACBase(bool initializeLater) : base(initializeLater) { }
        #endregion

        #region load object
        /// <summary>
        /// This method loads one object from a database using the currents rows from an IPReader
        /// which contains the proper select data.
        /// Only called with loadType = eObjectLoading. Could be removed or protected (for the sake of uniformness).
        /// </summary>
        protected override ImportConfigurationEntity createObject(IPReader ipr)
        {
            // The loading constructor, passed true, assigns the fields directly. The column names
            // read here must match the table, and the reader type must match each column: byte for
            // the rule and action ids, short for the entity type.
            ImportConfigurationEntity importconfigurationTmp = new ImportConfigurationEntity(true
                              , ipr.Database
                              , ipr.GetGuid("ImportConfigurationID")
                              , ipr.GetByte("ImportRuleID")
                              , ipr.GetByte("PreImportActionID")
                              , ipr.GetGuid("ConfigurationID")
                              , ipr.GetGuid("ConfigurationGroupID")
                              , ipr.GetShort("EntityTypeID")
                              , ipr.GetString("Description")
                              , ipr.GetString("SqlWhereClause")
                              , ipr.GetString("SqlJoinStatement")
                              , ipr.GetBool("UseTombstoneEntities")
                              , ipr.GetBool("ObjectIsDeleted")
                              , ipr.GetDateTime("ObjectCreatedDateTime")
                              , ipr.GetGuid("ObjectCreatedUserID")
                              , ipr.GetDateTime("ObjectChangedDateTime")
                              , ipr.GetGuid("ObjectChangedUserID")
                             );

            // A new entity is returned for every row read.
            return importconfigurationTmp;
        }
        #endregion

#region FindByImportConfigurationID
        /// <summary>
        /// This method finds a ImportConfigurationEntity by its primary key importConfigurationID in table ImportConfiguration.
        /// Lookup at default database.
        /// </summary>
        /// <param name="importConfigurationID">Needed primary key fields for finding the row in table ImportConfiguration.</param>
        /// <returns>The found ImportConfiguration with the key fields you passed in.</returns>
        public virtual ImportConfigurationEntity FindByImportConfigurationID(System.Guid importConfigurationID)
        {
            // The lookup always goes to the default environment's database.
            return (ImportConfigurationEntity) this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, importConfigurationID);
        }

        /// <summary>
        /// This method finds a ImportConfigurationEntity by its primary key importConfigurationID in table ImportConfiguration.
        /// Lookup at passed in database.
        /// </summary>
        /// <param name="importConfigurationID">Needed primary key fields for finding the row in table ImportConfiguration.</param>
        /// <param name="database">The database to use.</param>
        /// <returns>The found ImportConfiguration with the key fields you passed in.</returns>
        public virtual ImportConfigurationEntity FindByImportConfigurationID(Database database, System.Guid importConfigurationID)
        {
            // The same primary-key lookup, run against the database passed in.
            return (ImportConfigurationEntity) this.FindBySinglePrimaryKey(database, importConfigurationID);
        }
        #endregion
#region Find By Primary Key
        /// <summary>
        /// This method finds a ImportConfigurationEntity by its primary key and returns that entity. If there might be
        /// a ambiguity with an other Find method (Find has its dbsFields version, but without parameter for database, 
        /// then FindByPrimaryKey is the unambiguous way to find the object with this primary key. However if you should have only one single primary key in your table
        /// then this should not happen anyway.
        /// </summary>
        /// <param name="database">the database connection to use</param>
        /// <param name="importConfigurationID">Needed primary key fields for finding the row in table ImportConfiguration.</param>
        /// <returns> ImportConfigurationEntity</returns>
        public virtual ImportConfigurationEntity FindByPrimaryKey(Database database, System.Guid importConfigurationID)
        {
            // Identical to FindByImportConfigurationID(database, id). It exists as the unambiguous
            // name for the key lookup.
            return (ImportConfigurationEntity) this.FindBySinglePrimaryKey(database, importConfigurationID);
        }
        #endregion
        #region FindByImportRuleID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ImportRuleID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="importRuleID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByImportRuleID(byte importRuleID)
        {
            // This delegates to the overload that takes a database, using the default
            // environment's database.
            return this.FindByImportRuleID(DefaultDBEnvironment.Database, importRuleID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ImportRuleID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="importRuleID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByImportRuleID(Database database, byte importRuleID)
        {
            // The column is matched by equality with the byte value. Several configurations may
            // share one rule id, so a list is returned. As documented above, the caller must check
            // for null.
            return this.FindByField(database, "ImportRuleID", importRuleID);
        }
        #endregion
        #region FindByPreImportActionID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field PreImportActionID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="preImportActionID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByPreImportActionID(byte preImportActionID)
        {
            // This uses the default environment's database.
            return this.FindByPreImportActionID(DefaultDBEnvironment.Database, preImportActionID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field PreImportActionID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="preImportActionID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByPreImportActionID(Database database, byte preImportActionID)
        {
            // Equality match on the byte column. More than one row may match.
            return this.FindByField(database, "PreImportActionID", preImportActionID);
        }
        #endregion
        #region FindByConfigurationGroupID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ConfigurationGroupID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="configurationGroupID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByConfigurationGroupID(System.Guid configurationGroupID)
        {
            // This uses the default environment's database.
            return this.FindByConfigurationGroupID(DefaultDBEnvironment.Database, configurationGroupID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ConfigurationGroupID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="configurationGroupID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByConfigurationGroupID(Database database, System.Guid configurationGroupID)
        {
            // All configurations that reference this group id are returned.
            return this.FindByField(database, "ConfigurationGroupID", configurationGroupID);
        }
        #endregion
        #region FindByEntityTypeID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field EntityTypeID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="entityTypeID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByEntityTypeID(short entityTypeID)
        {
            // This uses the default environment's database.
            return this.FindByEntityTypeID(DefaultDBEnvironment.Database, entityTypeID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field EntityTypeID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="entityTypeID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByEntityTypeID(Database database, short entityTypeID)
        {
            // Equality match on the short column.
            return this.FindByField(database, "EntityTypeID", entityTypeID);
        }
        #endregion
        #region FindByDescription
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field Description in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="description">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByDescription(String description)
        {
            // This uses the default environment's database.
            return this.FindByDescription(DefaultDBEnvironment.Database, description);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field Description in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="description">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByDescription(Database database, String description)
        {
            // The whole stored text is matched, not a part of it.
            return this.FindByField(database, "Description", description);
        }
        #endregion
        #region FindBySqlWhereClause
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field SqlWhereClause in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="sqlWhereClause">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindBySqlWhereClause(String sqlWhereClause)
        {
            // This uses the default environment's database.
            return this.FindBySqlWhereClause(DefaultDBEnvironment.Database, sqlWhereClause);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field SqlWhereClause in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="sqlWhereClause">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindBySqlWhereClause(Database database, String sqlWhereClause)
        {
            // The argument is passed as a field value to match, not as SQL to run.
            return this.FindByField(database, "SqlWhereClause", sqlWhereClause);
        }
        #endregion
        #region FindBySqlJoinStatement
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field SqlJoinStatement in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="sqlJoinStatement">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindBySqlJoinStatement(String sqlJoinStatement)
        {
            // This uses the default environment's database.
            return this.FindBySqlJoinStatement(DefaultDBEnvironment.Database, sqlJoinStatement);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field SqlJoinStatement in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="sqlJoinStatement">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindBySqlJoinStatement(Database database, String sqlJoinStatement)
        {
            // The stored join text is matched as a value.
            return this.FindByField(database, "SqlJoinStatement", sqlJoinStatement);
        }
        #endregion
        #region FindByUseTombstoneEntities
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field UseTombstoneEntities in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="useTombstoneEntities">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByUseTombstoneEntities(bool useTombstoneEntities)
        {
            // This uses the default environment's database.
            return this.FindByUseTombstoneEntities(DefaultDBEnvironment.Database, useTombstoneEntities);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field UseTombstoneEntities in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="useTombstoneEntities">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByUseTombstoneEntities(Database database, bool useTombstoneEntities)
        {
            // A boolean match usually returns a large part of the table.
            return this.FindByField(database, "UseTombstoneEntities", useTombstoneEntities);
        }
        #endregion
        #region FindByObjectIsDeleted
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ObjectIsDeleted in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="objectIsDeleted">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            // This uses the default environment's database.
            return this.FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ObjectIsDeleted in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="objectIsDeleted">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // This is the only finder here that filters on the deletion flag. The other finders
            // return rows whatever the value of ObjectIsDeleted is.
            return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        #endregion
        #region FindByObjectCreatedDateTime
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ObjectCreatedDateTime in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="objectCreatedDateTime">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
        {
            // This uses the default environment's database.
            return this.FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ObjectCreatedDateTime in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="objectCreatedDateTime">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
        {
            // This is an exact match on the timestamp, so the argument must carry the same seconds
            // as the stored value.
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        #endregion
        #region FindByObjectCreatedUserID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ObjectCreatedUserID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="objectCreatedUserID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
        {
            // This uses the default environment's database.
            return this.FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ObjectCreatedUserID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="objectCreatedUserID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
        {
            // Equality match on the creating user's id.
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        #endregion
        #region FindByObjectChangedDateTime
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ObjectChangedDateTime in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="objectChangedDateTime">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
        {
            // This uses the default environment's database.
            return this.FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ObjectChangedDateTime in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="objectChangedDateTime">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
        {
            // This is an exact timestamp match. The changed timestamp is set again on every save,
            // so results go stale quickly.
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        #endregion
        #region FindByObjectChangedUserID
        /// <summary>
        /// This method finds  ImportConfigurationEntity's by field ObjectChangedUserID in table ImportConfiguration. Lookup at default database.
        /// </summary>
        /// <param name="objectChangedUserID">Field .</param>
        /// <returns>List of  ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
        {
            // This uses the default environment's database.
            return this.FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// This method finds ImportConfigurationEntity's by field ObjectChangedUserID in table ImportConfiguration.
        /// </summary>
        /// <param name="database">The database (connection) to use.</param>
        /// <param name="objectChangedUserID">Field .</param>
        /// <returns>List of ImportConfigurationEntity -the caller (you) have to check for null!</returns>
        public virtual List<ImportConfigurationEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
        {
            // Equality match on the id of the user who last changed the row.
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion
    }
}
