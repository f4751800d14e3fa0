/*
 * Installs SQL Server Compact database files by copying them from paths under the current working
 * directory to paths under an install directory, and builds the matching connection strings. All
 * settings are plain get/set properties, so an instance is normally filled by LoadFromXML
 * deserializing an XML file, and Install is called afterwards. The main database is always
 * considered, while the index and data databases are handled only when UseThemiSys is true.
 * Install, Uninstall and the connection strings all build target paths the same way, by joining
 * InstallDir and a target path with no separator added between them.
 */
using BrivoNor.Utils.Logger;
using System;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace BrivoNor.Installer.SQLDBCompact
{
    /// <summary>
    /// Derives from AbstractInstallTokenConfiguration, whose Install runs before any copying here
    /// and whose Logger records failures.
    /// </summary>
    public class SQLDBCompactConfigurator : AbstractInstallTokenConfiguration
    {

        #region class members enterprise database
        /// <summary>
        /// Relative path appended directly to _installDir, so it needs its own leading separator
        /// unless _installDir already ends with one.
        /// </summary>
        string _mainDBSDFTargetPath = "";
        /// <summary>
        /// Resolved against Environment.CurrentDirectory at install time, not against the install
        /// directory; an empty value skips copying the main database.
        /// </summary>
        string _mainDBSDFSourcePath = "";
        string _mainDBSSDFPassword = "";
        string _installDir = "";

        private string _themiSysIndexDBSDFSourcePath = "";
        private string _themiSysIndexDBSDFTargetPath = "";
        private string _themiSysDataDBSDFSourcePath = "";
        private string _themiSysDataDBSDFTargetPath = "";
        private string _slideHeaderText = "";
        private string _themiSysIndexDBSDFPassword = "";
        private string _themiSysDataDBSDFPassword = "";
        private string _installTokenName = "Database Installation";
        private string _uninstallTokenName = "Uninstall Database";
        private string _uninstallProgressText = "Uninstalling Database";
        private string _installProgressText = "Installing Database...";
        /// <summary>
        /// When false, Install copies only the main database and ignores the ThemiSys source and
        /// target paths.
        /// </summary>
        private bool _useThemiSys = false;


        public string InstallTokenName
        {
            get { return _installTokenName; }
            set { _installTokenName = value; }
        }

        public string UninstallTokenName
        {
            get { return _uninstallTokenName; }
            set { _uninstallTokenName = value; }
        }

        public string InstallProgressText
        {
            get { return _installProgressText; }
            set { _installProgressText = value; }
        }

        public string UninstallProgressText
        {
            get { return _uninstallProgressText; }
            set { _uninstallProgressText = value; }
        }

        public string ThemiSysDataDBSDFPassword
        {
            get { return _themiSysDataDBSDFPassword; }
            set { _themiSysDataDBSDFPassword = value; }
        }

        public string ThemiSysIndexDBSDFPassword
        {
            get { return _themiSysIndexDBSDFPassword; }
            set { _themiSysIndexDBSDFPassword = value; }
        }

        public bool UseThemiSys
        {
            get { return _useThemiSys; }
            set { _useThemiSys = value; }
        }

        public string ThemiSysIndexDBSDFSourcePath
        {
            get { return _themiSysIndexDBSDFSourcePath; }
            set { _themiSysIndexDBSDFSourcePath = value; }
        }




        public string ThemiSysIndexDBSDFTargetPath
        {
            get { return _themiSysIndexDBSDFTargetPath; }
            set { _themiSysIndexDBSDFTargetPath = value; }
        }

        public string ThemiSysDataDBSDFSourcePath
        {
            get { return _themiSysDataDBSDFSourcePath; }
            set { _themiSysDataDBSDFSourcePath = value; }
        }

        public string ThemiSysDataDBSDFTargetPath
        {
            get { return _themiSysDataDBSDFTargetPath; }
            set { _themiSysDataDBSDFTargetPath = value; }
        }

        public string SlideHeaderText
        {
            get { return _slideHeaderText; }
            set { _slideHeaderText = value; }
        }


        public string MainDBSSDFPassword
        {
            get { return _mainDBSSDFPassword; }
            set { _mainDBSSDFPassword = value; }
        }
        public string InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }

        public string MainDBSDFTargetPath
        {
            get { return _mainDBSDFTargetPath; }
            set { _mainDBSDFTargetPath = value; }
        }

        public string MainDBSDFSourcePath
        {
            get { return _mainDBSDFSourcePath; }
            set { _mainDBSDFSourcePath = value; }
        }

        public string MainDBConnectionString
        {
            get
            {
                string ConnectionStringWithDBPath = "";
                // Example: InstallDir "C:\App" and target "\db\main.sdf" give Data
                // Source=C:\App\db\main.sdf, the same file Install copies to.
                ConnectionStringWithDBPath = "Data Source=" + _installDir + _mainDBSDFTargetPath + "; File Mode=Read Write; Max Database Size  = 2048";
                // The password is appended only when set: with "pw" the string ends in
                // ";Password=pw;", otherwise it ends right after the size setting.
                if (!string.IsNullOrEmpty(_mainDBSSDFPassword))
                {
                    ConnectionStringWithDBPath += ";Password=" + _mainDBSSDFPassword + ";";
                }
                return ConnectionStringWithDBPath; 
            }
        }
        public string ThemiSysIndexConnectionString
        {
            get
            {
                string ConnectionStringWithDBPath = "";
                // Same shape as MainDBConnectionString, built from the index target path and
                // password; it is returned even when UseThemiSys is false.
                ConnectionStringWithDBPath = "Data Source=" + _installDir + _themiSysIndexDBSDFTargetPath + "; File Mode=Read Write;Max Database Size  = 2048";
                if (!string.IsNullOrEmpty(_themiSysIndexDBSDFPassword))
                {
                    ConnectionStringWithDBPath += ";Password=" + _themiSysIndexDBSDFPassword + ";";
                }
                return ConnectionStringWithDBPath;
            }
        }

        public string ThemiSysDataConnectionString
        {
            get
            {
                string ConnectionStringWithDBPath = "";
                // Same shape as MainDBConnectionString, built from the data target path and
                // password; it is returned even when UseThemiSys is false.
                ConnectionStringWithDBPath = "Data Source=" + _installDir + _themiSysDataDBSDFTargetPath + "; File Mode=Read Write;Max Database Size  = 2048";
                if (!string.IsNullOrEmpty(_themiSysDataDBSDFPassword))
                {
                    ConnectionStringWithDBPath += ";Password=" + _themiSysDataDBSDFPassword + ";";
                }
                return ConnectionStringWithDBPath;
            }
        }


        #endregion enterprise database

        #region constructor

        /// <summary>
        /// XmlSerializer in LoadFromXML needs this parameterless constructor; it falls back to a
        /// TextLogger.
        /// </summary>
        public SQLDBCompactConfigurator() : this(new TextLogger()) { }

        public SQLDBCompactConfigurator(ILogger iLogger)
            : base(iLogger)
        {
        }
        #endregion constructor

        /// <summary>
        /// Depth-first search below path for a subdirectory whose name equals directoryName exactly
        /// (ordinal, case-sensitive comparison). The first match in enumeration order wins and path
        /// itself is never matched; an empty string means no match or that path does not exist.
        /// </summary>
        private string findDirectoryPath(string path, string directoryName)
        {
            if (Directory.Exists(path))
            {
                DirectoryInfo sourceDirectoryInfo = new DirectoryInfo(path);
                foreach (DirectoryInfo subDirInfo in sourceDirectoryInfo.GetDirectories())
                {
                    if (subDirInfo.Name == directoryName)
                    {
                        return subDirInfo.FullName;
                    }
                    else
                    {
                        // Recursing before moving to the next sibling means a deep match under an
                        // earlier sibling wins over a shallow match under a later one.
                        string dirPath = findDirectoryPath(subDirInfo.FullName, directoryName);
                        if (!string.IsNullOrEmpty(dirPath))
                        {
                            return dirPath;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Copies only the top-level files, not subdirectories. The destination directory is
        /// created if needed, and a missing source directory makes this a no-op.
        /// </summary>
        private void copyAllFilesIntoDestinationDirectory(string sourceDirctoryPath, string destinationDirectoryPath)
        {
            DirectoryInfo sourceDirectoryInfo = new DirectoryInfo(sourceDirctoryPath);
            if (sourceDirectoryInfo.Exists)
            {
                if (!Directory.Exists(destinationDirectoryPath))
                    Directory.CreateDirectory(destinationDirectoryPath);

                FileInfo[] fileInfos = sourceDirectoryInfo.GetFiles();

                foreach (FileInfo fileInfo in fileInfos)
                {
                    // File.Copy without overwrite throws IOException when the destination file
                    // already exists, which stops the remaining copies.
                    File.Copy(fileInfo.FullName, destinationDirectoryPath + "\\" + fileInfo.Name);
                }
            }
        }

        public override void Install()
        {
            // The ThemiSys target paths stay null when UseThemiSys is false; they are read only
            // inside the matching branch below.
            string mainDBTargetPath = this._installDir + this._mainDBSDFTargetPath;
            string themiSysIndexDBTargetPath = null;
            string themiSysDataDBTargetPath = null;
            if (this._useThemiSys)
            {
                themiSysIndexDBTargetPath = this._installDir + this._themiSysIndexDBSDFTargetPath;
                themiSysDataDBTargetPath = this._installDir + this._themiSysDataDBSDFTargetPath;
            }

            try
            {
                // The base installation runs first; if it throws, nothing is copied and the
                // exception reaches the catch below.
                base.Install();
                // If InstallDir does not exist, nothing is copied and Install returns without
                // error.
                if (Directory.Exists(this.InstallDir))
                {
                    //Copy main db from Sourcepath to targetpath
                    if (!string.IsNullOrEmpty(this._mainDBSDFSourcePath) && File.Exists(Environment.CurrentDirectory + this._mainDBSDFSourcePath) && !string.IsNullOrEmpty(mainDBTargetPath))
                    {
                        // Creating the parent directory first lets File.Copy succeed for nested
                        // target paths; Create does nothing when the directory already exists.
                        FileInfo fileInfo = new FileInfo(mainDBTargetPath);
                        fileInfo.Directory.Create();
                        // Overwrite is true, so reinstalling replaces an existing database file.
                        File.Copy(Environment.CurrentDirectory + this._mainDBSDFSourcePath, mainDBTargetPath, true);

                        if (File.Exists(mainDBTargetPath))
                        {
                            var file = new FileInfo(mainDBTargetPath);
                            // File.Copy carries over the source file's attributes, so a read-only
                            // source would otherwise leave the installed database unwritable.
                            file.IsReadOnly = false;
                        }
                        
                       
                    }

                    if (this._useThemiSys)
                    {
                        // Each ThemiSys database is copied independently, and a missing source
                        // file silently skips only that one.
                        if (!string.IsNullOrEmpty(this._themiSysIndexDBSDFSourcePath) && File.Exists(Environment.CurrentDirectory + this._themiSysIndexDBSDFSourcePath) && !string.IsNullOrEmpty(themiSysIndexDBTargetPath))
                        {
                            var fileInfo = new FileInfo(themiSysIndexDBTargetPath);
                            fileInfo.Directory.Create();
                            File.Copy(Environment.CurrentDirectory + this._themiSysIndexDBSDFSourcePath, themiSysIndexDBTargetPath, true);

                            if (File.Exists(themiSysIndexDBTargetPath))
                            {
                                var file = new FileInfo(themiSysIndexDBTargetPath);
                                file.IsReadOnly = false;
                            }
                        }

                        if (!string.IsNullOrEmpty(this._themiSysDataDBSDFSourcePath) && File.Exists(Environment.CurrentDirectory + this._themiSysDataDBSDFSourcePath) && !string.IsNullOrEmpty(themiSysDataDBTargetPath))
                        {
                            var fileInfo = new FileInfo(themiSysDataDBTargetPath);
                            fileInfo.Directory.Create();
                            File.Copy(Environment.CurrentDirectory + this._themiSysDataDBSDFSourcePath, themiSysDataDBTargetPath, true);

                            if (File.Exists(themiSysDataDBTargetPath))
                            {
                                var file = new FileInfo(themiSysDataDBTargetPath);
                                file.IsReadOnly = false;
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Logs the message and rethrows, so a caller such as
                // SQLDBCompactInstallToken.Install still sees the failure.
                Logger.LogText(e.Message, "Error during Installation of DB-CE", "Error");
                throw e;
            }
        }
        /// <summary>
        /// Deletes only the main database file and leaves the ThemiSys files in place; a missing
        /// file is not an error.
        /// </summary>
        public override void Uninstall()
        {
            string mainDBTargetPath = this._installDir + this._mainDBSDFTargetPath;
            FileInfo fileInfo = new FileInfo(mainDBTargetPath);
            if (fileInfo.Exists)
            {
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Builds a configurator from XML whose elements match the public property names. Any
        /// failure, including a missing file or malformed XML, becomes an IOException naming the
        /// path, with the original exception not attached.
        /// </summary>
        public static SQLDBCompactConfigurator LoadFromXML(string path)
        {
            try
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(SQLDBCompactConfigurator));
                using (StreamReader sreader = new StreamReader(path))
                {
                    return (xmlserializer.Deserialize(sreader)) as SQLDBCompactConfigurator;
                }
            }
            catch (Exception)
            {
                throw new IOException("Could not load configuration file: " + path);
            }
        }

    }



    
}
