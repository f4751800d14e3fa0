using System;
using System.Collections.Generic;
using System.IO;

using BrivoNor.ThemiSync.Utils;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync.Synchronization.DBArchive.DBWrapper;

namespace BrivoNor.ThemiSync.Synchronization.DBArchive
{
    /// <summary>
    /// Class to represent the compressed syncronisation database
    /// </summary>
    public class DBArchive
    {
        /// <summary>
        /// Static, so the choice applies to every archive in the process. Every value, including
        /// the default, currently resolves to SqlCeDBWrapper.
        /// </summary>
        private static BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.DbWrapperTypeEnum _dbWrapperType;

        /// <summary>
        /// Sets wich Wrapper to use for the archive file 
        /// </summary>
        public static BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.DbWrapperTypeEnum DbWrapperType
        {
            get { return DBArchive._dbWrapperType; }
            set { DBArchive._dbWrapperType = value; }
        }


        /// <summary>
        /// Load from given archive path
        /// </summary>
        /// <typeparam name="W"></typeparam>
        /// <param name="archivePath"></param>
        /// <returns></returns>
        public static DBArchive LoadFromExistingArchiveFile<W>(string archivePath) where W: AbstractDBWrapper, new() {
            // A unique temp folder for each load keeps concurrent extractions apart. The trailing
            // separator is required for the directory comparison in AddBinaryFile(FileInfo, bool).
            string extractDir = System.IO.Path.GetTempPath() + "_ts_from_" + Guid.NewGuid().ToString() + "\\";
            ZipUtil.Unzip(archivePath, extractDir);
            DBArchive ret = new DBArchive();
            // Setting the extraction folder here stops the physicalDirectory getter from creating
            // a separate "_ts_to_" folder.
            ret.physicalDirectory = new DirectoryInfo(extractDir);

            List<FileInfo> fileInfos = getAllFileInfos(extractDir, new List<FileInfo>());
            foreach (FileInfo fileInfo in fileInfos) {
                // Check the type
                W dbw = new W();
                // The comparison is exact and case-sensitive, so an extension in a different case
                // is treated as a binary file.
                if (fileInfo.Extension.CompareTo(dbw.DBFileExtension) == 0) {

                    BeforeSourceDbInitializationEventArgs eventArgs = new BeforeSourceDbInitializationEventArgs(fileInfo.FullName);
                    onBeforeSourceDbInitializationEventArgs(eventArgs);

                    // A cancelled database is neither initialized nor added, and it is not kept as
                    // a binary file either.
                    if (!eventArgs.Cancel) {
                        dbw.InitializeDatabase(fileInfo.FullName);
                        ret.AddDatabase(dbw);
                    }
                }
                else {
                    // The file is already in physicalDirectory, so the folder check keeps it in
                    // place without copying.
                    ret.AddBinaryFile(fileInfo);
                }
            }

            return ret;
        }


        /// <summary>
        /// Is raised, just before a source database is getting initialized.
        /// providing the possibility to sync knowledge finally before initializing the database.
        /// This event supports an event argument enabling canceling of the initialization process.
        /// </summary>
        public static event EventHandler<BeforeSourceDbInitializationEventArgs> BeforeSourceDbInitialization;
        private static void onBeforeSourceDbInitializationEventArgs(BeforeSourceDbInitializationEventArgs eventArgs) {
            if (BeforeSourceDbInitialization != null)
                BeforeSourceDbInitialization(null, eventArgs);
        }



        /// <summary>
        /// Load from given archive path
        /// </summary>
        /// <param name="archivePath"></param>
        /// <returns></returns>
        public static DBArchive LoadFromExistingArchiveFile(string archivePath)
        {
            switch (_dbWrapperType)
            {
                case BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.DbWrapperTypeEnum.SQLCE:
                    return LoadFromExistingArchiveFile<SqlCeDBWrapper>(archivePath);
                default:
                    return LoadFromExistingArchiveFile<SqlCeDBWrapper>(archivePath);
            }
        }

