/*
 * Writes the updater's instructions as XML into the updates folder and later starts Updater.exe
 * from that folder with a command line pointing at them. ApplyUpdates must come first, because it
 * stores the info that StartUpdate reads; without it StartUpdate throws. NewVersion, RegNumber and
 * LogFilePath are read only when StartUpdate builds the arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace BrivoNor.AutoUpdate.Client
{
    /// <summary>
    /// Legt die Informationen für den Updater ab (ApplyUpdates) und startet den Updater aus dem
    /// Update-Ordner (StartUpdate), der die Pakete nach dem Beenden des Programms einspielt.
    /// </summary>
    public static class AutoUpdateStarter
    {
        private const string STARTER_INFO_FILE = "UpdatesStarterInfo.xml";
        private const string UPDATER_EXE = "Updater.exe";

        private static UpdatesStarterInfo _info;

        public static string NewVersion { get; set; }
        public static string RegNumber { get; set; }
        public static string LogFilePath { get; set; }

        public static void ApplyUpdates(UpdatesStarterInfo info)
        {
            _info = info;
            // File.Create overwrites an existing instruction file from an earlier run.
            using (FileStream fs = File.Create(Path.Combine(info.UpdatesMainFolder, STARTER_INFO_FILE)))
            {
                new XmlSerializer(typeof(UpdatesStarterInfo)).Serialize(fs, info);
            }
        }

        public static void StartUpdate(bool restart)
        {
            if (_info == null)
                throw new InvalidOperationException("Es wurden keine Updates geladen.");
            string appFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // Every value is quoted, for example "<updates>\UpdatesStarterInfo.xml" "<app folder>"
            // restart "<version>" "<reg>" "<log>"; an unset property gives "".
            string args = "\"" + Path.Combine(_info.UpdatesMainFolder, STARTER_INFO_FILE) + "\" \"" + appFolder + "\" "
                + (restart ? "restart" : "norestart") + " \"" + NewVersion + "\" \"" + RegNumber + "\" \"" + LogFilePath + "\"";
            // Starts the executable directly and returns without waiting for the updater.
            Process.Start(new ProcessStartInfo(Path.Combine(_info.UpdatesMainFolder, UPDATER_EXE), args) { UseShellExecute = false });
        }
    }
}
