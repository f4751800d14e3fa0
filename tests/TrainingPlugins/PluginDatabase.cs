using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.TrainingPlugins
{
    /// <summary>
    /// A fresh database from the BelmeVioCore, Trt (with its seeded categories) and the given modules'
    /// schema scripts, joined into one script as the programs do, made the global one, DACs initialized,
    /// the seeded user logged in.
    /// </summary>
    internal static class PluginDatabase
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
    }
}
