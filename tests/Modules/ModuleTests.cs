/*
 * Five tests cover the base training modules: Endurance, Game, Muscular endurance, Skiing and
 * Power. Each test uses the ModuleDatabase helpers to build a module with a single exercise
 * parameter on its own sub-category. It saves the module with the cache cleared, then reads it
 * back through the module's DACs. Stored fields are compared with what was set, and computed
 * values with worked numbers. Load units come from the sub-category's quality rating. Most modules
 * divide minutes of duration by it. The Power test expects series divided by it instead. All tests
 * share the database made once in OneTimeSetUp.
 */
using System.Linq;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using End = BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using Game = BrivoNor.Trainingstimer.GameBusinessObjects;
using MusEnd = BrivoNor.Trainingstimer.MuscularEndBusinessObjects;
using Power = BrivoNor.Trainingstimer.PowerBusinessObjects;
using Ski = BrivoNor.Trainingstimer.SkiingBusinessObjects;

namespace BrivoNor.Tests.Modules
{
    /// <summary>
    /// Per training module: a module with its exercise parameters is saved, and read back from the
    /// database through the module's own DACs with the values it computes (durations, load units).
    /// </summary>
    [TestFixture]
    public class ModuleTests
    {
        /// <summary>
        /// The fixture's database, made global for the DACs and closed in DropDatabase.
        /// </summary>
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            // Each module's schema script is paired with its initialisation, in the same order.
            _db = ModuleDatabase.Create(
                new[] { End.DAC.InitializeDAC.DbSchemaScript, Game.DAC.InitializeDAC.DbSchemaScript, MusEnd.DAC.InitializeDAC.DbSchemaScript,
                        Ski.DAC.InitializeDAC.DbSchemaScript, Power.DAC.InitializeDAC.DbSchemaScript },
                End.DAC.InitializeDAC.DoInitialisation, Game.DAC.InitializeDAC.DoInitialisation, MusEnd.DAC.InitializeDAC.DoInitialisation,
                Ski.DAC.InitializeDAC.DoInitialisation, Power.DAC.InitializeDAC.DoInitialisation);
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            ModuleDatabase.Drop(_db);
        }

        [Test]
        public void EnduranceModuleKeepsItsParametersAndCountsLoadUnitsPerMinute()
        {
            End.Entities.TrainingModuleEntity module = new End.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.ENDURANCE_CATEGORIES;
            module.Name = "Dauerlauf";
            // With quality rating 3, the 5400 s set below (90 minutes) give 90 / 3 = 30 load
            // units.
            End.Entities.ExerciseParameterEntity run = ModuleDatabase.AddParameter(module, new End.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.ENDURANCE_CATEGORIES, 3), "Lauf GA1");
            run.Duration = 5400;
            run.HeartRateAvg = 142;
            run.Distance = 15.5m;
            // From here on, values must come from the database and not from the entities built
            // above.
            ModuleDatabase.SaveAndForget(module);

