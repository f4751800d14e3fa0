/*
 * Drives the transfer program's import form against an old-format database that is created and
 * seeded once, importing into a new file whose name each test chooses. The setup points the global
 * environment list at the old database only, so the old DACs initialise and seed against it, then
 * closes that connection. OldTestEntity.ParameterList is static and is reset in both setup and
 * teardown, so no state passes between fixtures. The import helper always closes the old
 * database's connection, even when the import throws.
 */
using System;
using System.IO;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.OldDataTransfer;
using BrivoNor.MLD_old.BusinessObjects.Custom;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using OldTestEntity = BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity;
using OldInitializeDAC = BrivoNor.MLD_old.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.MLDOld
{
    /// <summary>
    /// The transfer program's ImportForm takes the tests of an old MLD database file into a new MLD
    /// database file, which it makes itself.
    /// </summary>
    [TestFixture]
    public class OldDataTransferTests
    {
        /// <summary>
        /// Used for its Folder, where both the old file and every new file are written, and
        /// disposed at teardown.
        /// </summary>
        private TestDatabase _folder;
        private string _oldFile;

        [OneTimeSetUp]
        public void CreateOldDatabase()
        {
            _folder = new TestDatabase();
            _oldFile = Path.Combine(_folder.Folder, "MldOld.sdf");
            DBEnvironment old = OldMldDatabase.Create(_oldFile);
            // Only the old environment stays in the global list, so the initialisation and the
            // seeding below work on the old file.
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(old);
            DatabaseManager.Instance.ClearObjectCache();
            OldInitializeDAC.DoInitialisation();
            OldMldDatabase.AddBaseJumpTest(old.Database);
            // Closed once the database is seeded, since the import form reaches it by its file
            // path.
            old.Database.CloseConnection();
            DatabaseManager.Instance.ClearObjectCache();
            OldTestEntity.ParameterList = null;
        }

        [OneTimeTearDown]
        public void DropDatabases()
        {
            // Both factory environments are closed, the ones the import form used for the old file
            // and the new file.
            DbEnviromentFactory.AccessDBEnviroment.Database.CloseConnection();
            DbEnviromentFactory.SqlDBEnviroment.Database.CloseConnection();
            _folder.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
            OldTestEntity.ParameterList = null;
        }

        /// <summary>
        /// Returns the form's ImportedTests count. The finally closes the old database's connection
        /// even when Import throws, as it does for a wrong password.
        /// </summary>
        private int import(string newFile, string password)
        {
            using (ImportForm form = new ImportForm())
            {
                form.OldDatabaseFile = _oldFile;
                form.NewDatabaseFile = Path.Combine(_folder.Folder, newFile);
                form.Password = password;
                try
                {
                    form.Import();
                }
                finally
                {
                    DbEnviromentFactory.AccessDBEnviroment.Database.CloseConnection();
                }
                return form.ImportedTests;
            }
        }

        [Test]
        public void TheTestsOfAnOldDatabaseLandInTheNewOne()
        {
            Assert.AreEqual(1, import("MldDatabaseCe.sdf", "admin123"));

            DatabaseManager.Instance.ClearObjectCache();
            TestExecutedEntity read = TestExecutedDAC.Instance.FindAll(DbEnviromentFactory.SqlDBEnviroment.Database).Single();
            Assert.AreEqual(OldMldDatabase.TestStart, read.DateTime);
            Assert.AreEqual(80m, read.Weight);
            Assert.AreEqual("Huber", read.PersonObj.LastName);
            Assert.AreEqual(2, read.ExecutedActionLstObj.Count);
            // The old row stored parameter 5 with 31.25, and the old table numbers parameters one
            // higher, so it is read here as Number 4.
            Assert.AreEqual(31.25m, read.ExecutedActionLstObj.Single(x => x.ActionID == ActionEntity.ELASTO_120).GetParameterValue(4));
        }

        [Test]
        public void AWrongPasswordImportsNothing()
        {
            Assert.Throws<UnauthorizedAccessException>(() => import("Rejected.sdf", "falsch"));
            // Counted in the factory's SQL environment after the refused import.
            Assert.AreEqual(0, TestExecutedDAC.Instance.FindAll(DbEnviromentFactory.SqlDBEnviroment.Database).Count);
        }

        [Test]
        public void TheNewFileIsMadeAsMldMakesItAndTheImportedTestCountsAsMeasured()
        {
            import("AsMld.sdf", "admin123");
            DatabaseManager.Instance.ClearObjectCache();
            Database db = DbEnviromentFactory.SqlDBEnviroment.Database;
            // MLD's first start: the guest of its seed and the filter search's tables
            Assert.IsNotNull(BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance.FindByPrimaryKey(db, MldConstants.MldGuids.PERSON_GUEST_GUID));
            Assert.DoesNotThrow(() => db.ExecuteNonQuery("SELECT COUNT(*) FROM [Dfs.Query]"));
            // the test export and the development list the completed tests of the athlete
            var huber = BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonDAC.Instance.FindByLastName("Huber").Single();
            Assert.AreEqual(1, TestExecutedDAC.Instance.FindCompletedTestsByPerson(huber).Count);
        }
    }
}
