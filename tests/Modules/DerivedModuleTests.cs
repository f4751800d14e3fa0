/*
 * Three tests check that modules extending other modules save and reload their own fields and
 * computed values. The fixture builds one database for all of them. Each test creates its own
 * sub-category, exercise, lookup rows and module with a single exercise parameter using the
 * ModuleDatabase helpers. SaveAndForget then saves the module and clears the caches, so the reads
 * that follow come from the database. The test reloads the module through its own
 * TrainingModuleDAC and the parameter through its ExerciseParameterDAC, then compares stored
 * fields and computed load units (WEH). The tests do not read each other's rows, so their order
 * does not matter.
 */
using System.Linq;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using NUnit.Framework;
using Cmb = BrivoNor.Trainingstimer.CooMobBalBusinessObjects;
using End = BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using Jump = BrivoNor.Trainingstimer.SkijumpingBusinessObjects;
using Power = BrivoNor.Trainingstimer.PowerBusinessObjects;
using Swim = BrivoNor.Trainingstimer.SwimmingBusinessObjects;

namespace BrivoNor.Tests.Modules
{
    /// <summary>
    /// The modules built on Endurance (CooMobBal, Swimming) and on Power (Skijumping): saved with
    /// their parameters, read back through their own DACs, with their computed values.
    /// </summary>
    [TestFixture]
    public class DerivedModuleTests
    {
        /// <summary>
        /// Shared by all tests of the fixture, and dropped only once the last test has finished.
        /// </summary>
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            // The Endurance and Power scripts and initialisations come before those of the modules
            // tested here. ModuleDatabase.Create puts the Core and Trt scripts in front of all of
            // them.
            _db = ModuleDatabase.Create(
                new[] { End.DAC.InitializeDAC.DbSchemaScript, Cmb.DAC.InitializeDAC.DbSchemaScript, Swim.DAC.InitializeDAC.DbSchemaScript,
                        Power.DAC.InitializeDAC.DbSchemaScript, Jump.DAC.InitializeDAC.DbSchemaScript },
                End.DAC.InitializeDAC.DoInitialisation, Cmb.DAC.InitializeDAC.DoInitialisation, Swim.DAC.InitializeDAC.DoInitialisation,
                Power.DAC.InitializeDAC.DoInitialisation, Jump.DAC.InitializeDAC.DoInitialisation);
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // Closes the connection before disposing the database.
            ModuleDatabase.Drop(_db);
        }

        [Test]
        public void CooMobBalModuleKeepsItsExecutionAndIsAnalysedByPower()
        {
            // The execution is saved first so the parameter can point at an existing row.
            Cmb.Entities.CooMobBalExecutionEntity execution = new Cmb.Entities.CooMobBalExecutionEntity();
            execution.Name = "Einbeinig";
            execution.Save();

            Cmb.Entities.TrainingModuleEntity module = new Cmb.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.COOMOBBAL_CATEGORIES;
            module.Name = "Gleichgewicht";
            // Quality rating 2 is the divisor of the parameter's load units: 480 s is 8 minutes,
            // and 8 / 2 gives the 4 checked below.
            Cmb.Entities.ExerciseParameterEntity balance = ModuleDatabase.AddParameter(module, new Cmb.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.COOMOBBAL_CATEGORIES, 2), "Standwaage");
            balance.CooMobBalExecutionObj = execution;
            balance.SeriesBreak = 2;
            balance.Duration = 480;
            // Saving the module also saves the parameter added to it. Clearing the cache makes the
            // next reads build new entities from the database.
            ModuleDatabase.SaveAndForget(module);

