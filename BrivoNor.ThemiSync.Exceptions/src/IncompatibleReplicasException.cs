/*
 * Exception raised when an import's source and destination replicas do not match. Besides the
 * message, it carries the two version strings as settable properties, which the thrower fills
 * after construction.
 */
using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Quelle und Ziel eines Imports haben unterschiedliche ThemiSync- oder Datenbankversionen.
    /// </summary>
    [Serializable]
    public class IncompatibleReplicasException : ThemiSyncException
    {
        private string _sourceVersion;
        private string _destinationVersion;

        /// <summary>
        /// Only the message is set here; SourceVersion and DestinationVersion stay null until
        /// assigned.
        /// </summary>
        public IncompatibleReplicasException(string message)
            : base(message)
        {
        }

        public string SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        public string DestinationVersion
        {
            get { return _destinationVersion; }
            set { _destinationVersion = value; }
        }
    }
}
