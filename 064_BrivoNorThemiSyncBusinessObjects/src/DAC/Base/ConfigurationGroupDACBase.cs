/*
 * Maps ConfigurationGroup rows to ConfigurationGroupEntity objects and offers lookups by key and
 * by each column. createObject reads the named columns from an IPReader and passes them to the
 * entity's full constructor. Each finder either takes a Database or fills in
 * DefaultDBEnvironment.Database and forwards to the overload that takes one. That overload hands
 * the key to the inherited FindBySinglePrimaryKey, or a column name and value to FindByField. All
 * finders are virtual, so a derived DAC can replace any of them.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Cache;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Abstract base for the generated column finders; ConfigurationGroupDAC derives from it and
    /// adds the singleton and data-binding wrappers.
    /// </summary>
    public abstract class ConfigurationGroupDACBase : BusinessObjectDAC<ConfigurationGroupEntity >
    {
        /// <summary>
        /// initializeLater goes unchanged to BusinessObjectDAC; ConfigurationGroupDAC passes true
        /// from CreateInstanceWithoutInitialization and false from Instance.
        /// </summary>
        public ConfigurationGroupDACBase(bool initializeLater)
            : base(initializeLater)
        {
        }

        /// <summary>
        /// Builds one entity per reader row. The leading true fills the entity's
        /// loadingFromDatabase parameter. The arguments follow the constructor's parameter order:
        /// key, Name, Description, deleted flag, created time and user, changed time and user. Each
        /// string must match a column name of the table.
        /// </summary>
        protected override ConfigurationGroupEntity createObject(IPReader ipr)
        {
            return new ConfigurationGroupEntity (
                true,
                ipr.Database,
                ipr.GetGuid("ConfigurationGroupID"),
                ipr.GetString("Name"),
                ipr.GetString("Description"),
                ipr.GetBool("ObjectIsDeleted"),
                ipr.GetDateTime("ObjectCreatedDateTime"),
                ipr.GetGuid("ObjectCreatedUserID"),
                ipr.GetDateTime("ObjectChangedDateTime"),
                ipr.GetGuid("ObjectChangedUserID"));
        }

        /// <summary>
        /// Returns a single entity rather than a list, because the lookup goes by primary key
        /// instead of through FindByField.
        /// </summary>
        public virtual ConfigurationGroupEntity FindByConfigurationGroupID(Guid configurationGroupID)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindBySinglePrimaryKey(database, configurationGroupID);
        }

        public virtual ConfigurationGroupEntity FindByConfigurationGroupID(Database database, Guid configurationGroupID)
        {
            return FindBySinglePrimaryKey(database, configurationGroupID);
        }


        /// <summary>
        /// Does the same lookup as the two-argument FindByConfigurationGroupID, under the generic
        /// FindByPrimaryKey name.
        /// </summary>
        public virtual ConfigurationGroupEntity FindByPrimaryKey(Database database, Guid configurationGroupID)
        {
            return FindBySinglePrimaryKey(database, configurationGroupID);
        }
            
        /// <summary>
        /// Returns a list because nothing here makes Name unique;
        /// ConfigurationGroupDAC.FindByNameUnique narrows the Database overload to one match.
        /// </summary>
        public virtual List<ConfigurationGroupEntity > FindByName(String name)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByName(database, name);
        }

        public virtual List<ConfigurationGroupEntity > FindByName(Database database, String name)
        {
            // The column name string must match the one read in createObject; a misspelling here
            // changes the query, not the compile.
            return FindByField(database, "Name", name);
        }    
            
        public virtual List<ConfigurationGroupEntity > FindByDescription(String description)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByDescription(database, description);
        }

        public virtual List<ConfigurationGroupEntity > FindByDescription(Database database, String description)
        {
            return FindByField(database, "Description", description);
        }    
            
        /// <summary>
        /// The bool is handed to FindByField as the filter value for the ObjectIsDeleted column.
        /// </summary>
        public virtual List<ConfigurationGroupEntity > FindByObjectIsDeleted(bool objectIsDeleted)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByObjectIsDeleted(database, objectIsDeleted);
        }

        public virtual List<ConfigurationGroupEntity > FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // Same forwarding pattern as the other Database overloads: column name first, then the
            // caller's value.
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }    
            
        /// <summary>
        /// The DateTime is passed on as given, with no rounding or range applied in this method.
        /// </summary>
        public virtual List<ConfigurationGroupEntity > FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByObjectCreatedDateTime(database, objectCreatedDateTime);
        }

        public virtual List<ConfigurationGroupEntity > FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }    
            
        public virtual List<ConfigurationGroupEntity > FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByObjectCreatedUserID(database, objectCreatedUserID);
        }

        public virtual List<ConfigurationGroupEntity > FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }    
            
        public virtual List<ConfigurationGroupEntity > FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByObjectChangedDateTime(database, objectChangedDateTime);
        }

        public virtual List<ConfigurationGroupEntity > FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }    
            
        public virtual List<ConfigurationGroupEntity > FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            Database database = DefaultDBEnvironment.Database;
            return FindByObjectChangedUserID(database, objectChangedUserID);
        }

        public virtual List<ConfigurationGroupEntity > FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }    
    }
}
