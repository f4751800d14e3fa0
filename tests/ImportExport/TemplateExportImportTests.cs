using System.IO;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.ImportExport;
using BrivoNor.Trainingstimer.ImportExport.Container;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;
using EnduranceInitializeDAC = BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.InitializeDAC;
using EnduranceExerciseParameterEntity = BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity;

namespace BrivoNor.Tests.ImportExport
{
    /// <summary>
    /// Training templates written by the import/export facade (081) into its zip file and read into
    /// another, empty database, each side in its own program session (the DACs initialised afresh).
    /// </summary>
    [TestFixture]
    public class TemplateExportImportTests
    {
        private static TestDatabase newDatabase()
        {
            TestDatabase db = new TestDatabase().MakeGlobal();
            db.Environment.DbNameGenerator = new CETableNameGenerator();
            db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + EnduranceInitializeDAC.DbSchemaScript, "@DELIMITER@");
            startSession();
            return db;
        }

        /// <summary>What a program start does: empty caches, DACs initialised, the user logged in.</summary>
        private static void startSession()
        {
            DatabaseManager.Instance.ClearObjectCache();
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            EnduranceInitializeDAC.DoInitialisation();
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"));
        }

        private static void drop(TestDatabase db)
        {
            db.Environment.Database.CloseConnection();
            db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }

        private static string[] exercisesOf(TrainingModuleEntity module)
        {
            return module.ExerciseParameterLstObj.Select(p => p.RealExerciseParameter)
                .Select(p => p.GetType().FullName + ":" + p.ExerciseName + ":" + p.ValueUnit.ToString("0.##") + ":" + p.SubCategoryObj.Name).ToArray();
        }

        [Test]
        public void TemplatesExportedAndImportedIntoAnEmptyDatabaseGiveTheSameModulesAndExercises()
        {
            byte[] file;
            string[] exported;
            TestDatabase source = newDatabase();
            try
            {
                SubCategoryEntity subCategory = new SubCategoryEntity();
                subCategory.CategoryID = TrtConstants.Categories.ENDURANCE_CATEGORIES;
                subCategory.Name = "Grundlage";
                subCategory.Save();

                TrainingModuleEntity module = new TrainingModuleEntity();
                module.CategoryID = TrtConstants.Categories.ENDURANCE_CATEGORIES;
                module.Name = "Dauerlauf 10 km";
                module.Save();

                EnduranceExerciseParameterEntity tempo = new EnduranceExerciseParameterEntity();
                tempo.Duration = 1200;
                foreach (ExerciseParameterEntity parameter in new ExerciseParameterEntity[] { new ExerciseParameterEntity(), tempo })
                {
                    parameter.TrainingModuleCommonID = module.TrainingModuleCommonID;
                    parameter.SubCategoryID = subCategory.SubCategoryID;
                    parameter.UsedExerciseObj.CategoryID = subCategory.CategoryID;
                    parameter.ExerciseName = parameter == tempo ? "Tempolauf" : "Einlaufen";
                    parameter.ValueUnit = 15m;
                    parameter.Save();
                }

                startSession();
                exported = exercisesOf(TrainingModuleDAC.Instance.FindAll().Single());
                Assert.AreEqual(2, exported.Length);
                using (MemoryStream stream = new MemoryStream())
                {
                    ImportExportFacade.Instance.ExportTrainingTemplates(null, null, stream, source.Environment.Database);
                    file = stream.ToArray();
                }
            }
            finally
            {
                drop(source);
            }

            TestDatabase target = newDatabase();
            try
            {
                Assert.AreEqual(0, TrainingModuleDAC.Instance.FindAll().Count);
                using (MemoryStream stream = new MemoryStream(file))
                {
                    ImportExportFacade.Instance.ImportTrainingTemplates(stream, target.Environment.Database);
                }

                startSession();
                TrainingModuleEntity imported = TrainingModuleDAC.Instance.FindAll().Single();
                Assert.AreEqual("Dauerlauf 10 km", imported.Name);
                Assert.AreEqual(TrtConstants.Categories.ENDURANCE_CATEGORIES, imported.CategoryID);
                CollectionAssert.AreEquivalent(exported, exercisesOf(imported));
                EnduranceExerciseParameterEntity importedTempo = imported.ExerciseParameterLstObj.Select(p => p.RealExerciseParameter).OfType<EnduranceExerciseParameterEntity>().Single();
                Assert.AreEqual(1200, importedTempo.Duration);
            }
            finally
            {
                drop(target);
            }
        }

        [Test]
        public void AFileOfTrainingDataIsNotReadAsTemplates()
        {
            byte[] file;
            TestDatabase db = newDatabase();
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    ImportExportFacade.Instance.ExportTrainingModuleAppointments(stream, null, db.Environment.Database);
                    file = stream.ToArray();
                }
                using (MemoryStream stream = new MemoryStream(file))
                {
                    TrainingDataContainer data = ImportExportFacade.Instance.DeserializeTrainingDataContainer(stream);
                    Assert.AreEqual(0, data.TrainingModuleAppointmentLstObj.Count);
                }
                using (MemoryStream stream = new MemoryStream(file))
                {
                    Assert.Throws<System.Runtime.Serialization.SerializationException>(() => ImportExportFacade.Instance.ImportTrainingTemplates(stream, db.Environment.Database));
                }
            }
            finally
            {
                drop(db);
            }
        }
    }
}
