using System;
using System.Collections;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.Utils.Velocity;

namespace BrivoNor.ThemiSync.Synchronization
{
    /// <summary>
    /// Exports one configuration group of the source replica into an (archive) database: the
    /// SystemInfo of the source with the name of the group, the entity types, and per export
    /// configuration the selected entities with their change tracking and, if configured, the
    /// tombstones of their type. This is what ImportAction reads on the other side.
    /// </summary>
    public class ExportAction
    {
        private Database _sourceDatabase;
        private Database _destinationDatabase;
        private ConfigurationGroupEntity _configurationGroup;
        private Dictionary<short, ExportHandler> _exportHandlerDictionary;
        private VelocityManager _velocityManager;
        private ExportProgressHandler _exportProgressHandler;

        public ExportAction(Database sourceDatabase, Database destinationDatabase, ConfigurationGroupEntity configurationGroup, Dictionary<short, ExportHandler> exportHandlerDictionary, VelocityManager velocityManager, ExportProgressHandler exportProgressHandler)
        {
            _sourceDatabase = sourceDatabase;
            _destinationDatabase = destinationDatabase;
            _configurationGroup = configurationGroup;
            _exportHandlerDictionary = exportHandlerDictionary;
            _velocityManager = velocityManager;
            _exportProgressHandler = exportProgressHandler;
        }

        public Database SourceDatabase { get { return _sourceDatabase; } }
        public Database DestinationDatabase { get { return _destinationDatabase; } }

        /// <summary>
        /// Same order as the import: ascending resolution sequence number of the entity types, so
        /// referenced entities are written before the entities that point at them.
        /// </summary>
        private List<ExportConfigurationEntity> getOrderedExportConfigurations()
        {
            List<ExportConfigurationEntity> configurations = ExportConfigurationDAC.Instance.FindByConfigurationGroupID(_sourceDatabase, _configurationGroup.ConfigurationGroupID);
            configurations.Sort(delegate(ExportConfigurationEntity a, ExportConfigurationEntity b)
            {
                return a.EntityTypeObj.ResolutionSequenceNumber.CompareTo(b.EntityTypeObj.ResolutionSequenceNumber);
            });
            return configurations;
        }

        public void Export()
        {
            List<ExportConfigurationEntity> exportConfigurations = getOrderedExportConfigurations();
            _exportProgressHandler.StartedConfigurationGroup(_configurationGroup.Name, exportConfigurations.Count);

            exportSystemInfo();
            exportEntityTypes();

            foreach (ExportConfigurationEntity exportConfig in exportConfigurations)
            {
                try
                {
                    exportConfig.EntityTypeDAC.BusinessObjectMetaData.DeActivateCalculators();

                    WhereFinder whereFinder = new WhereFinder(_velocityManager.Evaluate(exportConfig.SqlWhereClause), _velocityManager.Evaluate(exportConfig.SqlJoinStatement), false);
                    IList sourceEntities = exportConfig.EntityTypeDAC.FindUntyped(_sourceDatabase, whereFinder);
                    _exportProgressHandler.StartedExportConfiguration(sourceEntities.Count);

                    foreach (AbstractBusinessObject sourceEntity in sourceEntities)
                    {
                        ChangeTrackingEntity sourceChangeTracking = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(_sourceDatabase, sourceEntity);
                        if (sourceChangeTracking == null)
                        {
                            sourceChangeTracking = EntityManager.CreateMetadata(_sourceDatabase, sourceEntity);
                            sourceChangeTracking.Save(_sourceDatabase);
                        }

                        if (_exportHandlerDictionary.ContainsKey(exportConfig.EntityTypeID))
                        {
                            _exportHandlerDictionary[exportConfig.EntityTypeID].RaisePreExport(sourceEntity, sourceChangeTracking.LocallyChanged);
                        }

                        EntityManager.SaveToSpecifiedDatabase(sourceEntity, _destinationDatabase, exportConfig.EntityTypeDAC);

                        // The copy carries the tracking state of the source replica, not the one
                        // its save created in the export database.
                        ChangeTrackingEntity destinationChangeTracking = ChangeTrackingDAC.Instance.FindByAbstractBusinessObject(_destinationDatabase, sourceEntity);
                        if (destinationChangeTracking == null)
                        {
                            ChangeTrackingDAC.Instance.CopyToNewDatabase(sourceChangeTracking, _destinationDatabase);
                        }
                        else
                        {
                            destinationChangeTracking.EntityHash = sourceChangeTracking.EntityHash;
                            destinationChangeTracking.LastSyncHash = sourceChangeTracking.LastSyncHash;
                            destinationChangeTracking.LocallyChanged = sourceChangeTracking.LocallyChanged;
                            destinationChangeTracking.Save(_destinationDatabase);
                        }

                        _exportProgressHandler.UpdateProgressEntity();
                    }

                    if (exportConfig.UseTombstoneEntities)
                    {
                        foreach (TombstoneEntity tombstone in TombstoneDAC.Instance.FindByEntityTypeID(_sourceDatabase, exportConfig.EntityTypeID))
                        {
                            if (TombstoneDAC.Instance.FindByEntityIDAndEntityTypeID(_destinationDatabase, tombstone.EntityID, tombstone.EntityTypeID) == null)
                            {
                                TombstoneDAC.Instance.CopyToNewDatabase(tombstone, _destinationDatabase);
                            }
                        }
                    }
                }
                finally
                {
                    exportConfig.EntityTypeDAC.BusinessObjectMetaData.ActivateCalculators();
                }
            }

            _exportProgressHandler.FinishedConfigurationGroup();
        }

        /// <summary>
        /// The export database speaks for the source replica: its ReplicaID and versions, plus the
        /// name of the exported group, which the importing replica maps to a local group.
        /// </summary>
        private void exportSystemInfo()
        {
            // resolves a ReplicaID that is still "new" before it is copied
            SystemInfoDAC.Instance.FindByNameUnique(_sourceDatabase, "ReplicaID");

            foreach (SystemInfoEntity systemInfo in SystemInfoDAC.Instance.Find(_sourceDatabase, new WhereFinder("")))
            {
                setSystemInfo(systemInfo.Name, systemInfo.Value);
            }
            setSystemInfo("ExportConfigurationGroup", _configurationGroup.Name);
        }

        private void setSystemInfo(string name, string value)
        {
            SystemInfoEntity systemInfo = SystemInfoDAC.Instance.FindByNameUnique(_destinationDatabase, name);
            if (systemInfo == null)
            {
                systemInfo = new SystemInfoEntity(_destinationDatabase);
                systemInfo.Name = name;
            }
            systemInfo.Value = value;
            systemInfo.Save(_destinationDatabase);
        }

        /// <summary>
        /// Entity type IDs are shared by all replicas; change tracking and tombstones refer to them.
        /// </summary>
        private void exportEntityTypes()
        {
            foreach (EntityTypeEntity entityType in EntityTypeDAC.Instance.Find(_sourceDatabase, new WhereFinder("")))
            {
                if (EntityTypeDAC.Instance.FindByEntityTypeID(_destinationDatabase, entityType.EntityTypeID) == null)
                {
                    EntityTypeDAC.Instance.CopyToNewDatabase(entityType, _destinationDatabase);
                }
            }
        }
    }
}
