using System.ComponentModel;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Raised for an entity that was changed in both replicas when the import rule leaves the
    /// decision to the user. ImportSourceEntity chooses the incoming version; Cancel stops the whole
    /// import.
    /// </summary>
    public class ConflictEventArgs : CancelEventArgs
    {
        private ImportActionInformation _importActionInformation;
        private AbstractBusinessObject _sourceEntity;
        private AbstractBusinessObject _destinationEntity;
        private bool _importSourceEntity;

        public ConflictEventArgs(ImportActionInformation importActionInformation, AbstractBusinessObject sourceEntity, AbstractBusinessObject destinationEntity)
        {
            _importActionInformation = importActionInformation;
            _sourceEntity = sourceEntity;
            _destinationEntity = destinationEntity;
        }

        public ImportActionInformation ImportActionInformation
        {
            get { return _importActionInformation; }
        }

        /// <summary>
        /// The incoming version (from the archive).
        /// </summary>
        public AbstractBusinessObject SourceEntity
        {
            get { return _sourceEntity; }
        }

        /// <summary>
        /// The local version (in the destination database).
        /// </summary>
        public AbstractBusinessObject DestinationEntity
        {
            get { return _destinationEntity; }
        }

        /// <summary>
        /// true: the source version is imported; false (default): the local version is kept.
        /// </summary>
        public bool ImportSourceEntity
        {
            get { return _importSourceEntity; }
            set { _importSourceEntity = value; }
        }
    }
}
