using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.Modules
{
    /// <summary>
    /// A fresh database from the BelmeVioCore, Trt and training modules' schema scripts (one script
    /// for the new file, as the programs join them), made the global one, with the DACs initialized.
    /// </summary>
    internal static class ModuleDatabase
    {
        public static TestDatabase Create(string[] moduleScripts, params Action[] moduleInitialisations)
        {
            TestDatabase db = new TestDatabase().MakeGlobal();
            db.Environment.DbNameGenerator = new CETableNameGenerator();
            string script = CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript;
            foreach (string moduleScript in moduleScripts)
                script += "\n@DELIMITER@\n" + moduleScript;
            db.Environment.CreateDbSchemaIfNotExists(script, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            foreach (Action init in moduleInitialisations)
                init();
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
            return db;
        }

        public static void Drop(TestDatabase db)
        {
            db.Environment.Database.CloseConnection();
            db.Dispose();
        }

        /// <summary>A sub-category of the given category whose load units are divided by qualityRating.</summary>
        public static SubCategoryEntity NewSubCategory(Guid categoryID, int qualityRating)
        {
            SubCategoryEntity sub = new SubCategoryEntity();
            sub.CategoryID = categoryID;
            sub.Name = "Grundlage " + qualityRating;
            sub.QualityRating = qualityRating;
            sub.Save();
            return sub;
        }

        /// <summary>Gives a new parameter its sub-category and a new exercise of that category, and adds it to the module.</summary>
        public static T AddParameter<T>(TrainingModuleEntity module, T parameter, SubCategoryEntity sub, string exerciseName) where T : ExerciseParameterEntity
        {
            parameter.SubCategoryObj = sub;
            parameter.UsedExerciseObj.CategoryID = sub.CategoryID;
            parameter.UsedExerciseObj.Name = exerciseName;
            module.AddToExerciseParameterLstObj(parameter);
            return parameter;
        }

        /// <summary>Saves the module with its parameters and empties every DAC cache, so what is read next comes from the database.</summary>
        public static void SaveAndForget(TrainingModuleEntity module)
        {
            module.Save();
            DatabaseManager.Instance.ClearObjectCache();
        }
    }
}