            Cmb.Entities.TrainingModuleEntity loaded = Cmb.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            // Single() fails if the module came back with no parameter or with several. The cast
            // fails unless the DAC built the CooMobBal parameter type.
            Cmb.Entities.ExerciseParameterEntity par = (Cmb.Entities.ExerciseParameterEntity)loaded.ExerciseParameterLstObj.Single();
            Assert.AreEqual("Einbeinig", par.CooMobBalExecutionObj.Name);
            // Reading the parameter by its own key checks that the parameter DAC also reads
            // SeriesBreak back, not just the module's list.
            Assert.AreEqual(2, Cmb.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).SeriesBreak);
            Assert.AreEqual(4m, par.ValueUnit, "8 minutes at quality rating 2");
            // The module is expected to offer exactly one analysable parameter, and it is of the
            // POWER kind.
            Assert.AreEqual(AnalyseableParameterEnum.POWER, loaded.AnalyseableParameters.Single().AnalyseableParameterType);
        }

        [Test]
        public void SwimmingModuleKeepsItsPauseAndSumsLoadUnits()
        {
            Swim.Entities.TrainingModuleEntity module = new Swim.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.SWIMMING_CATEGORIES;
            module.Name = "Kraul";
            Swim.Entities.ExerciseParameterEntity laps = ModuleDatabase.AddParameter(module, new Swim.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.SWIMMING_CATEGORIES, 5), "10 x 100 m");
            // The pause is a Swimming field. It is checked through the parameter DAC below.
            laps.Pause = 30;
            laps.Duration = 1500;
            ModuleDatabase.SaveAndForget(module);

            Swim.Entities.TrainingModuleEntity loaded = Swim.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            Swim.Entities.ExerciseParameterEntity par = (Swim.Entities.ExerciseParameterEntity)loaded.ExerciseParameterLstObj.Single();
            Assert.AreEqual(30, Swim.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).Pause);
            // The duration in the text is the 1500 s of the parameter, 25 minutes, with the 30 s
            // pause not counted. 25 minutes at quality rating 5 gives 5 WEH. The number is
            // formatted with "0.0" in the current culture, so the expected text follows the same
            // decimal separator.
            Assert.AreEqual("1 Übungen, Belastungsdauer: 00:25:00, " + 5m.ToString("0.0") + " WEH", loaded.GetStatisticInfo(loaded));
        }

        [Test]
        public void SkijumpingModuleKeepsJumpAndExecutionAndCountsJumps()
        {
            // Both lookup rows are saved before the parameter refers to them.
            Jump.Entities.JumpExecutionEntity execution = new Jump.Entities.JumpExecutionEntity();
            execution.Name = "Imitation";
            execution.SequernceNumber = 1;
            execution.Save();
            Jump.Entities.JumpEntity hill = new Jump.Entities.JumpEntity();
            hill.Name = "HS 140";
            hill.Save();

            Jump.Entities.TrainingModuleEntity module = new Jump.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.SKIJUMPING_CATEGORIES;
            module.Name = "Sprungtraining";
            Jump.Entities.ExerciseParameterEntity jumps = ModuleDatabase.AddParameter(module, new Jump.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.SKIJUMPING_CATEGORIES, 2), "Absprung");
            jumps.JumpExecutionObj = execution;
            jumps.JumpObj = hill;
            jumps.Series = 4;
            // A decimal with a fraction, checked below to come back exactly.
            jumps.Wideness = 131.5m;
            ModuleDatabase.SaveAndForget(module);

            Jump.Entities.TrainingModuleEntity loaded = Jump.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            Jump.Entities.ExerciseParameterEntity par = (Jump.Entities.ExerciseParameterEntity)loaded.ExerciseParameterLstObj.Single();
            Assert.AreEqual("Imitation", par.JumpExecutionObj.Name);
            Assert.AreEqual("HS 140", Jump.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).JumpObj.Name);
            Assert.AreEqual(131.5m, par.Wideness);
            // The 4 jumps are the parameter's Series. Divided by quality rating 2 they give 2 WEH,
            // so here load units follow the series count, not a duration.
            Assert.AreEqual("1 Übungen, 4 Sprünge, " + 2m.ToString("0.0") + " WEH", loaded.GetStatisticInfo(loaded));
        }
    }
}
