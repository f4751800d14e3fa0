using System;
using System.IO;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Custom;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using OldTestEntity = BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;
using MldInitializeDAC = BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC;
using OldInitializeDAC = BrivoNor.MLD_old.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.MLDOld
{
    /// <summary>
    /// 061's conversion of an old MLD test into an executed test of the new MLD database: both
    /// databases are files reached through 061's DbEnviromentFactory, the new one made from the
    /// BelmeVioCore, Trt and Mld schema scripts, the old one from 061's.
    /// </summary>
    [TestFixture]
    public class OldTestConversionTests
    {
        private TestDatabase _folder;
        private DBEnvironment _new;
        private DBEnvironment _old;
        private OldTestEntity _oldTest;
        private TestExecutedEntity _converted;

        [OneTimeSetUp]
        public void CreateDatabases()
        {
            _folder = new TestDatabase();
            _new = DbEnviromentFactory.CreateCompactEnvironment(Path.Combine(_folder.Folder, "MldDatabaseCe.sdf"));
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(_new);
            DatabaseManager.Instance.ClearObjectCache();
            _new.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + MldInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            MldInitializeDAC.DoInitialisation();
            OldInitializeDAC.DoInitialisation();
            // new groups and subgroups get the rights of the user's group
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));
            // the old result parameter 2 is the load in percent of body weight (new Number 1)
            new ParameterEntity { ParameterID = Guid.NewGuid(), Number = 1, Name = "Last relativ" }.Save();
            OldTestEntity.ParameterList = null;

            _old = OldMldDatabase.Create(Path.Combine(_folder.Folder, "MldOld.sdf"));
            DbEnviromentFactory.SqlDBEnviroment = _new;
            DbEnviromentFactory.AccessDBEnviroment = _old;
            OldMldDatabase.AddBaseJumpTest(_old.Database);
            DatabaseManager.Instance.ClearObjectCache();

            // as the transfer program reads the old tests
            _oldTest = BrivoNor.MLD_old.BusinessObjects.DAC.TestDAC.Instance.FindAll(_old.Database).Single();
            _converted = OldTestEntity.GetTestExecutedEntityFromOldTest(_oldTest, true, null);
            DatabaseManager.Instance.ClearObjectCache();
        }

        [OneTimeTearDown]
        public void DropDatabases()
        {
            _old.Database.CloseConnection();
            _new.Database.CloseConnection();
            _folder.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
            OldTestEntity.ParameterList = null;
        }

        [Test]
        public void AnOldTestIsNotImportedTwice()
        {
            Assert.IsNull(OldTestEntity.GetTestExecutedEntityFromOldTest(_oldTest, true, null));
            Assert.AreEqual(1, TestExecutedDAC.Instance.FindAll(_new.Database).Count);
            Assert.AreEqual(1, BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance.FindByLastName("Huber").Count);
        }

        /// <summary>
        /// An old test of the same person with a start time but no recorded weight is not imported:
        /// the conversion gives null, as for the other incomplete tests, and the import goes on.
        /// </summary>
        [Test]
        public void AnOldTestWithoutWeightIsNotImported()
        {
            new OldTestEntity(_old.Database) { ID = 2, Person = 1, Test_Config = 1, Startzeit = OldMldDatabase.TestStart.AddDays(1),
                Leistungsfähigkeit = 2, Aktiv = true }.Save();
            DatabaseManager.Instance.ClearObjectCache();
            OldTestEntity withoutWeight = BrivoNor.MLD_old.BusinessObjects.DAC.TestDAC.Instance.FindAll(_old.Database).Single(t => t.ID == 2);

            Assert.IsNull(OldTestEntity.GetTestExecutedEntityFromOldTest(withoutWeight, true, null));
            Assert.AreEqual(1, TestExecutedDAC.Instance.FindAll(_new.Database).Count);
        }
    }
}
