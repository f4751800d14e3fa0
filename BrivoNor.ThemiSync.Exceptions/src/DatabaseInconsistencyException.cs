using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Der Inhalt einer Replik widerspricht sich (doppelte Eintraege, fehlende Pflichtwerte).
    /// </summary>
    [Serializable]
    public class DatabaseInconsistencyException : ThemiSyncException
    {
        public DatabaseInconsistencyException(string message)
            : base(message)
        {
        }
    }
}
