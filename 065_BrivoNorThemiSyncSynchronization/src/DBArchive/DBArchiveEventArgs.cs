using System;

using BrivoNor.ThemiSync.Synchronization.DBArchive;

namespace BrivoNor.ThemiSync.Synchronization.DBArchive
{
    #region EventArgs
    /// <summary>
    /// This class encapsulates the Eventdata for DBArchive Events
    /// </summary>
    public class DBArchiveEventArgs : EventArgs
    {
        /// <summary>
        /// This is the instance of DBArchive which is beeing analysed. For Read-only Access to the Current Archive File
        /// </summary>
        private DBArchive _dBArchive;

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="dBArchive">DBArchive to Hand Over to Event Handler</param>
        public DBArchiveEventArgs(DBArchive dBArchive)
        {
            // Keeps the reference to the archive; no copy is made.
            _dBArchive = dBArchive;
        }

        public DBArchive DBArchive
        {
            get { return _dBArchive; }
        }
    }
    #endregion EventArgs
}
