using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Ein Konflikt muss vom Benutzer geloest werden (ImportRule UserImports), aber niemand
    /// behandelt das Conflict-Ereignis.
    /// </summary>
    [Serializable]
    public class ConflictHandlerMissingException : ThemiSyncException
    {
        public ConflictHandlerMissingException()
            : base("A conflict has to be solved by the user, but no conflict handler is registered.")
        {
        }
    }
}
