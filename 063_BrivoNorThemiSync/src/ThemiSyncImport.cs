/*
 * Imports a previously written archive into a destination database. The constructor loads the
 * archive at once, relaying its before-initialization event only while loading. Start first reads
 * each archived database's configuration group name from its SystemInfo table for progress
 * reporting. Then, for each database, it lets subscribers cancel that database and runs an
 * ImportAction. Each action gets the shared per-entity-type handlers, the optional comparer, and
 * both the global and per-group velocity managers. Conflict and delete events are forwarded from
 * each action, and the archive's data is deleted when Start ends, whether or not it succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.Synchronization;
using BrivoNor.ThemiSync.Synchronization.DBArchive;
using DBWrapper = BrivoNor.ThemiSync.Synchronization.DBArchive.DBWrapper;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync
{
    public class ThemiSyncImport : ThemiSyncBase
    {
        #region Fields

        private string _sourceArchivePath;
        private Database _destinationDatabase;
        private DBArchive _dBArchive;
        /// <summary>
        /// Null unless set through ImportConfigurationEntityComparer; it is passed to every
        /// ImportAction as it is.
        /// </summary>
        private IComparer<ImportConfigurationEntity> _importConfigurationComparer;
        #endregion

        #region Events
        public event EventHandler<ConflictEventArgs> Conflict;
        public event EventHandler<BeforeDeleteEventArgs> BeforeDelete;
        public event EventHandler<DBArchiveEventArgs> AfterDatabasesImport;
        public event EventHandler<BeforeDatabaseImportEventArgs> BeforeDatabaseImport;
        public event EventHandler<ImportProgressChangedEventArgs> ImportProgressChanged;
        public event EventHandler<BeforeSourceDbInitializationEventArgs> BeforeSourceDbInitialization;
        #endregion

        #region C'tor
        public ThemiSyncImport(string sourceArchivePath)
            : this(GlobalDBEnvironment.Instance.Database, sourceArchivePath)
        {
        }

        public ThemiSyncImport(Database destinationDatabase, string sourceArchivePath)
        {
            _sourceArchivePath = sourceArchivePath;
            // The handler is attached only while the archive loads. The finally removes it even
            // when loading throws, so later loads elsewhere do not call into this instance;
            // delegate equality lets a new delegate for the same method remove it.
            DBArchive.BeforeSourceDbInitialization += new EventHandler<BeforeSourceDbInitializationEventArgs>(DBArchive_BeforeSourceDbInitialization);
            try
            {
                _dBArchive = DBArchive.LoadFromExistingArchiveFile(sourceArchivePath); ;
            }
            finally
            {
                DBArchive.BeforeSourceDbInitialization -= new EventHandler<BeforeSourceDbInitializationEventArgs>(DBArchive_BeforeSourceDbInitialization);
            }
            _destinationDatabase = destinationDatabase;
        }
        #endregion

        #region Event-Raiser
        private void DBArchive_BeforeSourceDbInitialization(object sender, BeforeSourceDbInitializationEventArgs e)
        {
            onBeforeSourceDbInitializationEventArgs(e);
        }

        private void onBeforeSourceDbInitializationEventArgs(BeforeSourceDbInitializationEventArgs eventArgs)
        {
            if (BeforeSourceDbInitialization != null)
                BeforeSourceDbInitialization(this, eventArgs);
        }

        private void onBeforeDatabaseImported(BeforeDatabaseImportEventArgs eventArgs)
        {
            if (BeforeDatabaseImport != null)
                    BeforeDatabaseImport(this, eventArgs);
        }

        private void onAfterDatabasesImported(DBArchive dbArchive)
        {
            if (AfterDatabasesImport != null)
                AfterDatabasesImport(this, new DBArchiveEventArgs(dbArchive));
        }
        #endregion

        #region Properties
        public string SourceArchivePath
        {
            get { return _sourceArchivePath; }
        }

        public Database DestinationDatabase
        {
            get { return _destinationDatabase; }
        }

        /// <summary>
        /// Start passes the value current at that time to each ImportAction, so set it before
        /// calling Start.
        /// </summary>
        public IComparer<ImportConfigurationEntity> ImportConfigurationEntityComparer
        {
            get { return _importConfigurationComparer; }
            set { _importConfigurationComparer = value; }
        }
        #endregion
        
        /// <summary>
        /// Uses the same lazy one-handler-per-ID pattern as the export side; the dictionary itself
        /// is handed to every ImportAction.
        /// </summary>
        private Dictionary<short, ImportHandler> _importHandlerDictionary = new Dictionary<short, ImportHandler>();
        public ImportHandler GetImportHandler(EntityTypeEntity entityType)
        {
            return GetImportHandler(entityType.EntityTypeID);
        }

        public ImportHandler GetImportHandler(short entityTypeID)
        {
            if (!_importHandlerDictionary.ContainsKey(entityTypeID))
                _importHandlerDictionary[entityTypeID] = new ImportHandler();

            return _importHandlerDictionary[entityTypeID];
        }

        public void Start()
        {
            try
            {
                // Unlike export, this check sits inside the try, so the archive's data is deleted
                // even when initialization never happened.
                if (!ThemiSyncConfig.IsInitialized)
                    throw new ThemiSyncException("ThemiSync is not initialized. Use \"ThemiSyncConfig.Initialize()\".");

                //Get export configuration groups from database
                List<string> configurationGroupNames = new List<string>();
                foreach (DBWrapper.AbstractDBWrapper dbWrapper in _dBArchive.Databases)
                {
                    // Each archived database must have an ExportConfigurationGroup row in its
                    // SystemInfo table. A missing row aborts the whole import before any database
                    // is imported, because this loop runs before the import loop.
                    SystemInfoEntity systemInfoExportConfigurationGroups = SystemInfoDAC.Instance.FindByNameUnique(dbWrapper.DBEnvironment.Database, "ExportConfigurationGroup");
                    if (systemInfoExportConfigurationGroups == null)
                        throw new ConfigurationException("\"ExportConfigurationGroup\" not found in SystemInfo-Table");
                    configurationGroupNames.Add(systemInfoExportConfigurationGroups.Value);
                }

                // Holds one name per archived database, in archive order, with duplicates kept.
                ImportProgressHandler importProgressHandler = new ImportProgressHandler(configurationGroupNames);
                // Copies the handlers ImportProgressChanged holds right now; handlers attached
                // later are not reached during this run.
                importProgressHandler.ImportProgressChanged += ImportProgressChanged;

                foreach (DBWrapper.AbstractDBWrapper dbWrapper in _dBArchive.Databases)
                {
                    BeforeDatabaseImportEventArgs eventArgs = new BeforeDatabaseImportEventArgs(dbWrapper.DBEnvironment);
                    onBeforeDatabaseImported(eventArgs);
                    // A subscriber that sets Cancel skips only this archived database; the
                    // remaining ones are still imported.
                    if (!eventArgs.Cancel)
                    {
                        Database database = dbWrapper.DBEnvironment.Database;

                        // Unlike export, no merged manager is built here; the global manager and
                        // the full per-group dictionary are passed as they are.
                        ImportAction importAction =
                            new ImportAction(
                                database,
                                _destinationDatabase,
                                _importConfigurationComparer,
                                _importHandlerDictionary,
                                GlobalVelocityManager,
                                _velocityManagers,
                                importProgressHandler);

                        // Forwards the current subscribers of Conflict and BeforeDelete to this
                        // action, so they must be attached before Start.
                        importAction.Conflict += Conflict;
                        importAction.BeforeDelete += BeforeDelete;
                        importAction.Import();
                    }
                }
                // Raised after the loop even when every database was cancelled.
                onAfterDatabasesImported(_dBArchive);
            }
            finally
            {
                // Runs on success and on any exception, including the initialization and
                // SystemInfo checks above.
                _dBArchive.DeleteAllData();
            }
        }
    }
}
