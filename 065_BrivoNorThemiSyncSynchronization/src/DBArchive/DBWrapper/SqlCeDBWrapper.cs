using System.Data.SqlServerCe;
using System.IO;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.Synchronization.DBArchive.DBWrapper
{
    /// <summary>
    /// A SQL Server Compact database file (.sdf) in the archive, reached through the driver
    /// BrivoNor.Databases.SQLServerCEDriver.
    /// </summary>
    public class SqlCeDBWrapper : AbstractDBWrapper
    {
        public const string DRIVERASSEMBLY = "BrivoNor.Databases.SQLServerCEDriver";

        public override string DBFileExtension
        {
            get { return ".sdf"; }
        }

        public override void InitializeDatabase(string dbPath, string templatePath)
        {
            // The callers build paths with "\\"; where that is no separator it is turned into the
            // real one, so the database engine opens the file the other file operations see.
            _dbPath = dbPath.Replace('\\', Path.DirectorySeparatorChar);
            string connectionString = "Data Source=" + _dbPath;

            if (!string.IsNullOrEmpty(templatePath))
            {
                // The template already holds the schema of the replica.
                File.Copy(templatePath, _dbPath, true);
            }
            else if (!File.Exists(_dbPath))
            {
                // Without a template only the ThemiSync tables are created.
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                {
                    engine.CreateDatabase();
                }
                _dbEnvironment = createDBEnvironment(connectionString);
                _dbEnvironment.Database.Connect();
                _dbEnvironment.Database.ExecuteNonQuery(BrivoNor.ThemiSync.BusinessObjects.DAC.InitializeDAC.DbSchemaScript, "@DELIMITER@");
                return;
            }

            _dbEnvironment = createDBEnvironment(connectionString);
            _dbEnvironment.Database.Connect();
        }

        /// <summary>
        /// The DACs name their tables through the generator of the main database, so every
        /// archive database uses the same one.
        /// </summary>
        private static DBEnvironment createDBEnvironment(string connectionString)
        {
            DBEnvironment dbEnvironment = new DBEnvironment(connectionString, EConnectionType.Dynamic);
            dbEnvironment.DbAssemblyName = DRIVERASSEMBLY;
            dbEnvironment.EstablishConnectionWhileCreating = false;
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                dbEnvironment.DbNameGenerator = GlobalDBEnvironment.Instance.Dbenvironments[0].DbNameGenerator;
            }
            return dbEnvironment;
        }
    }
}
