/*
 * Checks a remote update service on a background thread, then downloads an updater archive and
 * each update package into new folders under the roaming application data folder, unpacks them,
 * and hands the folder list to AutoUpdateStarter to apply. The constructor picks a per-run folder
 * name and clears folders left by earlier runs, and SaveAndApplyUpdates creates that folder.
 * CheckForUpdates stores LastUpdateInfo and raises UpdatesAvailable. SaveAndApplyUpdates takes an
 * UpdateInfo such as LastUpdateInfo, and StartUpdate or the closing methods then launch the
 * update, setting exit code 3 when they close. Download progress reaches listeners through
 * ProgressInit and Progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using BrivoNor.AutoUpdate.WcfServiceClient;
using BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs;

namespace BrivoNor.AutoUpdate.Client
{
    public class AutoUpdateClient
    {
        /// <summary>
        /// Path relative to ApplicationData, e.g. "\BrivoNor\MyApp\Updates" when the entry assembly
        /// is named MyApp.
        /// </summary>
        private String _updateFolder = "";
        /// <summary>
        /// The Updates folder plus a fresh GUID, so each instance downloads into its own folder; it
        /// exists on disk only after getUpdatesMainFolder runs.
        /// </summary>
        private String _mainUpdateFolder = "";
        private String _regNumber = "";
        private String _logFilesFolder;

        public AutoUpdateClient()
        {
            _updateFolder = "\\BrivoNor\\" + Assembly.GetEntryAssembly().GetName().Name + "\\Updates";
            _logFilesFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Logs\\";

            String appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string tempFolder = appDataPath + _updateFolder + "\\" + Guid.NewGuid().ToString();
            _mainUpdateFolder = tempFolder;
            // Only IOException is swallowed here; other failures, such as
            // UnauthorizedAccessException, escape from the constructor.
            if (Directory.Exists(appDataPath + _updateFolder))
            {
                // A folder still in use (the updater that restarted the program) stays for the next start.
                try
                {
                    Directory.Delete(appDataPath + _updateFolder, true);
                }
                catch (IOException)
                {
                }
            }

        }

        private void getUpdatesMainFolder()
        {
            Directory.CreateDirectory(_mainUpdateFolder);
        }

        /// <summary>
        /// Every entry is checked before anything is extracted, so one bad entry aborts the whole
        /// archive with no files written; e.g. with target C:\U\ the entry "..\x.dll" resolves to
        /// C:\x.dll, which fails the prefix test and throws.
        /// </summary>
        private static void extractZipToFolder(string zipPath, string targetFolder)
        {
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipPath))
            {
                string baseFull = Path.GetFullPath(targetFolder);
                // The trailing separator stops the prefix test from accepting a sibling folder,
                // e.g. C:\U2\a.dll against a base of C:\U.
                if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFull += Path.DirectorySeparatorChar;
                }
                foreach (Ionic.Zip.ZipEntry entry in zip)
                {
                    string destination = Path.GetFullPath(Path.Combine(baseFull, entry.FileName));
                    if (!destination.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("Zip entry '" + entry.FileName + "' lies outside the target folder.");
                    }
                }
                zip.ExtractAll(targetFolder);
            }
        }

        /// <summary>
        /// Gives each package its own GUID subfolder inside the per-run folder; CreateDirectory
        /// also creates any missing parents.
        /// </summary>
        private string getFolderForUpdates()
        {
            string tempFolder = _mainUpdateFolder + "\\" + Guid.NewGuid().ToString();
            Directory.CreateDirectory(tempFolder);
            return tempFolder;
        }

        public event EventHandler<ProgressEventArgs> ProgressInit;
        public event EventHandler<ProgressEventArgs> Progress;
        public void OnProgressInit(long StreamLength)
        {
            if (ProgressInit != null)
            {
                ProgressInit(this, new ProgressEventArgs(StreamLength));
            }
        }

        public void OnProgress(long StreamPosition)
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(StreamPosition));
            }
        }

        /// <summary>
        /// Disposes the source stream when done and copies it in 40000-byte chunks. When
        /// showProgress is false the length is never used, which is why the updater download passes
        /// 0.
        /// </summary>
        private void saveStreamToFile(Stream strm, long length, string fileName, bool showProgress)
        {
            using (Stream source = strm)
            {
                if (showProgress)
                {
                    OnProgressInit(length);
                }
                using (FileStream fileStream = File.OpenWrite(fileName))
                {
                    byte[] buffer = new byte[40000];
                    int bytesRead = 0;
                    long totalRead = 0;

                    bytesRead = strm.Read(buffer, 0, buffer.Length);
                    while (bytesRead > 0)
                    {
                        if (showProgress)
                        {
                            // Progress receives the running total, not the chunk size; e.g. a
                            // 100000-byte package reports 40000, 80000 and then 100000.
                            OnProgress(totalRead += bytesRead);
                        }
                        fileStream.Write(buffer, 0, bytesRead);
                        bytesRead = strm.Read(buffer, 0, buffer.Length);
                    }
                    if (bytesRead > 0)
                    {
                        fileStream.Write(buffer, 0, bytesRead);
                    }
                    
                }
            }
        }

        /// <summary>
        /// The empty-package check sits outside the try, so it returns before any logging or folder
        /// creation. Any exception while downloading, extracting or applying is sent to the service
        /// as an error log with message and stack trace and is not rethrown; an exception from
        /// sending that log does propagate.
        /// </summary>
        public void SaveAndApplyUpdates(BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs.UpdateInfo updates, String regNumber, UInt32 windowsProductKey)
        {
            if (updates.UpdateInfoPackages.Length == 0)
            {
                return;
            }

            string currVer = Assembly.GetEntryAssembly().GetName().Version.ToString();
            try
            {
                AutoUpdateWcfFacade.Instance.SendLogInformation(currVer, regNumber, DateTime.Now, String.Format(LogInformationStrings.DownloadStartedLogInformation, regNumber, currVer), LogInformationType.Info);
                getUpdatesMainFolder();
                string updaterLocalPath = _mainUpdateFolder + "\\Updater.zip";
                UpdatesStarterInfo usi = new UpdatesStarterInfo();
                usi.UpdatesMainFolder = _mainUpdateFolder;
                saveStreamToFile(AutoUpdateWcfFacade.Instance.GetUpdater(), 0, updaterLocalPath, false);
                // The updater is unpacked into the root of the per-run folder, and packages go
                // into GUID subfolders beneath it.
                extractZipToFolder(updaterLocalPath, _mainUpdateFolder + "\\");

                new WcfService.UpdateStartupInfo();
                List<string> list = new List<string>();
                string ver = null;
                // Packages are fetched in array order, and Installer keeps that order. ver ends as
                // the last package's version, e.g. packages 1.2 then 1.3 give NewVersion "1.3".
                for (int i = 0; i < updates.UpdateInfoPackages.Length; i++)
                {
                    string tempFolder = getFolderForUpdates();


                    saveStreamToFile(AutoUpdateWcfFacade.Instance.GetUpdateInfoPackageStream(updates.UpdateInfoPackages[i].UpdatePackageGUID, regNumber, windowsProductKey), updates.UpdateInfoPackages[i].FileSize, tempFolder + "\\update.zip", true);                
                    extractZipToFolder(tempFolder + "\\update.zip", tempFolder + "\\");
                    list.Add(tempFolder);
                    ver = updates.UpdateInfoPackages[i].Version;
                }
                usi.Installer = list.ToArray();

                // These static settings must be in place before ApplyUpdates runs, since they are
                // not passed in usi.
                AutoUpdateStarter.NewVersion = ver;
                AutoUpdateStarter.RegNumber = regNumber;
                AutoUpdateStarter.LogFilePath = _logFilesFolder;
                AutoUpdateStarter.ApplyUpdates(usi);

                AutoUpdateWcfFacade.Instance.SendLogInformation(currVer, regNumber, DateTime.Now, String.Format(LogInformationStrings.DownloadSuceededLogInformation, regNumber, currVer), LogInformationType.Info);
            }
            catch(Exception exc)
            {
                AutoUpdateWcfFacade.Instance.SendLogInformation(currVer, regNumber, DateTime.Now, String.Format(LogInformationStrings.DownloadFailedLogInformation, regNumber, currVer, exc.Message + "\r\n " + exc.StackTrace), LogInformationType.Error);
            }                
   
        }

        public void StartUpdate(bool restart)
        {
            AutoUpdateStarter.StartUpdate(restart);   
        }


        /// <summary>
        /// Starts the update without restart and sets exit code 3 before asking Windows Forms to
        /// close.
        /// </summary>
        public void StartUpdateAndCloseApplication()
        {
            StartUpdate(false);
            Environment.ExitCode = 3;
            Application.Exit();
        }

        public BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs.UpdateInfo LastUpdateInfo { get; set; }


        /// <summary>
        /// Returns at once while the request runs on a new thread. LastUpdateInfo is written and
        /// UpdatesAvailable is raised on that thread, not the UI thread, so handlers that touch
        /// controls must marshal. Any failure is swallowed, leaving LastUpdateInfo as it was.
        /// </summary>
        public void CheckForUpdates(string RegNumber, UInt32 windowsProductKey)
        {
            _regNumber = RegNumber;

            try
            {
                new Thread(() =>
                {
                    try
                    {
                        LastUpdateInfo = AutoUpdateWcfFacade.Instance.GetUpdateInfo(Assembly.GetEntryAssembly().GetName().Version.ToString(), RegNumber, windowsProductKey);
                        // The event fires only when at least one package is offered.
                        if (LastUpdateInfo.UpdateInfoPackages.Length > 0)
                        {
                            OnUpdatesAvailable();
                        }
                    }
                    catch
                    {
                    }

                }).Start();
            }
            catch
            {

            }
        }



        public event EventHandler<EventArgs> UpdatesAvailable;
        protected void OnUpdatesAvailable()
        {
            if (UpdatesAvailable != null)
            {
                UpdatesAvailable(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same as StartUpdateAndCloseApplication, except the caller chooses whether the update
        /// restarts the program.
        /// </summary>
        internal void CloseAndRestartApplication(bool restart)
        {
            StartUpdate(restart);
            Environment.ExitCode = 3;
            Application.Exit();
        }
    }
}