        /// <summary>
        /// To instance a new type of implemented DBWrapper.
        /// </summary>
        /// <returns></returns>
        public static AbstractDBWrapper GetNewDBWrapper() {
            switch (_dbWrapperType) {
                case BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.DbWrapperTypeEnum.SQLCE:
                    return new SqlCeDBWrapper();
                default:
                    return new SqlCeDBWrapper();
            }
        }

        /// <summary>
        /// Recursively find all Files in given directory path
        /// </summary>
        /// <param name="tmpDirectoryPath">Directory to recurse</param>
        /// <param name="lst">List of found files</param>
        /// <returns>List of found files</returns>
        private static List<FileInfo> getAllFileInfos(string tmpDirectoryPath, List<FileInfo> lst) {
            List<string> files = new List<string>();
            files.AddRange(Directory.GetFiles(tmpDirectoryPath));
            // Sorting makes the order within one directory fixed; files come before
            // subdirectories.
            files.Sort();
            foreach (string file in files) {
                lst.Add(new FileInfo(file));
            }

            //goes to next dir
            foreach (string path in Directory.GetDirectories(tmpDirectoryPath)) {
                //if the next dir is also a dir...
                getAllFileInfos(path, lst);
            }

            //if there are no other dirs then return the list with the files
            return lst;
        }

        /// <summary>
        /// Physical directory where to save files or where the unzipped archive is located
        /// </summary>
        private DirectoryInfo physicalDirectory {
            get {
                if (_physicalDirectory == null) {
                    //generate folder
                    string folder = Path.GetTempPath() + "_ts_to_" + Guid.NewGuid().ToString();
                    _physicalDirectory = Directory.CreateDirectory(folder);
                }
                return _physicalDirectory;
            }
            set { _physicalDirectory = value; }
        }
        private DirectoryInfo _physicalDirectory = null;

        public static string GetArchiveFileExtension()
        {
            return ".zip";
        }

        /// <summary>
        /// The abstract database file objects
        /// </summary>
        private List<AbstractDBWrapper> _databases = new List<AbstractDBWrapper>();
        /// <summary>
        /// The abstract database file objects
        /// </summary>
        public List<AbstractDBWrapper> Databases
        {
            get { return _databases; }
        }

        /// <summary>
        /// The binary files
        /// </summary>
        private List<FileInfo> _binaryFiles = new List<FileInfo>();

        /// <summary>
        /// The binary files
        /// </summary>
        public List<FileInfo> BinaryFiles
        {
            get { return _binaryFiles; }
        }

        /// <summary>
        /// File path of the archive
        /// </summary>
        private string _archivePath = "";

        /// <summary>
        /// The path of the archive
        /// </summary>
        public string ArchivePath
        {
            get { return _archivePath; }
        }

        /// <summary>
        /// Adds the specified AbstractDBWrapper to the collection
        /// </summary>
        /// <param name="abstractDBWrapper"></param>
        public void AddDatabase(
                                AbstractDBWrapper abstractDBWrapper
                                )
        {
            _databases.Add(abstractDBWrapper);
        }

        /// <summary>
        /// Adds a binary file to the collection with a given stream
        /// </summary>
        /// <param name="fileStream">Stream for the file</param>
        /// <param name="fileName">File Name for the file</param>
        public void AddBinaryFile(
                                    Stream fileStream,
                                    string fileName
                                    )
        {
            // First write the file to the temporary directory
            using (Stream fs = fileStream)
            {
                // The file name is checked before anything is written, so a name like "..\x"
                // cannot write outside the archive folder.
                ensureInsidePhysicalDirectory(this.physicalDirectory.FullName + "\\" + fileName);

                using (FileStream fsDisk = File.Create(this.physicalDirectory.FullName + "\\" + fileName))
                {
                    byte[] b = new byte[40000];
                    // The loop runs until a read returns nothing, so a stream that returns partial
                    // blocks before its end is still copied whole.
                    int read = 40000;
                    while (read > 0)
                    {
                        read = fs.Read(b, 0, b.Length);
                        fsDisk.Write(b, 0, read);
                    }
                }
            }

            // Add the temporary
            _binaryFiles.Add(new FileInfo(this.physicalDirectory.FullName + "\\" + fileName));
        }

