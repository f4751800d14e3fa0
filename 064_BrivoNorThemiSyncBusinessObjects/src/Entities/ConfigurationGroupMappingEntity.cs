/*
 * Concrete, serializable entity for configuration group mappings that adds no behaviour of its
 * own: every constructor passes its arguments straight to ConfigurationGroupMappingEntityBase. The
 * set of constructors allows creating an empty object, one bound to a Database, one built from
 * database values with or without the loadingFromDatabase flag, and a copy of another
 * ThemiSyncBaseEntityEntity.
 */
using System;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    [Serializable]
    public class ConfigurationGroupMappingEntity : Base.ConfigurationGroupMappingEntityBase
    {
        #region Constructors
        public ConfigurationGroupMappingEntity() : base()
        {
        }

        public ConfigurationGroupMappingEntity(Datenbank.Database database)
            : base(database)
        {
        }

        public ConfigurationGroupMappingEntity(bool loadingFromDatabase, Datenbank.Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// The arguments are forwarded in the same order as the base constructor: key, export group
        /// name, group name, then the deletion flag and the audit fields.
        /// </summary>
        public ConfigurationGroupMappingEntity(Datenbank.Database database, Guid configurationGroupMappingID, String exportConfigurationGroupName, String configurationGroupName, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, configurationGroupMappingID, exportConfigurationGroupName, configurationGroupName, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public ConfigurationGroupMappingEntity(bool loadingFromDatabase, Datenbank.Database database, Guid configurationGroupMappingID, String exportConfigurationGroupName, String configurationGroupName, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, configurationGroupMappingID, exportConfigurationGroupName, configurationGroupName, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// The copy is made entirely by the base class constructor.
        /// </summary>
        public ConfigurationGroupMappingEntity(ThemiSyncBaseEntityEntity _configurationGroupMapping)
            : base(_configurationGroupMapping)
        {
        }
        #endregion
    }
}
