using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Die Metadaten (ChangeTracking) eines Objekts sind beschaedigt, z.B. doppelt vorhanden.
    /// </summary>
    [Serializable]
    public class CorruptMetadataException : ThemiSyncException
    {
        public CorruptMetadataException(string message)
            : base(message)
        {
        }
    }
}
