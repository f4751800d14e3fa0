/*
 * Copies exercises from the program's database into a second SQL Server Compact database through a
 * ThemiSync export and import, and returns the names of the exercises the second database then
 * holds. The program's database gets an export group with an export configuration for the exercise
 * entity type. The second database gets an import group, a mapping from the export group's name to
 * it, and an import configuration for the same type. The export writes an archive file that the
 * import then reads. compactDatabase creates each extra database file in the working directory
 * with the program's schema.
 */
using System;
using System.IO;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.Starter;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// ThemiSync on the entity types that TrtMainForm's sync wiring registered in the program's
        /// database: the exercises exported in a group "Übungen", imported by a second installation
        /// (a database of the program's schema) through its group mapping; the exercises it then holds.
        /// </summary>
        public string[] ExercisesSyncedToASecondInstallation()
        {
            return remote(() =>
            {
                // a is the program's running database; any exception thrown in this body reaches
                // the caller as text through remote.
                Database a = GlobalDBEnvironment.Instance.Database;
                string folder = Environment.CurrentDirectory;
                Database b = compactDatabase(Path.Combine(folder, "second.sdf"), true);
                string template = Path.Combine(folder, "template.sdf");
                // The template file is created with the schema and its connection closed at once;
                // only its path is handed to the export below.
                compactDatabase(template, true).CloseConnection();
                EntityTypeDAC.Instance.InitializeEntityTypes(b, EntityTypeDAC.Instance.AllSynchronizeableBusinessObjectDACs);
                // This one ID is written into the configurations of both databases, which is why
                // b's entity types are initialised first from the same list of synchronizeable
                // DACs.
                short exerciseType = EntityTypeDAC.Instance.GetEntityType(typeof(ExerciseEntity)).EntityTypeID;

                ConfigurationGroupEntity exportGroup = new ConfigurationGroupEntity(a) { Name = "Übungen" };
                exportGroup.Save(a);
                new ExportConfigurationEntity(a) { ConfigurationGroupID = exportGroup.ConfigurationGroupID, EntityTypeID = exerciseType, UseTombstoneEntities = true }.Save(a);
                ConfigurationGroupEntity importGroup = new ConfigurationGroupEntity(b) { Name = "Verein" };
                importGroup.Save(b);
                // The mapping matches by name: its export name must equal the group name saved in
                // a above, and its target is the import group saved just before.
                new ConfigurationGroupMappingEntity(b) { ExportConfigurationGroupName = "Übungen", ConfigurationGroupName = "Verein" }.Save(b);
                new ImportConfigurationEntity(b) { ConfigurationGroupID = importGroup.ConfigurationGroupID, EntityTypeID = exerciseType, UseTombstoneEntities = true }.Save(b);

                string archive = Path.Combine(folder, "export" + BrivoNor.ThemiSync.Synchronization.DBArchive.DBArchive.GetArchiveFileExtension());
                BrivoNor.ThemiSync.ThemiSyncExport export = new BrivoNor.ThemiSync.ThemiSyncExport(a, archive, template);
                export.ConfigurationGroups.Add(exportGroup);
                export.Start();
                new BrivoNor.ThemiSync.ThemiSyncImport(b, archive).Start();
                string[] names = ExerciseDAC.Instance.FindAllUntyped(b).Cast<ExerciseEntity>().Select(x => x.Name).OrderBy(x => x).ToArray();
                b.CloseConnection();
                return names;
            });
        }

        /// <summary>A database file of the program's kind (SQL Server Compact through its driver) with the program's schema.</summary>
        private static Database compactDatabase(string file, bool withSchema)
        {
            DBEnvironment env = new DBEnvironment("Data Source=" + file, EConnectionType.Dynamic);
            env.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
            env.DbNameGenerator = new CETableNameGenerator();
            env.EstablishConnectionWhileCreating = false;
            env.UseConnectionPooling = false;
            if (withSchema) env.CreateDbSchemaIfNotExists(TrtDatabaseSchema.Script, TrtDatabaseSchema.DELIMITER);
            return env.Database;
        }
    }
}
