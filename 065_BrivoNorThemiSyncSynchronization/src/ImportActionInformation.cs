/*
 * Holds the fixed context of one import step: the source and destination replica IDs, the
 * configuration group's ID and name, and the VelocityManager that records velocities. The
 * constructor is internal, so only code in this assembly can create one, and nothing changes after
 * construction.
 */
using System;

using BrivoNor.ThemiSync.Utils.Velocity;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class ImportActionInformation
    {


        /// <summary>
        /// Constructor
        /// </summary>
        internal ImportActionInformation(Guid sourceReplicaID, Guid destinationReplicaID, Guid configurationGroupID, string configurationGroupName, VelocityManager velocityManager) {
            // Values are stored as given; nothing here checks for Guid.Empty, a null name or a
            // null VelocityManager.
            _sourceReplicaID = sourceReplicaID;
            _destinationReplicaID = destinationReplicaID;
            _configurationGroupID = configurationGroupID;
            _configurationGroupName = configurationGroupName;
            _velocityManager = velocityManager;
        }

        /// <summary>
        /// ReplicaID of the datasource
        /// </summary>
        private Guid _sourceReplicaID;
        public Guid SourceReplicaID {
            get { return _sourceReplicaID; }
        }


        /// <summary>
        /// ReplicaID of the datadestination
        /// </summary>
        private Guid _destinationReplicaID;
        /// <summary>
        /// Source and destination are kept apart, but nothing here stops both from being the same
        /// replica.
        /// </summary>
        public Guid DestinationReplicaID {
            get { return _destinationReplicaID; }
        }


        /// <summary>
        /// ConfigurationGroupD (may be maped).
        /// </summary>
        private Guid _configurationGroupID;
        /// <summary>
        /// Returned exactly as passed to the constructor; this class does no ID mapping itself.
        /// </summary>
        public Guid ConfigurationGroupID {
            get { return _configurationGroupID; }
        }


        /// <summary>
        /// Name of the ConfigurationGroup
        /// </summary>
        private string _configurationGroupName;
        public string ConfigurationGroupName {
            get { return _configurationGroupName; }
        }


        /// <summary>
        /// VelocityManager to record velocities
        /// </summary>
        private VelocityManager _velocityManager;
        public VelocityManager VelocityManager {
            get { return _velocityManager; }
        }
    }
}
