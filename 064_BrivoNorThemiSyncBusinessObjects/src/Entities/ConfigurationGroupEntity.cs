/*
 * ConfigurationGroup entity that adds no behavior of its own. Each constructor forwards its
 * arguments unchanged to ConfigurationGroupEntityBase. ConfigurationGroupDACBase.createObject uses
 * the ten-argument overload that starts with loadingFromDatabase when it reads rows. The
 * Serializable attribute is what lets the serialization test round-trip an instance through
 * BinaryFormatter.
 */
using System;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    [Serializable]
    public class ConfigurationGroupEntity : ConfigurationGroupEntityBase
    {
        public ConfigurationGroupEntity() : base() { }

        public ConfigurationGroupEntity(Database database) : base(database) { }

        public ConfigurationGroupEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        public ConfigurationGroupEntity(Database database, Guid configurationGroupID, String name, String description, bool objectIsDeleted , DateTime objectCreatedDateTime , Guid objectCreatedUserID , DateTime objectChangedDateTime , Guid objectChangedUserID  ) 
            : base(database, configurationGroupID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)   
        {
        }

        /// <summary>
        /// createObject calls this overload with loadingFromDatabase set to true.
        /// </summary>
        public ConfigurationGroupEntity(bool loadingFromDatabase, Database database, Guid configurationGroupID, String name, String description, bool objectIsDeleted , DateTime objectCreatedDateTime , Guid objectCreatedUserID , DateTime objectChangedDateTime , Guid objectChangedUserID)
        : base(loadingFromDatabase, database, configurationGroupID, name, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Accepts a ThemiSyncBaseEntityEntity and passes it as is to the base constructor.
        /// </summary>
        public ConfigurationGroupEntity(ThemiSyncBaseEntityEntity _configurationGroup)
            : base(_configurationGroup)
        {
        }
    }
}
