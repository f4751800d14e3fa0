using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Fehler beim Registrieren oder Auswerten von Velocity-Variablen.
    /// </summary>
    [Serializable]
    public class VelocityException : ThemiSyncException
    {
        public VelocityException(string message)
            : base(message)
        {
        }
    }
}
