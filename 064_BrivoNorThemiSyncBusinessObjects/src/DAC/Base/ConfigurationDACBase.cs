/*
 * Maps rows of the configuration table to ConfigurationEntity objects and provides lookups by
 * primary key and by each single column. Most lookups come in pairs. One overload takes no
 * Database and uses DefaultDBEnvironment.Database. The other takes an explicit Database and hands
 * a column name and value to FindBySinglePrimaryKey or FindByField of BusinessObjectDAC. The base
 * class calls createObject to turn each reader row into an entity. The class is abstract, so a
 * subclass decides how instances are created and shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Column-level lookups are declared virtual so a subclass can override any of them without
    /// changing the base DAC.
    /// </summary>
    public abstract class ConfigurationDACBase : BusinessObjectDAC<ConfigurationEntity>
    {
        /// <summary>
        /// Only forwards initializeLater to BusinessObjectDAC, which decides what deferred
        /// initialization means.
        /// </summary>
        public ConfigurationDACBase(bool initializeLater)
            :base(initializeLater)
        {}

        /// <summary>
        /// Builds one entity per row. The column names read here must match the names passed to
        /// FindByField below. The argument order must match the ConfigurationEntity constructor,
        /// since several parameters share the types Guid, bool and DateTime and a swap would still
        /// compile.
        /// </summary>
        protected override ConfigurationEntity createObject(IPReader ipr)
        {
            return new ConfigurationEntity(true, ipr.Database,ipr.GetGuid("ConfigurationID"), ipr.GetGuid("ConfigurationGroupID"), ipr.GetShort("EntityTypeID"), ipr.GetString("Description"), ipr.GetString("SqlWhereClause"), ipr.GetString("SqlJoinStatement"), ipr.GetBool("UseTombstoneEntities"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
        }

        /// <summary>
        /// Uses the shared default database, so the result does not join any transaction that a
        /// caller opened on another Database.
        /// </summary>
        public virtual ConfigurationEntity FindByConfigurationID(Guid configurationID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,configurationID);
        }

        /// <summary>
        /// Same as the parameterless overload, but the caller chooses the Database, for example one
        /// returned by BeginTransaction.
        /// </summary>
        public virtual ConfigurationEntity FindByConfigurationID(Database database,Guid configurationID)
        {
            return FindBySinglePrimaryKey(database,configurationID);
        }

        /// <summary>
        /// Gives the same result as FindByConfigurationID(database, id). Both go straight to
        /// FindBySinglePrimaryKey with the same arguments.
        /// </summary>
        public virtual ConfigurationEntity FindByPrimaryKey(Database database,Guid configurationID)
        {
            return FindBySinglePrimaryKey(database,configurationID);
        }

        public virtual List<ConfigurationEntity> FindByConfigurationGroupID(Guid configurationGroupID)
        {
            return FindByConfigurationGroupID(DefaultDBEnvironment.Database,configurationGroupID);
        }

        /// <summary>
        /// The string "ConfigurationGroupID" is the column name that FindByField filters on, so
        /// renaming the column requires changing this literal too.
        /// </summary>
        public virtual List<ConfigurationEntity> FindByConfigurationGroupID(Database database,Guid configurationGroupID)
        {
            return FindByField(database, "ConfigurationGroupID",configurationGroupID);
        }

        public virtual List<ConfigurationEntity> FindByEntityTypeID(short entityTypeID)
        {
            return FindByEntityTypeID(DefaultDBEnvironment.Database,entityTypeID);
        }

        public virtual List<ConfigurationEntity> FindByEntityTypeID(Database database,short entityTypeID)
        {
            // entityTypeID is passed to FindByField as a short, the same type that createObject
            // reads with GetShort.
            return FindByField(database, "EntityTypeID",entityTypeID);
        }

        public virtual List<ConfigurationEntity> FindByDescription(string description)
        {
            return FindByDescription(DefaultDBEnvironment.Database,description);
        }

        /// <summary>
        /// Filters on the Description text column through FindByField, the same path used by the
        /// other column lookups.
        /// </summary>
        public virtual List<ConfigurationEntity> FindByDescription(Database database,string description)
        {
            return FindByField(database, "Description",description);
        }

        public virtual List<ConfigurationEntity> FindBySqlWhereClause(string sqlWhereClause)
        {
            return FindBySqlWhereClause(DefaultDBEnvironment.Database,sqlWhereClause);
        }

        public virtual List<ConfigurationEntity> FindBySqlWhereClause(Database database,string sqlWhereClause)
        {
            // The stored SQL fragment is only a value to match here, handed to FindByField like
            // any other column value.
            return FindByField(database, "SqlWhereClause",sqlWhereClause);
        }

        public virtual List<ConfigurationEntity> FindBySqlJoinStatement(string sqlJoinStatement)
        {
            return FindBySqlJoinStatement(DefaultDBEnvironment.Database,sqlJoinStatement);
        }

        public virtual List<ConfigurationEntity> FindBySqlJoinStatement(Database database,string sqlJoinStatement)
        {
            return FindByField(database, "SqlJoinStatement",sqlJoinStatement);
        }

        public virtual List<ConfigurationEntity> FindByUseTombstoneEntities(bool useTombstoneEntities)
        {
            return FindByUseTombstoneEntities(DefaultDBEnvironment.Database,useTombstoneEntities);
        }

        public virtual List<ConfigurationEntity> FindByUseTombstoneEntities(Database database,bool useTombstoneEntities)
        {
            // A bool filter splits the table into two groups, so either call can return many rows.
            return FindByField(database, "UseTombstoneEntities",useTombstoneEntities);
        }

        public virtual List<ConfigurationEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database,objectIsDeleted);
        }

        public virtual List<ConfigurationEntity> FindByObjectIsDeleted(Database database,bool objectIsDeleted)
        {
            // Passing false or true selects rows by the ObjectIsDeleted column value; deleted rows
            // are not excluded by any other lookup in this class.
            return FindByField(database, "ObjectIsDeleted",objectIsDeleted);
        }

        public virtual List<ConfigurationEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database,objectCreatedDateTime);
        }

        public virtual List<ConfigurationEntity> FindByObjectCreatedDateTime(Database database,DateTime objectCreatedDateTime)
        {
            // Looks up by the DateTime value in ObjectCreatedDateTime through FindByField.
            return FindByField(database, "ObjectCreatedDateTime",objectCreatedDateTime);
        }

        public virtual List<ConfigurationEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database,objectCreatedUserID);
        }

        public virtual List<ConfigurationEntity> FindByObjectCreatedUserID(Database database,Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID",objectCreatedUserID);
        }

        public virtual List<ConfigurationEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database,objectChangedDateTime);
        }

        public virtual List<ConfigurationEntity> FindByObjectChangedDateTime(Database database,DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime",objectChangedDateTime);
        }

        public virtual List<ConfigurationEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database,objectChangedUserID);
        }

        public virtual List<ConfigurationEntity> FindByObjectChangedUserID(Database database,Guid objectChangedUserID)
        {
            // Last of the audit-column lookups; like the others it returns a List, which can hold
            // several entities.
            return FindByField(database, "ObjectChangedUserID",objectChangedUserID);
        }
    }
}
