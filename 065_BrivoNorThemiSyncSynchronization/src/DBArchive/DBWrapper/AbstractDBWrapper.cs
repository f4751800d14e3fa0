using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.Synchronization.DBArchive.DBWrapper
{
    /// <summary>
    /// One database file of a DBArchive: where it lies, which file extension marks it inside the
    /// archive, and the DBEnvironment through which it is read and written.
    /// </summary>
    public abstract class AbstractDBWrapper
    {
        protected string _dbPath;
        protected DBEnvironment _dbEnvironment;

        /// <summary>
        /// The extension (with the dot) by which files of this kind are recognised in an archive.
        /// </summary>
        public abstract string DBFileExtension { get; }

        public string DBPath
        {
            get { return _dbPath; }
        }

        public DBEnvironment DBEnvironment
        {
            get { return _dbEnvironment; }
        }

        /// <summary>
        /// Opens an existing database file.
        /// </summary>
        public void InitializeDatabase(string dbPath)
        {
            InitializeDatabase(dbPath, null);
        }

        /// <summary>
        /// Opens the database file at dbPath; a new file is made from the template database, or
        /// empty when no template is given.
        /// </summary>
        public abstract void InitializeDatabase(string dbPath, string templatePath);
    }
}
