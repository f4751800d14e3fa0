/*
 * Common base of the synchronization exceptions. It passes a message, and optionally an inner
 * exception, on to Exception, so catching it also catches the derived types.
 */
using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Basisklasse aller Fehler der Synchronisation (ThemiSync).
    /// </summary>
    [Serializable]
    public class ThemiSyncException : Exception
    {
        public ThemiSyncException(string message)
            : base(message)
        {
        }

        public ThemiSyncException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
