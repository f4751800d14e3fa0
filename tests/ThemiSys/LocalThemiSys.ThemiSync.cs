using System;
using System.Collections.Generic;
using System.IO;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using ThemiSysDAC = BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// The ThemiSync side of the installation: 068's ThemiSyncManager on its index database, with
    /// one configuration group "ThemiSys" of the entity types that 067's ThemiSyncExportConfiguration
    /// lists (root folders, documents, versions, their links and rights; plain folders are left out,
    /// as their DAC finds the root folders too, which the export would then write twice).
    /// </summary>
    public partial class LocalThemiSys
    {
        private const string SyncGroup = "ThemiSys";

        private static readonly Type[] SyncedTypes =
        {
            typeof(RootFolderEntity), typeof(DocumentEntity), typeof(DocumentVersionEntity),
            typeof(FolderFileSystemObjectEntity), typeof(DocumentDocumentTypeEntity), typeof(CfgGroupCfgUserFileSystemObjectEntity),
        };

        private readonly List<string> _conflicts = new List<string>();

        /// <summary>As at the program's start: ThemiSync on the ThemiSys entity types of the index database.</summary>
        public void StartThemiSync()
        {
            remote(() =>
            {
                ThemiSyncManager.Instance.DoInitialization();
                ThemiSyncManager.Instance.ImportConflict += (sender, e) => _conflicts.Add(e.SourceEntity.GetType().Name);
                return true;
            });
        }

        private static Database index
        {
            get { return ThemiSysClientFacade.Instance.IndexDBEnvironment.Database; }
        }

        private static ConfigurationGroupEntity syncGroup(Func<ConfigurationEntity> configuration)
        {
            ConfigurationGroupEntity group = ConfigurationGroupDAC.Instance.FindByNameUnique(index, SyncGroup);
            if (group != null)
            {
                return group;
            }
            group = new ConfigurationGroupEntity(index) { Name = SyncGroup };
            group.Save(index);
            foreach (Type type in SyncedTypes)
            {
                ConfigurationEntity entry = configuration();
                entry.ConfigurationGroupID = group.ConfigurationGroupID;
                entry.EntityTypeID = EntityTypeDAC.Instance.GetEntityType(type).EntityTypeID;
                entry.UseTombstoneEntities = true;
                entry.Save(index);
            }
            return group;
        }

        /// <summary>Makes the ThemiSync archive of the index database; returns its path.</summary>
        public string ExportThemiSyncArchive(string folder)
        {
            return remote(() =>
            {
                ConfigurationGroupEntity group = syncGroup(() => new ExportConfigurationEntity(index));
                // the archive's databases are copies of an empty index database
                string template = Path.Combine(folder, "template.sdf");
                if (!File.Exists(template))
                {
                    DBEnvironment env = compactDatabase(template);
                    env.CreateDbSchemaIfNotExists(ThemiSysDAC.DbSchemaScript + "@DELIMITER@" + BrivoNor.ThemiSync.BusinessObjects.DAC.InitializeDAC.DbSchemaScript, "@DELIMITER@");
                    env.Database.CloseConnection();
                }
                string archive = Path.Combine(folder, "themisys" + BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.GetArchiveFileExtension());
                return ThemiSyncManager.Instance.CreateThemiSyncArchive(template, archive, new List<ConfigurationGroupEntity> { group }, () => "", "themisys").FullName;
            });
        }

        /// <summary>Imports the archive into the index database, its group mapped to the own one; the rule decides a conflict.</summary>
        public void ImportThemiSyncArchive(string archive, ImportRuleEnum rule)
        {
            remote(() =>
            {
                syncGroup(() => new ImportConfigurationEntity(index));
                if (ConfigurationGroupMappingDAC.Instance.FindByExportConfigurationGroupName(index, SyncGroup).Count == 0)
                {
                    new ConfigurationGroupMappingEntity(index) { ExportConfigurationGroupName = SyncGroup, ConfigurationGroupName = SyncGroup }.Save(index);
                }
                foreach (ImportConfigurationEntity configuration in ImportConfigurationDAC.Instance.FindByConfigurationGroupID(index, ConfigurationGroupDAC.Instance.FindByNameUnique(index, SyncGroup).ConfigurationGroupID))
                {
                    configuration.ImportRuleID = (byte)rule;
                    configuration.Save(index);
                }
                ThemiSyncManager.Instance.ImportThemiSyncArchive(archive);
                return true;
            });
        }

        /// <summary>The entity types of the conflicts raised as ImportConflict (the local version is kept).</summary>
        public List<string> Conflicts
        {
            get { return _conflicts; }
        }
    }
}
