/*
 * Round-trips training templates and training data through ImportExportFacade, using throwaway
 * test databases that hold the core, training and endurance schemas. Each database is created with
 * a new session; tests start another session after writing entities, so later reads come from a
 * fresh load rather than objects cached during the writes. Exports go into a MemoryStream. The
 * bytes are then either imported into a second empty database or deserialized into containers, to
 * check that records referenced from several places come back as one shared object. Each database
 * is dropped in a finally block, so the next one starts with no cached objects even when an
 * assertion fails.
 */
using System;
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
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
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
            // The three schema scripts are joined with the delimiter that is also passed as the
            // separator, so they run in one call in the order core, training, endurance.
            db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + EnduranceInitializeDAC.DbSchemaScript, "@DELIMITER@");
            // The session starts only after the schema exists, because it initialises the DACs and
            // logs in against this database.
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
            // Asserted so that a failed login stops the test at once.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"));
        }

        private static void drop(TestDatabase db)
        {
            db.Environment.Database.CloseConnection();
            db.Dispose();
            // The cache is cleared after disposal so objects loaded from this database do not turn
            // up in the next one.
            DatabaseManager.Instance.ClearObjectCache();
        }

        /// <summary>
        /// Builds one comparable string per exercise from its concrete type, name, value unit and
        /// subcategory name. For example, an exercise with ValueUnit 15m gives "15", and 15.5m
        /// would give "15.5". Because the concrete type is part of the string, a subtype that is
        /// lost on import makes the comparison fail.
        /// </summary>
        private static string[] exercisesOf(TrainingModuleEntity module)
        {
            return module.ExerciseParameterLstObj.Select(p => p.RealExerciseParameter)
                .Select(p => p.GetType().FullName + ":" + p.ExerciseName + ":" + p.ValueUnit.ToString("0.##") + ":" + p.SubCategoryObj.Name).ToArray();
        }

        [Test]
        public void TemplatesExportedAndImportedIntoAnEmptyDatabaseGiveTheSameModulesAndExercises()
        {
            // Declared outside the try so the exported bytes and strings stay available after the
            // source database is dropped.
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

                // The endurance subtype with Duration 1200. It is saved next to a plain parameter
                // with the same fields, so both kinds go through export.
                EnduranceExerciseParameterEntity tempo = new EnduranceExerciseParameterEntity();
                tempo.Duration = 1200;
                // The endurance entity fits in the base-typed array because it derives from
                // ExerciseParameterEntity.
                foreach (ExerciseParameterEntity parameter in new ExerciseParameterEntity[] { new ExerciseParameterEntity(), tempo })
                {
                    parameter.TrainingModuleCommonID = module.TrainingModuleCommonID;
                    parameter.SubCategoryID = subCategory.SubCategoryID;
                    // Gives the used exercise the subcategory's category, so every exercise refers
                    // to the same category as its subcategory.
                    parameter.UsedExerciseObj.CategoryID = subCategory.CategoryID;
                    parameter.ExerciseName = parameter == tempo ? "Tempolauf" : "Einlaufen";
                    parameter.ValueUnit = 15m;
                    parameter.Save();
                }

                // Reloads before reading, so the expected strings describe what the database
                // actually holds.
                startSession();
                // Single requires exactly one module.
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
                // The source is dropped before the target is created, so the import cannot read
                // anything from the source session.
                drop(source);
            }

            TestDatabase target = newDatabase();
            try
            {
                // Checks that the target really starts empty, so everything found afterwards came
                // from the file.
                Assert.AreEqual(0, TrainingModuleDAC.Instance.FindAll().Count);
                using (MemoryStream stream = new MemoryStream(file))
                {
                    ImportExportFacade.Instance.ImportTrainingTemplates(stream, target.Environment.Database);
                }

                // Reloads after the import so the module and its exercises are read from the
                // target database.
                startSession();
                TrainingModuleEntity imported = TrainingModuleDAC.Instance.FindAll().Single();
                Assert.AreEqual("Dauerlauf 10 km", imported.Name);
                Assert.AreEqual(TrtConstants.Categories.ENDURANCE_CATEGORIES, imported.CategoryID);
                // AreEquivalent ignores order, because the imported exercises need not come back
                // in the order they were written.
                CollectionAssert.AreEquivalent(exported, exercisesOf(imported));
                // Exactly one imported exercise must be of the endurance type, and it must keep
                // its Duration.
                EnduranceExerciseParameterEntity importedTempo = imported.ExerciseParameterLstObj.Select(p => p.RealExerciseParameter).OfType<EnduranceExerciseParameterEntity>().Single();
                Assert.AreEqual(1200, importedTempo.Duration);
            }
            finally
            {
                drop(target);
            }
        }

        [Test]
        public void ARecordSharedByTemplatesIsWrittenOnceIntoTheFile()
        {
            TrainingTemplatesContainer read;
            TestDatabase db = newDatabase();
            try
            {
                SubCategoryEntity subCategory = new SubCategoryEntity();
                subCategory.CategoryID = TrtConstants.Categories.ENDURANCE_CATEGORIES;
                subCategory.Name = "Grundlage";
                subCategory.Save();
                TrainingModuleEntity module = new TrainingModuleEntity();
                module.CategoryID = TrtConstants.Categories.ENDURANCE_CATEGORIES;
                module.Name = "Dauerlauf";
                module.Save();
                // Two plain exercises share one subcategory, and through it one category.
                foreach (string name in new string[] { "Einlaufen", "Auslaufen" })
                {
                    ExerciseParameterEntity parameter = new ExerciseParameterEntity();
                    parameter.TrainingModuleCommonID = module.TrainingModuleCommonID;
                    parameter.SubCategoryID = subCategory.SubCategoryID;
                    parameter.UsedExerciseObj.CategoryID = subCategory.CategoryID;
                    parameter.ExerciseName = name;
                    parameter.Save();
                }

                startSession();
                using (MemoryStream stream = new MemoryStream())
                {
                    ImportExportFacade.Instance.ExportTrainingTemplates(null, null, stream, db.Environment.Database);
                    // Rewound so the container is read from the start of the bytes just written.
                    stream.Position = 0;
                    // Reads the container without importing it, so the object graph can be
                    // inspected directly.
                    read = ImportExportFacade.Instance.DeserializeTrainingTemplatesContainer(stream);
                }
            }
            finally
            {
                drop(db);
            }

            // The subcategory both exercises use and the category of module, subcategory and
            // exercises each come back as one object, so the file holds one copy of each.
            var moduleVO = read.TrainingModuleTemplateLstObj.Single();
            var parameters = moduleVO.ExerciseParameterLstObj;
            Assert.AreEqual(2, parameters.Count);
            // AreSame compares references, so this passes only if the shared subcategory came back
            // as a single object.
            Assert.AreSame(parameters[0].SubCategoryObj, parameters[1].SubCategoryObj);
            Assert.AreSame(moduleVO.CategoryObj, parameters[0].SubCategoryObj.CategoryObj);
            Assert.AreSame(moduleVO.CategoryObj, parameters[0].UsedExerciseObj.CategoryObj);
            Assert.AreSame(moduleVO.CategoryObj, parameters[1].UsedExerciseObj.CategoryObj);
        }

        [Test]
        public void APlaceSharedByTwoAthletesIsWrittenOnceIntoATrainingDataFile()
        {
            TrainingDataContainer read;
            TestDatabase db = newDatabase();
            try
            {
                // One place is referenced by both persons created below.
                PlaceEntity place = new PlaceEntity();
                place.Name = "Innsbruck";
                place.Save();
                foreach (string lastName in new string[] { "Huber", "Gruber" })
                {
                    PersonEntity person = new PersonEntity();
                    person.LastName = lastName;
                    person.FirstName = "Anna";
                    person.PlaceID = place.PlaceID;
                    person.Save();
                    PeriodEntity period = new PeriodEntity();
                    // Each period belongs to its person's calendar resource, which is how the
                    // place is reached on export.
                    period.CalendarResourceID = person.CalendarResourceID;
                    period.Name = "Vorbereitung";
                    period.StartDate = new DateTime(2024, 5, 6);
                    period.EndDate = period.StartDate.AddDays(6);
                    period.Save();
                }

                startSession();
                using (MemoryStream stream = new MemoryStream())
                {
                    // Only the two periods are passed; the other collections are empty or null.
                    ImportExportFacade.Instance.ExportTrainingData(new TrainingModuleAppointmentEntity[0], null,
                        PeriodDAC.Instance.FindAll(), null, new PeriodAppointmentEntity[0], null, stream);
                    stream.Position = 0;
                    read = ImportExportFacade.Instance.DeserializeTrainingDataContainer(stream);
                }
            }
            finally
            {
                drop(db);
            }

            Assert.AreEqual(2, read.PeriodLstObj.Count);
            // Each period's calendar resource is cast to PersonVO, so each must have been exported
            // as a person.
            PersonVO[] athletes = read.PeriodLstObj.Select(p => (PersonVO)p.CalendarResourceObj).ToArray();
            Assert.AreEqual("Innsbruck", athletes[0].PlaceObj.Name);
            // Both persons must refer to the same place object, not to two equal copies.
            Assert.AreSame(athletes[0].PlaceObj, athletes[1].PlaceObj);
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
                    // Exports appointments from an empty database, so the file holds an empty
                    // training data container.
                    ImportExportFacade.Instance.ExportTrainingModuleAppointments(stream, null, db.Environment.Database);
                    file = stream.ToArray();
                }
                using (MemoryStream stream = new MemoryStream(file))
                {
                    TrainingDataContainer data = ImportExportFacade.Instance.DeserializeTrainingDataContainer(stream);
                    // The file reads back as training data with no appointments.
                    Assert.AreEqual(0, data.TrainingModuleAppointmentLstObj.Count);
                }
                using (MemoryStream stream = new MemoryStream(file))
                {
                    // The same bytes fed to the template import must fail with exactly
                    // SerializationException.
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
