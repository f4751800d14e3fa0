/*
 * Format templates for the log entries of a started, successful and failed update download; the
 * failure text takes a third argument {2} besides the registration number and version.
 */
namespace BrivoNor.AutoUpdate.Client
{
    /// <summary>Texte der Protokolleinträge, die an den Update-Server gehen ({0} Registriernummer, {1} Version).</summary>
    internal static class LogInformationStrings
    {
        public const string DownloadStartedLogInformation = "Download der Updates gestartet (Registriernummer {0}, Version {1}).";
        public const string DownloadSuceededLogInformation = "Download der Updates erfolgreich (Registriernummer {0}, Version {1}).";
        public const string DownloadFailedLogInformation = "Download der Updates fehlgeschlagen (Registriernummer {0}, Version {1}): {2}";
    }
}
