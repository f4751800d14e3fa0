namespace BrivoNor.ThemiSync.Utils
{
    /// <summary>
    /// Fixed settings held as public static fields. Any code can reassign the paths at runtime;
    /// the database connection strings are read-only.
    /// </summary>
    public class TempVars
    {
        #region Ce-DB connectionstring
        /// <summary>
        /// Location of the export database template file.
        /// </summary>
        public static string CEEXPORTTEMPLATEPATH = "J:\\BrivoNor.Trainingstimer.Synchronization\\BrivoNor.ThemiSync.Configuration\\CEDatabase\\exportDB.sdf";
        /// <summary>
        /// Path where the export database file is written locally.
        /// </summary>
        public static string CEEXPORTTEMPPATH = "C:\\TEMP\\exportDB.sdf";
        #endregion

        #region Datenbankverbindung
        // DB unserer DEV-SYNC-Maschine
        public static readonly string CONNECTIONSTRINGDEVDB = "Data Source=192.168.246.100;Initial Catalog=Trainingstimer;User ID=trainingstimer;pwd=<password>;";
        /// <summary>
        /// Connection for the export database. The DEV and import connections point to the same
        /// server.
        /// </summary>
        public static readonly string CONNECTIONSTRINGEXPORTDB = "Data Source=db-export.example,3495;Initial Catalog=Trainingstimer_Export;User ID=trainingstimer;pwd=<password>;";
        public static readonly string CONNECTIONSTRINGIMPORTDB = "Data Source=192.168.246.100;Initial Catalog=TrainingstimerImport;User ID=trainingstimer;pwd=<password>;";
        #endregion
    }
}
