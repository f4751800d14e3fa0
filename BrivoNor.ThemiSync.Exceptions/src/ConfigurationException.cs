using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// ThemiSync ist falsch konfiguriert (nicht initialisiert, nicht unterstuetzte Entitaetstypen,
    /// fehlende SystemInfo-Eintraege).
    /// </summary>
    [Serializable]
    public class ConfigurationException : ThemiSyncException
    {
        public ConfigurationException(string message)
            : base(message)
        {
        }
    }
}
