/*
 * Wraps file paths as import candidates, each with a flag saying whether to import it. Candidates
 * come from scanning a directory, optionally through all its subdirectories, or from a list of
 * explicit paths. A directory scan marks every entry as not selected and sorts the list by
 * FileName through CompareTo. An explicit path list keeps its input order, skips paths that don't
 * exist, and applies a default flag given by the caller. FileName, the name without its extension,
 * drives both sorting and ToString display.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync {
    public class ImportFSO : IComparable {

        #region Fields

        private string _filePath;
        private bool _doImport;

        #endregion Fields

        #region Static Methods

        public static List<ImportFSO> GetFromDirectory(string directoryPath, string searchPattern, bool recursive) {
            List<ImportFSO> retList = new List<ImportFSO>();

            // A missing directory raises FileNotFoundException, not DirectoryNotFoundException, so
            // callers must catch that type.
            if (!Directory.Exists(directoryPath)) throw new FileNotFoundException("Directory \"" + directoryPath + "\" not found!");

            List<FileInfo> fileLst = new List<FileInfo>();
            if(!recursive)
                fileLst.AddRange(new DirectoryInfo(directoryPath).GetFiles(searchPattern));
            else
                fileLst = GetFilesRecursive(directoryPath, searchPattern, new List<FileInfo>());

            foreach (FileInfo fi in fileLst) {
                retList.Add(new ImportFSO() { FilePath = fi.FullName, DoImport = false });
            }

            // Sorting ignores extensions, so "a.txt" and "a.csv" compare equal, and List.Sort is
            // not stable, so their relative order is not fixed.
            retList.Sort((i1, i2) => i1.CompareTo(i2));

            return retList;
        }

        public static List<ImportFSO> GetFromFiles(string[] paths) {
            return GetFromFiles(paths, false);
        }

        public static List<ImportFSO> GetFromFiles(string[] paths, bool defaultDoImport) {
            List<ImportFSO> retList = new List<ImportFSO>();

            foreach (string path in paths) {
                ImportFSO tmpFSO = GetFromFile(path, defaultDoImport);
                // A path that doesn't exist gives null and is dropped, so the result can be
                // shorter than paths.
                if(tmpFSO != null) retList.Add(tmpFSO);
            }

            return retList;
        }

        public static ImportFSO GetFromFile(string path) {
            return GetFromFile(path, false);
        }

        public static ImportFSO GetFromFile(string path, bool defaultDoImport) {
            FileInfo fi = new FileInfo(path);

            // FileInfo.Exists is false for a directory, so a directory path also gives null here.
            if (!fi.Exists) return null;

            return new ImportFSO() { FilePath = fi.FullName, DoImport = defaultDoImport };
        }

        /// <summary>
        /// Walks depth first: this directory's files come first, then each subdirectory in turn,
        /// all appended to the same currentLst, which is also returned. searchPattern is applied at
        /// every level.
        /// </summary>
        private static List<FileInfo> GetFilesRecursive(string directoryPath, string searchPattern, List<FileInfo> currentLst) {
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            currentLst.AddRange(di.GetFiles(searchPattern));

            foreach (DirectoryInfo d in di.GetDirectories()) {
                GetFilesRecursive(d.FullName, searchPattern, currentLst);
            }

            return currentLst;
        }

        #endregion Static Methods

        #region Properties

        public bool DoImport {
            get { return _doImport; }
            set { _doImport = value; }
        }

        public string FilePath {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public string FileName {
            get {
                // Gives "" for a null or empty path, so CompareTo and ToString never get null.
                if (string.IsNullOrEmpty(FilePath)) return "";

                return Path.GetFileNameWithoutExtension(FilePath);
            }
        }

        #endregion Properties

        #region Methods

        public override string ToString() {
            return FileName;
        }

        #endregion Methods

        #region IComparable Member

        public int CompareTo(object obj) {
            // Any argument that is not an ImportFSO, null included, throws; the name comparison is
            // culture-sensitive.
            if (obj as ImportFSO != null)
                return this.FileName.CompareTo((obj as ImportFSO).FileName);
            else
                throw new Exception("Only ImportFSOs allowed");
        }

        #endregion IComparable Member
    }
}
