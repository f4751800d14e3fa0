using System;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    /// <summary>
    /// Solution Settings
    /// </summary>
    public class ThemiSysSettingsContainer
    {


        #region Properties

        /// <summary>
        /// Holds the index database connection string.
        /// </summary>
        private string _indexDBConnectionString;
        /// <summary>
        /// No format check is made here, so an empty or null string is stored as given and only
        /// fails where the connection is opened.
        /// </summary>
        public string IndexDBConnectionString
        {
            get { return _indexDBConnectionString; }
            set { _indexDBConnectionString = value; }
        }


        /// <summary>
        /// Holds the verbosity level of the document version history logging.
        /// </summary>
        private Int16 _documentVersionHistoryLoggingVerbosity;
        /// <summary>
        /// Any Int16 value is accepted, including zero and negatives; the range and meaning of
        /// levels are left to the code that reads it.
        /// </summary>
        public Int16 DocumentVersionHistoryLoggingVerbosity
        {
            get { return _documentVersionHistoryLoggingVerbosity; }
            set { _documentVersionHistoryLoggingVerbosity = value; }
        }


        #endregion


    }
}
