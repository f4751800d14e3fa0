/*
 * Carries the path of a source database to handlers of a cancellable event raised before that
 * database is initialized; the path is fixed at construction and Cancel starts false.
 */
using System.ComponentModel;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class BeforeSourceDbInitializationEventArgs : CancelEventArgs
    {
		private string _pathToSourceDb = string.Empty;

        public BeforeSourceDbInitializationEventArgs(string pathToSourceDb)
        {
            this._pathToSourceDb = pathToSourceDb;
        }

        public string PathToSourceDb { get { return this._pathToSourceDb; } }
        
    }
}
