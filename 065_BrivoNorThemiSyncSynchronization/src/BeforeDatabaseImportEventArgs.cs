/*
 * Carries a DBEnvironment to handlers of a cancellable event raised before a database import; the
 * one-argument constructor starts with Cancel set to false.
 */
using System.ComponentModel;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.Synchronization
{
    public class BeforeDatabaseImportEventArgs : CancelEventArgs
    {
        private DBEnvironment _dbEnvironment;

        public BeforeDatabaseImportEventArgs(DBEnvironment dbEnvironment)
            : this(false, dbEnvironment)
        {
        }

        public BeforeDatabaseImportEventArgs(bool cancel, DBEnvironment dbEnvironment)
            : base(cancel)
        {
            _dbEnvironment = dbEnvironment;
        }

        public DBEnvironment DbEnvironment { get { return this._dbEnvironment; } }
    }
}
