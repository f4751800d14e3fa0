/*
 * Builds one shared database for the whole fixture and checks the MLD entities against it: tests
 * with their actions and parameters, advice, scaled development values, injury risk, elasto/stato
 * pairs, loading raw jump results, export and import, and the seeded devices. The one-time setup
 * must run in a fixed order: make the database global, set the name generator, create the schema
 * from the three joined scripts, run the three initialisations in the same order, then log in.
 * Tests share DatabaseManager's object cache and clear it before reading back, so the values
 * checked come from stored rows. The helpers build unsaved tests and actions, and each test makes
 * its own person, so person-scoped queries see only that test's rows.
 */
using System;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Advice;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;
using MldInitializeDAC = BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.MLD
{
    /// <summary>
    /// The MLD data model on a fresh database made from the BelmeVioCore, Trt and Mld schema scripts,
    /// as the MLD program creates its database.
    /// </summary>
    [TestFixture]
    public class MldTests
    {
        /// <summary>
        /// Created once in CreateDatabase, made global so the DAC singletons used by every test
        /// reach it, and disposed in DropDatabase.
        /// </summary>
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            // Set before the schema is created and the DACs are initialised, since both run
            // through this environment afterwards.
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // Drops any objects cached from another fixture's database before this one is filled.
            DatabaseManager.Instance.ClearObjectCache();
            // The marker that joins the scripts is also passed as the separator, so the core, Trt
            // and Mld scripts run as separate batches in that order.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + MldInitializeDAC.DbSchemaScript, "@DELIMITER@");
            // The initialisations follow the same order as the schema scripts: core, then Trt,
            // then Mld.
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            MldInitializeDAC.DoInitialisation();
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The connection is closed before the database is disposed, and the cache is cleared
            // last so a later fixture finds no objects of this database.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }

        /// <summary>
        /// Saved at once, so the person is a stored row when a test sets its PersonID on a test.
        /// </summary>
        private static PersonEntity newPerson(string lastName)
        {
            PersonEntity person = new PersonEntity();
            person.LastName = lastName;
            person.FirstName = "Lena";
            person.Save();
            return person;
        }

        /// <summary>
        /// The action is only attached to the test, and the test's Save stores it. A parameter
        /// whose Number is n is the property "P" followed by n. A null value leaves that parameter
        /// unset, which the tests use when they need only one of the two parameters.
        /// </summary>
        private static ExecutedActionEntity newAction(TestExecutedEntity test, Guid actionID, decimal? spos, decimal? p200Rel, bool valid)
        {
            // AddToExecutedActionLstObj returns the entity it added, so the fields below are set
            // on the attached object.
            ExecutedActionEntity action = test.AddToExecutedActionLstObj(new ExecutedActionEntity());
            action.ActionID = actionID;
            action.IsSelectedAsValid = valid;
            action.SetPropertyValue("P" + MldConstants.Parameter.PARAMETER_SPOS.Number, spos);
            action.SetPropertyValue("P" + MldConstants.Parameter.PARAMETER_P200_REL.Number, p200Rel);
            return action;
        }

        [Test]
        public void ATestSuiteExecutedForAPersonStoresItsActionsAndParameters()
        {
            PersonEntity person = newPerson("Moser");
            TestExecutedEntity test = new TestExecutedEntity();
            test.TestSuiteID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
            test.PersonID = person.PersonID;
            test.DateTime = new DateTime(2026, 3, 2, 10, 0, 0);
            test.Weight = 71.5m;
            newAction(test, MldConstants.MldGuids.ActionGuids.ELASTO_100, 31.25m, 9.5m, true);
            newAction(test, MldConstants.MldGuids.ActionGuids.STATO_100, 28m, 0.5m, true);
            // This third action is not valid, so it counts in ExecutedActionLstObj (3) but not in
            // ValidExecutedActionLstObj (2).
            newAction(test, MldConstants.MldGuids.ActionGuids.STATO_100, 12m, 4m, false);
            test.Save();

            // Cleared so the read below loads the test and its actions from the database, not the
            // objects just saved.
            DatabaseManager.Instance.ClearObjectCache();
            // Single holds because this person was made for this test alone and has exactly one
            // loaded-jump test.
            TestExecutedEntity read = TestExecutedDAC.Instance.FindByPersonAndTestSuite(person, MldConstants.TestSuites.LOADED_JUMP_ENTITY).Single();
            Assert.AreEqual(test.TestExecutedID, read.TestExecutedID);
            Assert.AreEqual(71.5m, read.Weight);
            Assert.AreEqual(3, read.ExecutedActionLstObj.Count);
            // only the actions chosen as valid count
            ExecutedActionEntity elasto = read.ValidExecutedActionLstObj.Single(x => ActionEntity.IsElastoAction(x.ActionObj));
            Assert.AreEqual(31.25m, elasto.GetParameterValue(MldConstants.Parameter.PARAMETER_SPOS.Number));
            Assert.AreEqual(9.5m, elasto.GetParameterValue(MldConstants.Parameter.PARAMETER_P200_REL.Number));
            // Two stato actions were saved, but only the valid one (0.5) is in the valid list, so
            // Single finds it and not the invalid one (4).
            Assert.AreEqual(0.5m, read.ValidExecutedActionLstObj.Single(x => ActionEntity.IsStatoAction(x.ActionObj)).GetParameterValue(MldConstants.Parameter.PARAMETER_P200_REL.Number));
            // the person's model sees the valid actions of the test
            MldPerson mldPerson = MldPerson.GetMldPerson(person);
            // The count is 2, the valid elasto and stato actions of this test, found from a start
            // date that lies before the test's date.
            Assert.AreEqual(2, ExecutedActionDAC.Instance.FindExecutedActions(new TestExecutedFilter { PersonEntity = mldPerson, TestSuite = read.TestSuiteObj }, new DateTime(2026, 1, 1)).Count());
        }

        [Test]
        public void TheStrikeOutAdviceFollowsThePowerOfTheFirst200Milliseconds()
        {
            PersonEntity person = newPerson("Gruber");
            TestExecutedEntity test = new TestExecutedEntity();
            test.TestSuiteID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
            test.PersonID = person.PersonID;
            test.DateTime = new DateTime(2026, 3, 3, 10, 0, 0);
            // The same value 3 on an elasto action and on a stato action leads to different advice
            // below, so the advice depends on the kind of action as well as on the value.
            ExecutedActionEntity slowElasto = newAction(test, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, 3m, true);
            ExecutedActionEntity fastElasto = newAction(test, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, 12m, true);
            ExecutedActionEntity restlessStato = newAction(test, MldConstants.MldGuids.ActionGuids.STATO_100, null, 3m, true);
            test.Save();

            // The model is built from the person and the saved test's suite, and all three actions
            // are checked against it.
            var model = MldPerson.GetMldPerson(person).GetMLDEnvironmentModel(test.TestSuiteID);
            CollectionAssert.AreEqual(new[] { AdviceCalculationFacade.P74_STRIKE_OUT_FASTER }, AdviceCalculationFacade.Instance.CalculateAdvices(model, slowElasto).ToArray());
            CollectionAssert.IsEmpty(AdviceCalculationFacade.Instance.CalculateAdvices(model, fastElasto));
            CollectionAssert.AreEqual(new[] { AdviceCalculationFacade.P74_REMAIN_CALM }, AdviceCalculationFacade.Instance.CalculateAdvices(model, restlessStato).ToArray());
        }

        /// <summary>
        /// Not saved: the caller adds its actions first and then saves the test, which stores them
        /// together.
        /// </summary>
        private static TestExecutedEntity newLoadedJumpTest(PersonEntity person, DateTime dateTime)
        {
            TestExecutedEntity test = new TestExecutedEntity();
            test.TestSuiteID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
            test.PersonID = person.PersonID;
            test.DateTime = dateTime;
            return test;
        }

        private static void setPmaxRel(ExecutedActionEntity action, decimal? value)
        {
            // SetParameterValue takes the value first and the parameter Number second, the reverse
            // of SetPropertyValue's name-then-value order in newAction.
            action.SetParameterValue(value, MldConstants.Parameter.PARAMETER_PMAX_REL.Number);
        }

        [Test]
        public void TheDevelopmentGraphScalesTheAveragedActionValuesOfEachTestThroughTheBestValue()
        {
            PersonEntity person = newPerson("Huber");
            TestExecutedEntity first = newLoadedJumpTest(person, new DateTime(2026, 4, 1, 9, 0, 0));
            setPmaxRel(newAction(first, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, null, true), 40m);
            setPmaxRel(newAction(first, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, null, true), 50m);
            // The invalid 100 stays out of the average, which is (40 + 50) / 2 = 45.
            setPmaxRel(newAction(first, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, null, false), 100m);
            first.Save();
            TestExecutedEntity second = newLoadedJumpTest(person, new DateTime(2026, 4, 8, 9, 0, 0));
            setPmaxRel(newAction(second, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, null, true), 60m);
            setPmaxRel(newAction(second, MldConstants.MldGuids.ActionGuids.STATO_100, null, null, true), 30m);
            second.Save();
            // Cleared so the development calculations read the two saved tests from the database.
            DatabaseManager.Instance.ClearObjectCache();

            ParameterEntity pmaxRel = MldConstants.Parameter.PARAMETER_PMAX_REL;
            TestExecutedFilter filter = new TestExecutedFilter(null, false, MldConstants.TestSuites.LOADED_JUMP_ENTITY);
            MldPerson mldPerson = MldPerson.GetMldPerson(person);
            // one best value per parameter: the average of the valid elasto jumps of the first test (45) against 60
            var tests = mldPerson.GetActionValuesScaledThroughBestValue(filter, new System.Collections.Generic.List<ParameterEntity> { pmaxRel });
            // The tests come back in date order, the earlier one first.
            CollectionAssert.AreEqual(new[] { first.TestExecutedID, second.TestExecutedID }, tests.Select(x => x.TestExecutedID).ToArray());
            // 45 / 60 = 0.75: the first test's averaged elasto value is scaled by the parameter's
            // best value, the 60 of the second test.
            Assert.AreEqual(0.75m, tests[0].ScaledActionValuesGroupedByParameter[pmaxRel.ParameterID][MldConstants.Actions.ACTION_ELASTO_100]);
            // The stato value is scaled by the same best value of the parameter: 30 / 60 = 0.5.
            Assert.AreEqual(0.5m, tests[1].ScaledActionValuesGroupedByParameter[pmaxRel.ParameterID][MldConstants.Actions.ACTION_STATO_100]);
            // The average is returned as a double, although the stored values are decimals.
            Assert.AreEqual(45d, tests[0].CalculateAverageValueOfAction(MldConstants.Actions.ACTION_ELASTO_100, pmaxRel));
            // scaled per action, the only stato jump is its own best value
            var bestValues = new System.Collections.Generic.Dictionary<ParameterEntity, System.Collections.Generic.Dictionary<ActionEntity, decimal>>();
            // bestValues is filled through ref, one best value per parameter and action.
            tests = mldPerson.GetActionValuesScaledThroughBestValueNew(ref bestValues, filter, new System.Collections.Generic.List<ParameterEntity> { pmaxRel });
            // Scaled against its own action's best value, 30 / 30 = 1.
            Assert.AreEqual(1m, tests[1].ScaledActionValuesGroupedByParameter[pmaxRel.ParameterID][MldConstants.Actions.ACTION_STATO_100]);
            // The elasto best is 60 from the second test, not the first test's average of 45.
            Assert.AreEqual(60m, bestValues[pmaxRel][MldConstants.Actions.ACTION_ELASTO_100]);
        }

        [Test]
        public void ATestOfTwoYearsAgoKeepsTheInjuryRiskOfItsOwnJumps()
        {
            PersonEntity person = newPerson("Berger");
            // Dated relative to the current time, so the test stays two years old on whatever day
            // it runs.
            TestExecutedEntity test = newLoadedJumpTest(person, DateTime.Now.AddYears(-2));
            newAction(test, MldConstants.MldGuids.ActionGuids.ELASTO_100, null, null, true).SetParameterValue(10m, MldConstants.Parameter.PARAMETER_KV_IPOS_VMAX.Number);
            newAction(test, MldConstants.MldGuids.ActionGuids.STATO_100, null, null, true).SetParameterValue(20m, MldConstants.Parameter.PARAMETER_KV_IPOS_VMAX.Number);
            test.Save();

            // the mean of its jumps' values times 1.4, as on the day of the test (the development graph had drawn 0)
            Assert.AreEqual(21m, test.FormulaResultInjuryRisk);
        }

        [Test]
        public void TheLoadedJumpSuitePairsItsElastoAndStatoJumpsByLoad()
        {
            var pairs = TestSuiteEntity.LoadedJumpElastoStatoActionPairListFull;
            // Six pairs, at loads 100 to 200 in steps of 20.
            CollectionAssert.AreEqual(new[] { 100, 120, 140, 160, 180, 200 }, pairs.Select(x => x.LoadLevel).ToArray());
            // Each pair's stato action has the pair's load level, and the pair's elasto and stato
            // actions are of the right kind.
            Assert.IsTrue(pairs.All(x => ActionEntity.IsElastoAction(x.ElastoAction) && ActionEntity.IsStatoAction(x.StatoAction) && x.StatoAction.LoadLevel == x.LoadLevel));
            Assert.AreEqual(MldConstants.MldGuids.ActionGuids.STATO_100, TestSuiteEntity.ElastoStatoActionPairBase.StatoAction.ActionID);
            // The load list starts at 120, so it leaves out the 100 pair, whose stato action is
            // the one held by ElastoStatoActionPairBase.
            Assert.AreEqual(120, TestSuiteEntity.LoadedJumpElastoStatoActionPairListLoad.First().LoadLevel);
            // a jump of the suite is done once, a jump of another suite not at all
            Assert.AreEqual(1, MldConstants.Actions.ACTION_ELASTO_160.GetNumOfActionsToDo(TestSuiteEntity.LOADED_JUMP_TEST_SUITE));
            Assert.AreEqual(0, MldConstants.Actions.ACTION_SINGLE_LEFT.GetNumOfActionsToDo(TestSuiteEntity.LOADED_JUMP_TEST_SUITE));
        }

        [Test]
        public void AMeasuredJumpKeepsTheAlgorithmResultsThatAreNumbers()
        {
            ExecutedActionEntity action = new ExecutedActionEntity();
            // The array is indexed by parameter Number, and entries left null stay unset.
            double?[] jumpParameter = new double?[200];
            jumpParameter[0] = 4;
            action.Load(jumpParameter);
            // With only the entry at index 0 filled, the action has no correct values.
            Assert.IsFalse(action.HasCorrectValues, "only the quality code");
            jumpParameter[MldConstants.Parameter.PARAMETER_SPOS.Number] = 31.2345678;
            jumpParameter[MldConstants.Parameter.PARAMETER_PMAX_REL.Number] = double.NaN;
            // Loading again over the same action shows that one numeric parameter makes the values
            // correct, even though another entry is NaN.
            action.Load(jumpParameter);
            Assert.IsTrue(action.HasCorrectValues);
            // The value is rounded to six decimal places: 31.2345678 becomes 31.234568.
            Assert.AreEqual(31.234568m, action.GetParameterValue(MldConstants.Parameter.PARAMETER_SPOS.Number));
            // A NaN entry is stored as null, not as a number.
            Assert.IsNull(action.GetParameterValue(MldConstants.Parameter.PARAMETER_PMAX_REL.Number));
        }

        [Test]
        public void ExportedTestsAreImportedWithTheirActionsOnce()
        {
            PersonEntity person = newPerson("Wagner");
            TestExecutedEntity test = newLoadedJumpTest(person, new DateTime(2026, 5, 4, 9, 0, 0));
            setPmaxRel(newAction(test, MldConstants.MldGuids.ActionGuids.ELASTO_120, null, null, true), 42m);
            test.Save();
            // A new Guid in the name gives each run its own file in the temp folder.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".mld");
            try
            {
                TestExecutedDAC.Instance.ExportToFile(new System.Collections.Generic.List<TestExecutedEntity> { test }, file);
                // While the test is still stored, importing the file adds nothing and returns 0.
                Assert.AreEqual(0, TestExecutedDAC.Instance.ImportFromFile(file), "a test that is there already");
                // The test's actions are deleted and saved before the test itself is, so that the
                // import below has to bring back both.
                ExecutedActionDAC.Instance.FindByTestExecutedID(test.TestExecutedID).ForEach(x => { x.Delete(); x.Save(); });
                TestExecutedEntity stored = TestExecutedDAC.Instance.FindByPrimaryKey(test.TestExecutedID);
                stored.Delete();
                stored.Save();
                DatabaseManager.Instance.ClearObjectCache();

                // With the test gone, the same file imports exactly one test.
                Assert.AreEqual(1, TestExecutedDAC.Instance.ImportFromFile(file));
                DatabaseManager.Instance.ClearObjectCache();
                // The imported test is found under the exported TestExecutedID, so the import
                // keeps the key.
                TestExecutedEntity imported = TestExecutedDAC.Instance.FindByPrimaryKey(test.TestExecutedID);
                Assert.AreEqual(person.PersonID, imported.PersonID);
                Assert.AreEqual(42m, imported.ValidExecutedActionLstObj.Single().GetParameterValue(MldConstants.Parameter.PARAMETER_PMAX_REL.Number));
            }
            finally
            {
                // Runs even when an assertion fails, so the temp file is removed either way.
                System.IO.File.Delete(file);
            }
        }

        [Test]
        public void TheDevicesShipWithTheirConfigurationFiles()
        {
            // Single requires exactly one seeded device marked as demo device.
            DeviceEntity demo = DeviceDAC.Instance.FindAll().Single(x => x.IsDemoDevice);
            Assert.AreEqual("MldDemoDevice.xml", demo.XMLConfigFile);
            Assert.AreEqual("MldPlateDevice.xml", DeviceDAC.Instance.FindByPrimaryKey(new Guid("5b7121ac-5dfc-42cc-9855-60beb9edb107")).XMLConfigFile);
        }
    }
}
