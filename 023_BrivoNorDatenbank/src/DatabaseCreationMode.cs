namespace BrivoNor.Datenbank
{
    /// <summary>
    /// Bestimmt wie eine neue Datenbankverbindung erstellt wird
    /// </summary>
    public enum DatabaseCreationMode 
    { 
        /// <summary>
        /// jeder Thread bekommt eine eigene Datenbankverbindung.
        /// </summary>
        UseOwnConnectionPerThread,

        /// <summary>
        /// jede neue Session holt sich eine neue Datenbankverbindung
        /// </summary>
        UseOwnConnectionPerSession,

        /// <summary>
        /// es gibt nur eine Datenbankverbindung
        /// </summary>
        UseOneConnection
    };
}
