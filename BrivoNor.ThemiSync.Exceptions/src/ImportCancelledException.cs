using System;

namespace BrivoNor.ThemiSync.Exceptions
{
    /// <summary>
    /// Der Import wurde von einem Ereignisbehandler abgebrochen.
    /// </summary>
    [Serializable]
    public class ImportCancelledException : ThemiSyncException
    {
        public ImportCancelledException()
            : base("The import was cancelled.")
        {
        }
    }
}
