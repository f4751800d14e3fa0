/*
 * Builds a synchronization export as one archive of databases. For each configuration group in
 * ConfigurationGroups, Start creates a fresh temporary database through an archive wrapper and
 * fills it with an ExportAction inside a transaction. It adds each database to a single archive
 * that is written to ExportPath at the end. Per-entity-type ExportHandlers are created on demand,
 * and the whole dictionary is shared with every group's export. Velocity settings come from the
 * base class and are merged per group. Callers fill ConfigurationGroups and request handlers
 * before calling Start, which requires a prior Initialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrivoNor.ThemiSync.Synchronization;
using BrivoNor.ThemiSync.Synchronization.DBArchive;
using DBWrapper = BrivoNor.ThemiSync.Synchronization.DBArchive.DBWrapper;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync
{
    /// <summary>
    /// Groups are exported in list order; an empty list still leads to an archive being saved with
    /// no databases added.
    /// </summary>
    public class ThemiSyncExport : ThemiSyncBase
    {
        #region Fields

        private Database _sourceDatabase;
        private string _exportPath;
        private string _templateDatabasePath;
        /// <summary>
        /// Returned directly by the ConfigurationGroups getter, so callers add groups to this very
        /// list.
        /// </summary>
        private List<ConfigurationGroupEntity> _configurationGroups = new List<ConfigurationGroupEntity>();

        /// <summary>
        /// Keyed by entity type ID; the same handler object is returned on every request for that
        /// ID, and the dictionary is passed to each group's export.
        /// </summary>
        private Dictionary<short, ExportHandler> _exportHandlerDictionary = new Dictionary<short, ExportHandler>();
        #endregion

        #region Events
        public event EventHandler<ExportProgressChangedEventArgs> ExportProgressChanged;
        public event EventHandler<DBArchiveEventArgs> BeforeDBArchiveSaved;
        #endregion

        #region C'tor
        public ThemiSyncExport()
            : this(GlobalDBEnvironment.Instance.Database)
        {
        }

        public ThemiSyncExport(string exportPath)
            : this(GlobalDBEnvironment.Instance.Database, exportPath, "")
        {
        }

        /// <summary>
        /// Without a path, the archive goes to a new temporary file name with the archive extension
        /// appended after its .tmp ending. Path.GetTempFileName also creates that empty .tmp file
        /// on disk.
        /// </summary>
        public ThemiSyncExport(Database sourceDatabase)
            : this(sourceDatabase, Path.GetTempFileName() + DBArchive.GetArchiveFileExtension(), "")
        {
        }

        public ThemiSyncExport(Database sourceDatabase, string exportPath)
            : this(sourceDatabase, exportPath, "")
        {
        }

        /// <summary>
        /// An empty template path is passed unchanged to InitializeDatabase for every group
        /// database.
        /// </summary>
        public ThemiSyncExport(Database sourceDatabase, string exportPath, string templateDatabasePath)
        {
            _sourceDatabase = sourceDatabase;
            _exportPath = exportPath;
            _templateDatabasePath = templateDatabasePath;
        }
        #endregion

        #region Event-Raisters
        /// <summary>
        /// Handlers get the archive after all groups are exported and committed, and before it is
        /// written.
        /// </summary>
        private void onBeforeDBArchiveSaved(DBArchive dbArchive)
        {
            if (BeforeDBArchiveSaved != null)
                BeforeDBArchiveSaved(this, new DBArchiveEventArgs(dbArchive));
        }
        #endregion

        #region Properties
        public string ExportPath
        {
            get { return _exportPath; }
        }

        public Database SourceDatabase
        {
            get { return _sourceDatabase; }
        }

        public List<ConfigurationGroupEntity> ConfigurationGroups
        {
            get { return _configurationGroups; }
        }

        public string TemplateDatabasePath
        {
            get { return _templateDatabasePath; }
            // Settable after construction; Start reads it again for every group database.
            set { _templateDatabasePath = value; }
        }
        #endregion

        public ExportHandler GetExportHandler(EntityTypeEntity entityType)
        {
            return GetExportHandler(entityType.EntityTypeID);
        }

        /// <summary>
        /// Creates one handler per ID on first request. For example, two calls with ID 5 return the
        /// same object, while ID 6 gets its own.
        /// </summary>
        public ExportHandler GetExportHandler(short entityTypeID)
        {
            if (!_exportHandlerDictionary.ContainsKey(entityTypeID))
                _exportHandlerDictionary[entityTypeID] = new ExportHandler();

            return _exportHandlerDictionary[entityTypeID];
        }

        public void Start()
        {
            // Checked before the try, so this exception reaches the caller directly.
            if (!ThemiSyncConfig.IsInitialized)
                throw new ThemiSyncException("ThemiSync is not initialized. Use \"ThemiSyncConfig.Initialize()\".");

            try
            {
                List<string> configurationGroupNames = new List<string>();
                foreach (ConfigurationGroupEntity configurationGroup in _configurationGroups)
                {
                    configurationGroupNames.Add(configurationGroup.Name);
                }

                // All group names are collected first, so the progress handler knows every group
                // before the first export begins.
                ExportProgressHandler exportProgressHandler = new ExportProgressHandler(configurationGroupNames);
                // Attaches whatever handlers ExportProgressChanged holds at this moment; handlers
                // added to this class later do not receive progress for this run.
                exportProgressHandler.ExportProgressChanged += ExportProgressChanged;

                DBArchive dbArchive = new DBArchive();
                
                int count = 0;
                foreach (ConfigurationGroupEntity configurationGroup in _configurationGroups)
                {
                    count++;
                    DBWrapper.AbstractDBWrapper newDbWrapper = DBArchive.GetNewDBWrapper();
                    // Each group gets its own file in the temp folder, named from a running
                    // counter, a new Guid and the wrapper's extension, for example 1_<guid> and
                    // then 2_<guid>.
                    newDbWrapper.InitializeDatabase(Path.GetTempPath() + "\\" + count.ToString() + "_" + Guid.NewGuid().ToString() + newDbWrapper.DBFileExtension, TemplateDatabasePath);
                    // Added before the export runs; if the export throws, Start ends before the
                    // archive is saved.
                    dbArchive.AddDatabase(newDbWrapper);

                    DBEnvironment destinationDBEnvironment = newDbWrapper.DBEnvironment;
                    Database destinationDatabase = destinationDBEnvironment.Database.BeginTransaction();
                    
                    try
                    {
                        // Velocity settings are the group's own settings merged over the global
                        // ones when GetConfigurationGroupVelocityManager was called for this
                        // group; otherwise the global manager itself is used.
                        ExportAction exportAction = new ExportAction(
                            _sourceDatabase,
                            destinationDatabase,
                            configurationGroup,
                            _exportHandlerDictionary,
                            getFinalVelocityManager(configurationGroup),
                            exportProgressHandler
                        );
                        exportAction.Export();
                        
                        // Reached only when Export returns without throwing.
                        destinationDatabase.CommitTransaction();
                    }
                    finally
                    {
                        // Closing the connection without a commit discards the open transaction.
                        destinationDatabase.CloseConnection();
                    }
                }
                onBeforeDBArchiveSaved(dbArchive);
                // Written once, after all groups, so a failure in any group means this run saves
                // no archive.
                dbArchive.Save(ExportPath, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
