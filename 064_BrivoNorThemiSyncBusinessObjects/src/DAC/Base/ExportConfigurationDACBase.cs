/*
 * Data-access base for export configuration rows: it turns each database row into an
 * ExportConfigurationEntity and offers typed lookups by key or by any single column. Each lookup
 * comes in two overloads. One takes an explicit Database, so callers can query inside their own
 * transaction. The other passes the DAC's DefaultDBEnvironment.Database to that overload.
 * Primary-key lookups go to FindBySinglePrimaryKey and return one entity. Every other lookup goes
 * to FindByField with a column name written as a string and returns a list.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    using System;
    using System.Collections.Generic;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;
    using BrivoNor.ThemiSync.BusinessObjects.Entities;
    using BrivoNor.Businessobjects;

    /// <summary>
    /// Stays abstract so a concrete subclass can supply construction and any extra queries. The
    /// generic argument ties the inherited FindBy* helpers to ExportConfigurationEntity.
    /// </summary>
    public abstract class ExportConfigurationDACBase : BusinessObjectDAC< ExportConfigurationEntity >
    {
        /// <summary>
        /// The flag goes unchanged to the base DAC, which decides whether setup happens now or
        /// later.
        /// </summary>
        public ExportConfigurationDACBase(bool initializeLater) : base(initializeLater)
        {
        }

/// <input>
/// <TableDefinition><Column><refName>ExportConfigurationID</refName><name>ExportConfigurationID</name><description></description><locked>True</locked><type>System.Guid</type><required>True</required></Column><Column><refName>ConfigurationID</refName><name>ConfigurationID</name><description></description><locked>False</locked><type>System.Guid</type><required>True</required></Column><Column><refName>ConfigurationGroupID</refName><name>ConfigurationGroupID</name><description></description><locked>False</locked><type>System.Guid</type><required>False</required></Column><Column><refName>EntityTypeID</refName><name>EntityTypeID</name><description></description><locked>False</locked><type>System.Int16</type><required>True</required></Column><Column><refName>Description</refName><name>Description</name><description></description><locked>False</locked><type>System.String</type><required>True</required></Column><Column><refName>SqlWhereClause</refName><name>SqlWhereClause</name><description></description><locked>False</locked><type>System.String</type><required>False</required></Column><Column><refName>SqlJoinStatement</refName><name>SqlJoinStatement</name><description></description><locked>False</locked><type>System.String</type><required>False</required></Column><Column><refName>UseTombstoneEntities</refName><name>UseTombstoneEntities</name><description></description><locked>False</locked><type>System.Boolean</type><required>True</required></Column><Column><refName>ObjectIsDeleted</refName><name>ObjectIsDeleted</name><description></description><locked>False</locked><type>System.Boolean</type><required>True</required></Column><Column><refName>ObjectCreatedDateTime</refName><name>ObjectCreatedDateTime</name><description></description><locked>False</locked><type>System.DateTime</type><required>True</required></Column><Column><refName>ObjectCreatedUserID</refName><name>ObjectCreatedUserID</name><description></description><locked>False</locked><type>System.Guid</type><required>True</required></Column><Column><refName>ObjectChangedDateTime</refName><name>ObjectChangedDateTime</name><description></description><locked>False</locked><type>System.DateTime</type><required>True</required></Column><Column><refName>ObjectChangedUserID</refName><name>ObjectChangedUserID</name><description></description><locked>False</locked><type>System.Guid</type><required>True</required></Column><PrimaryKey Name="" Database="ExportConfiguration" xmlns="PrimaryKeyDefinition"><KeyColumn Name="ExportConfigurationID" /></PrimaryKey></TableDefinition>
/// </input>
        protected override ExportConfigurationEntity createObject(IPReader ipr)
        {
            // Builds one entity from the current reader row, so the arguments must follow the
            // entity constructor's parameter order exactly. Each column name must match the table
            // definition above, and each reader getter must match that column's type; EntityTypeID
            // is Int16, so it is read with GetShort. The reader's Database is handed to the entity
            // so it stays bound to the database it was loaded from.
            return new ExportConfigurationEntity(true, ipr.Database, ipr.GetGuid("ExportConfigurationID"), ipr.GetGuid("ConfigurationID"), ipr.GetGuid("ConfigurationGroupID"), ipr.GetShort("EntityTypeID"), ipr.GetString("Description"), ipr.GetString("SqlWhereClause"), ipr.GetString("SqlJoinStatement"), ipr.GetBool("UseTombstoneEntities"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
        }

        #region Selects

        /// <summary>
        /// Uses the default environment's database; to run the lookup inside a transaction, use the
        /// overload that takes a Database.
        /// </summary>
        public virtual ExportConfigurationEntity FindByExportConfigurationID(Guid exportConfigurationID)
        {
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, exportConfigurationID);
        }

        /// <summary>
        /// Same primary-key lookup against a caller-chosen database.
        /// </summary>
        public virtual ExportConfigurationEntity FindByExportConfigurationID(Database database, Guid exportConfigurationID)
        {
            return this.FindBySinglePrimaryKey(database, exportConfigurationID);
        
        }
        
        /// <summary>
        /// Same call as FindByExportConfigurationID(Database, Guid), offered under the generic
        /// primary-key name. If one of the two changes, the other should change with it.
        /// </summary>
        public virtual ExportConfigurationEntity FindByPrimaryKey(Database database, Guid exportConfigurationID)
        {
            return this.FindBySinglePrimaryKey(database, exportConfigurationID);
        
        }
                
        /// <summary>
        /// Lists every configuration in one group, using the default database.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByConfigurationGroupID(Guid configurationGroupID)
        {
            return this.FindByConfigurationGroupID(this.DefaultDBEnvironment.Database, configurationGroupID);
        }

        public virtual List< ExportConfigurationEntity > FindByConfigurationGroupID(Database database, Guid configurationGroupID)
        {
            // The column name is a plain string checked only at run time. Renaming the column
            // without updating this string breaks the query, not the build.
            return this.FindByField(database, "ConfigurationGroupID", configurationGroupID);        
        }
        
        
        /// <summary>
        /// The short parameter matches the Int16 EntityTypeID column.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByEntityTypeID(short entityTypeID)
        {
            return this.FindByEntityTypeID(this.DefaultDBEnvironment.Database, entityTypeID);
        }

        public virtual List< ExportConfigurationEntity > FindByEntityTypeID(Database database, short entityTypeID)
        {
            // Delegates to the generic single-column filter with the EntityTypeID column.
            return this.FindByField(database, "EntityTypeID", entityTypeID);        
        }
        
        
        /// <summary>
        /// Looks up configurations by their Description value.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByDescription(string description)
        {
            return this.FindByDescription(this.DefaultDBEnvironment.Database, description);
        }

        public virtual List< ExportConfigurationEntity > FindByDescription(Database database, string description)
        {
            // Matching is done by FindByField in the base DAC, not here.
            return this.FindByField(database, "Description", description);        
        }
        
        
        /// <summary>
        /// Treats the stored where-clause text as an ordinary column value to match against.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindBySqlWhereClause(string sqlWhereClause)
        {
            return this.FindBySqlWhereClause(this.DefaultDBEnvironment.Database, sqlWhereClause);
        }

        public virtual List< ExportConfigurationEntity > FindBySqlWhereClause(Database database, string sqlWhereClause)
        {
            // Filters on the SqlWhereClause column through FindByField.
            return this.FindByField(database, "SqlWhereClause", sqlWhereClause);        
        }
        
        
        /// <summary>
        /// Treats the stored join text as an ordinary column value to match against.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindBySqlJoinStatement(string sqlJoinStatement)
        {
            return this.FindBySqlJoinStatement(this.DefaultDBEnvironment.Database, sqlJoinStatement);
        }

        public virtual List< ExportConfigurationEntity > FindBySqlJoinStatement(Database database, string sqlJoinStatement)
        {
            // Filters on the SqlJoinStatement column through FindByField.
            return this.FindByField(database, "SqlJoinStatement", sqlJoinStatement);        
        }
        
        
        /// <summary>
        /// Passing true or false returns the configurations with that UseTombstoneEntities value.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByUseTombstoneEntities(bool useTombstoneEntities)
        {
            return this.FindByUseTombstoneEntities(this.DefaultDBEnvironment.Database, useTombstoneEntities);
        }

        public virtual List< ExportConfigurationEntity > FindByUseTombstoneEntities(Database database, bool useTombstoneEntities)
        {
            // The bool goes to FindByField unchanged.
            return this.FindByField(database, "UseTombstoneEntities", useTombstoneEntities);        
        }
        
        
        /// <summary>
        /// Selects on the ObjectIsDeleted flag column.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return this.FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
        }

        public virtual List< ExportConfigurationEntity > FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // Passing false returns the rows whose ObjectIsDeleted column is false.
            return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);        
        }
        
        
        /// <summary>
        /// Selects rows whose creation timestamp equals the given DateTime.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return this.FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        public virtual List< ExportConfigurationEntity > FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // Filters on the ObjectCreatedDateTime column through FindByField.
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);        
        }
        
        
        /// <summary>
        /// Selects rows by the ID of the user who created them.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return this.FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual List< ExportConfigurationEntity > FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            // Filters on the ObjectCreatedUserID column through FindByField.
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);        
        }
        
        
        /// <summary>
        /// Selects rows whose last-change timestamp equals the given DateTime.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return this.FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual List< ExportConfigurationEntity > FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            // Filters on the ObjectChangedDateTime column through FindByField.
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);        
        }
        
        
        /// <summary>
        /// Selects rows by the ID of the user who last changed them.
        /// </summary>
        public virtual List< ExportConfigurationEntity > FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return this.FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        public virtual List< ExportConfigurationEntity > FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            // Filters on the ObjectChangedUserID column through FindByField.
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);        
        }
        

        #endregion
    }
}