        /// <summary>
        /// Supports to pass on a FileInfo argument to AddBinaryFile.
        /// </summary>
        /// <param name="fi">The FileInfo for the binary file</param>
        /// <param name="deleteSourceFile">Indicates whether the source file should be deleted after it was copied.</param>
        public void AddBinaryFile(FileInfo fi, bool deleteSourceFile)
        {
            // Check if the target is changed
            if (!fi.Exists)
            {
                throw new FileNotFoundException();
            }

            // Files already in the archive folder are only registered. The string compare needs
            // the trailing separator, which only the folder set at load time has (under Mono "/").
            if ((fi.Directory.FullName + Path.DirectorySeparatorChar).CompareTo(physicalDirectory.FullName) == 0)
            {
                _binaryFiles.Add(fi);
            }
            else
            {
                // The FileStream is closed by the using block in the stream overload before the
                // delete below runs.
                AddBinaryFile(new FileStream(fi.FullName, FileMode.Open), fi.Name);

                // delete the original file
                if (deleteSourceFile)
                {
                    File.Delete(fi.FullName);
                }
            }
        }

        public void AddBinaryFile(FileInfo fi)
        {
            AddBinaryFile(fi, false);
        }

        /// <summary>
        /// Ensures that the given path lies within the physical directory of the archive
        /// </summary>
        /// <param name="path">The path to check</param>
        private void ensureInsidePhysicalDirectory(string path)
        {
            string basePath = Path.GetFullPath(this.physicalDirectory.FullName);
            // The trailing separator stops a sibling folder with the same prefix from passing the
            // StartsWith check.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }

            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name must denote a file within the archive directory.", "fileName");
            }
        }

        /// <summary>
        /// Save the archive
        /// </summary>
        /// <param name="dstPath"></param>
        /// <param name="overwriteExistingFile"></param>
        public void Save(string dstPath, bool overwriteExistingFile)
        {
            _archivePath = dstPath;

            // Delete previous versions of the replica
            if (overwriteExistingFile && File.Exists(_archivePath))
            {
                // Without overwrite, an existing target file is left in place and the zip step
                // decides what happens.
                File.Delete(_archivePath);
            }

            // Copy databases
            foreach (AbstractDBWrapper abstractDBWrapper in _databases)
            {
                // File.Copy does not overwrite, so a database with the same file name as a binary
                // file or another database throws. A database already in the archive folder (a
                // loaded archive) is not copied onto itself.
                if ((Path.GetDirectoryName(abstractDBWrapper.DBPath) + Path.DirectorySeparatorChar).CompareTo(physicalDirectory.FullName) != 0)
                    File.Copy(abstractDBWrapper.DBPath, this.physicalDirectory.FullName + "\\" + Path.GetFileName(abstractDBWrapper.DBPath));
            }

            // Zip the contents of the temp directory
            ZipUtil.Zip(this.physicalDirectory.FullName, _archivePath);

            // Remove the temporary files
            DeleteAllData();
        }

        /// <summary>
        /// Removes the archive from the filesystem.
        /// Note: This only effects the replica's storage. All loaded data remain loaded, and the condition is thereby kept volatile.
        /// </summary>
        public void DeleteAllData()
        {
            // Delete databases
            foreach (AbstractDBWrapper abstractDBWrapper in _databases)
            {
                // The connection is closed first so the database file is not locked when it is
                // deleted.
                abstractDBWrapper.DBEnvironment.Database.CloseConnection();
                File.Delete(abstractDBWrapper.DBPath);
            }

            // A folder that was never created is made by the getter here just so it can be
            // deleted.
            physicalDirectory.Delete(true);
        }

        #region Enumerable

        public enum DbWrapperTypeEnum
        {

            SQLCE

        }
        #endregion Enumerable

    }
}
