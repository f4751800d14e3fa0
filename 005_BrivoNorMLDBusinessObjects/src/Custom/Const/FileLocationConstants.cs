using System;
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.Custom.Const
{
    /// <summary>
    /// Ablageorte der MLD-Compact-Datenbank: im Benutzerprofil neben der BelmeVioCoreConfig.xml des
    /// MLD-Starters (%LocalAppData%\BelmeVioCore\BrivoNor.MLD.Starter); eine Datenbank unter dem
    /// MLD-Ordner des Profils ist der zweite Ort.
    /// </summary>
    public static class FileLocationConstants
    {
        public static readonly string COMPACT_DB_DIRECTORY_LOCATION = Path.Combine(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelmeVioCore"),
            "BrivoNor.MLD.Starter") + Path.DirectorySeparatorChar;

        public static readonly string COMPACT_DB_PATH_FULL = Path.Combine(COMPACT_DB_DIRECTORY_LOCATION, "MldDatabaseCe.sdf");

        public static readonly string COMPACT_DB_DIRECTORY_LOCATION_MLD = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MLD") + Path.DirectorySeparatorChar;

        public static readonly string COMPACT_DB_PATH_FULL_MLD = Path.Combine(COMPACT_DB_DIRECTORY_LOCATION_MLD, "MldDatabaseCe.sdf");
    }
}