            End.Entities.TrainingModuleEntity loaded = End.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            Assert.AreEqual("Dauerlauf", loaded.Name);
            End.Entities.ExerciseParameterEntity par = (End.Entities.ExerciseParameterEntity)loaded.ExerciseParameterLstObj.Single();
            // run's key is only set by the save, and the same key finds the row through the
            // parameter DAC.
            Assert.AreEqual(142, End.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(run.ExerciseParameterID).HeartRateAvg);
            Assert.AreEqual(15.5m, par.Distance);
            // 5400 s is formatted as hours, minutes and seconds.
            Assert.AreEqual("01:30:00", par.DurationFormated);
            Assert.AreEqual(30m, par.ValueUnit, "90 minutes at quality rating 3");
            // The statistic text gives the parameter count, the summed duration and the load
            // units. The "0.0" formatting follows the current culture, like the module's own
            // output.
            Assert.AreEqual("1 Übungen, Belastungsdauer: 01:30:00, " + 30m.ToString("0.0") + " WEH", loaded.GetStatisticInfo(loaded));
        }

        [Test]
        public void GameModuleReportsItsDuration()
        {
            Game.Entities.TrainingModuleEntity module = new Game.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.GAME_CATEGORIES;
            module.Name = "Kleinfeld";
            ModuleDatabase.AddParameter(module, new Game.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.GAME_CATEGORIES, 2), "4 gegen 4").Duration = 600;
            ModuleDatabase.SaveAndForget(module);

            Game.Entities.ExerciseParameterEntity par = (Game.Entities.ExerciseParameterEntity)
                Game.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID).ExerciseParameterLstObj.Single();
            // The Game parameter reports its duration in this report column with a "Dauer: "
            // prefix.
            Assert.AreEqual("Dauer: 00:10:00", par.CommonReportValue4);
            // 10 minutes at quality rating 2 give 5 load units.
            Assert.AreEqual(5m, Game.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).ValueUnit);
        }

        [Test]
        public void MuscularEnduranceModuleKeepsLoadAndIterations()
        {
            MusEnd.Entities.TrainingModuleEntity module = new MusEnd.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.POWERENDURANCE_CATEGORIES;
            module.Name = "Zirkel";
            MusEnd.Entities.ExerciseParameterEntity circuit = ModuleDatabase.AddParameter(module, new MusEnd.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.POWERENDURANCE_CATEGORIES, 5), "Kniebeugen");
            circuit.LoadValue = 20m;
            // Iterations are expected back under the name CommonIterations.
            circuit.Iterations = 15;
            circuit.Duration = 900;
            ModuleDatabase.SaveAndForget(module);

            MusEnd.Entities.ExerciseParameterEntity par = (MusEnd.Entities.ExerciseParameterEntity)
                MusEnd.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID).ExerciseParameterLstObj.Single();
            Assert.AreEqual(20m, par.LoadValue);
            Assert.AreEqual(15, MusEnd.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).CommonIterations);
            Assert.AreEqual(900, par.Duration);
            // 900 s is 15 minutes, and divided by quality rating 5 that gives 3 load units.
            Assert.AreEqual(3m, par.ValueUnit);
        }

        [Test]
        public void SkiingModuleKeepsRadiusAndCurves()
        {
            Ski.Entities.RadiusEntity radius = new Ski.Entities.RadiusEntity();
            radius.Name = "R 25";
            radius.Title = "Riesenslalom";
            // The radius row has to exist before the parameter can point at it.
            radius.Save();

            Ski.Entities.TrainingModuleEntity module = new Ski.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.SKIING_CATEGORIES;
            module.Name = "Torlauf";
            Ski.Entities.ExerciseParameterEntity gates = ModuleDatabase.AddParameter(module, new Ski.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.SKIING_CATEGORIES, 4), "Riesentorlauf");
            gates.RadiusObj = radius;
            gates.Curves = 12;
            gates.Duration = 1200;
            ModuleDatabase.SaveAndForget(module);

            Ski.Entities.ExerciseParameterEntity par = (Ski.Entities.ExerciseParameterEntity)
                Ski.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID).ExerciseParameterLstObj.Single();
            Assert.AreEqual("R 25", par.RadiusObj.Name);
            // The Curves set above are expected back as CommonCurves.
            Assert.AreEqual(12, par.CommonCurves);
            // 1200 s is 20 minutes, and 20 / 4 gives 5 load units.
            Assert.AreEqual(5m, par.ValueUnit);
            // Checks the link from the other side: reading the radius lists the one parameter that
            // uses it.
            Assert.AreEqual(par.ExerciseParameterID, Ski.DAC.RadiusDAC.Instance.FindByPrimaryKey(radius.RadiusID).ExerciseParameterLstObj.Single().ExerciseParameterID);
        }

        [Test]
        public void PowerModuleCountsLoadUnitsPerSeries()
        {
            Power.Entities.TrainingModuleEntity module = new Power.Entities.TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.POWER_CATEGORIES;
            module.Name = "Maximalkraft";
            Power.Entities.ExerciseParameterEntity squat = ModuleDatabase.AddParameter(module, new Power.Entities.ExerciseParameterEntity(),
                ModuleDatabase.NewSubCategory(TrtConstants.Categories.POWER_CATEGORIES, 3), "Kniebeuge");
            squat.LoadValue = 80m;
            squat.Series = 5;
            squat.Iterations = 10;
            // No Duration is set, so the load units can only come from the series.
            ModuleDatabase.SaveAndForget(module);

            Power.Entities.TrainingModuleEntity loaded = Power.DAC.TrainingModuleDAC.Instance.FindByPrimaryKey(module.TrainingModuleID);
            Power.Entities.ExerciseParameterEntity par = (Power.Entities.ExerciseParameterEntity)loaded.ExerciseParameterLstObj.Single();
            Assert.AreEqual(80m, Power.DAC.ExerciseParameterDAC.Instance.FindByPrimaryKey(par.ExerciseParameterID).LoadValue);
            Assert.AreEqual(10, par.Iterations);
            // Five series at quality rating 3 give 5 / 3, which is expected as 1.67 with two
            // decimals.
            Assert.AreEqual(1.67m, par.ValueUnit, "5 series at quality rating 3");
            // Only the end of the text is compared. 1.67 formatted with "0.0" becomes "1.7", or
            // the same with the culture's separator.
            StringAssert.EndsWith(1.67m.ToString("0.0") + " WEH", loaded.GetStatisticInfo(loaded));
        }
    }
}
