using System;
using System.IO;

namespace BrivoNor.BELVIREL.BusinessObjects.Custom.Const
{
    /// <summary>
    /// Ablageorte der BELVIREL-Dateien. Die Compact-Datenbank liegt im Benutzerprofil neben der
    /// BelmeVioCoreConfig.xml des Starters (%LocalAppData%\BelmeVioCore\BrivoNor.BELVIREL.Starter).
    /// </summary>
    public static class FileLocationConstants
    {
        /// <summary>
        /// Verzeichnis der Compact-Datenbank und der Konfiguration des BELVIREL-Starters.
        /// </summary>
        public static readonly string COMPACT_DB_DIRECTORY_LOCATION_BELVIREL = Path.Combine(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BelmeVioCore"),
            "BrivoNor.BELVIREL.Starter");

        /// <summary>
        /// Vollständiger Pfad der Compact-Datenbankdatei (Name wie in der mitgelieferten BelmeVioCoreConfigCe.xml).
        /// </summary>
        public static readonly string COMPACT_DB_PATH_FULL_BELVIREL = Path.Combine(COMPACT_DB_DIRECTORY_LOCATION_BELVIREL, "BelvirelDatabaseCe.sdf");
    }
}
