/*
 * Subclass of SystemInfoEntityBase whose constructors forward everything unchanged to the base
 * constructors with the same signatures. [Serializable] is repeated because a subclass does not
 * inherit it.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// Entity-Class for SystemInfo (name/value pairs of a replica: ReplicaID, ThemiSyncVersion,
    /// DatabaseVersion, ExportConfigurationGroup).
    /// </summary>
    [Serializable]
    public class SystemInfoEntity : SystemInfoEntityBase
    {
        public SystemInfoEntity() : base() { }

        public SystemInfoEntity(Database database) : base(database) { }

        public SystemInfoEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// systemInfoID is a Guid rather than an int. name and value are both strings, so swapping
        /// them still compiles and the order must be kept.
        /// </summary>
        public SystemInfoEntity(Database database, Guid systemInfoID, String name, String value)
            : base(database, systemInfoID, name, value) { }

        public SystemInfoEntity(bool loadingFromDatabase, Database database, Guid systemInfoID, String name, String value)
            : base(loadingFromDatabase, database, systemInfoID, name, value) { }

        /// <summary>
        /// The copy source is typed ThemiSyncBaseEntityEntity rather than AbstractBusinessObject.
        /// </summary>
        public SystemInfoEntity(ThemiSyncBaseEntityEntity _systemInfo) : base(_systemInfo) { }
    }
}
