/*
 * Checks the offline licence rules against a database built once for the whole fixture. The core,
 * trainer and licence schema scripts are joined into one script split at a marker, each module's
 * initialisation runs in that same order, and an admin login must succeed before any test. A
 * stored record that does not decrypt to a signed number is refused. The trial arithmetic and the
 * user binding are checked on registration entities held only in memory.
 */
using System;
using System.Collections.Generic;
using System.Security;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Enum;
using BrivoNor.Trainingstimer.LicenceManager.Cryptography;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;
using LicenceInitializeDAC = BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.InitializeDAC;

namespace BrivoNor.Tests.Licence
{
    /// <summary>
    /// The offline licence check of the Trainingstimer (083) with the public keys in its source, on a fresh
    /// database with the licence table. No licence key is made: only numbers that the vendor did not sign.
    /// </summary>
    [TestFixture]
    public class LicenceManagerTests
    {
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // The marker placed between the three scripts is also passed as the separator, so they
            // run as core, trainer, then licence.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + LicenceInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            LicenceInitializeDAC.DoInitialisation();
            // Logging in as admin is asserted, so a failed login stops the whole fixture.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"));
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The connection is closed before the test database is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        [Test]
        public void WithoutAValidBaseLicenceNoLoginIsAllowed()
        {
            // A record that was not written by SaveRegistrationNumber on this PC (the encrypted copy does not
            // decrypt to a signed registration number) does not count.
            LicenceEntity forged = new LicenceEntity(_db.Environment.Database);
            forged.RegistrationNumber = "4F7K2M9QX1B8C3D5E6G0H2J4L";
            forged.RegistrationNumberExtended = "bm90IGVuY3J5cHRlZA==";
            forged.LicenceType = (int)LicenceTypeEnum.Base;
            forged.Save(_db.Environment.Database);

            // The record is stored and found as a Base licence. The two lines after show that
            // being found is not enough.
            Assert.AreEqual(1, LicenceDAC.Instance.FindByLicenceType((int)LicenceTypeEnum.Base).Count);
            Assert.IsFalse(global::BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.IsLoginAllowed());
            Assert.AreEqual(0, global::BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.GetValidRegistrationNumberEntityList(null, false).Count);
        }

        [Test]
        public void TrialDaysAreCountedFromTheInstallDateUpToTheExpiry()
        {
            RegistrationNumberEntity reg = new RegistrationNumberEntity();
            reg.LicenceType = LicenceTypeEnum.Base;

            reg.InstallDate = DateTime.Now.AddDays(-10);
            // Counts down from DAYS_UNTIL_ACTIVATION: ten days after install, it reads that
            // constant minus 10.
            Assert.AreEqual(RegistrationNumberEntity.DAYS_UNTIL_ACTIVATION - 10, reg.DaysUntilExpiration);
            Assert.IsFalse(reg.IsActivated);

            reg.InstallDate = DateTime.Now.AddDays(-RegistrationNumberEntity.DAYS_UNTIL_ACTIVATION);
            Assert.AreEqual(0, reg.DaysUntilExpiration, "the trial ends on the last day");

            reg.InstallDate = DateTime.Now;
            reg.ExpirationDate = DateTime.Now.AddDays(5);
            // With install today and expiry in five days, 5 is returned instead of the full trial
            // length.
            Assert.AreEqual(5, reg.DaysUntilExpiration, "an earlier expiry date ends the trial sooner");

            reg.ExpirationDate = DateTime.Now.AddDays(-1);
            // An expiry date in the past throws SecurityException instead of returning false.
            Assert.Throws<SecurityException>(() => reg.IsRegistrationNumberValid(null, null));
        }

        [Test]
        public void ABaseLicenceBelongsToItsUser()
        {
            RegistrationNumberEntity reg = new RegistrationNumberEntity();
            reg.LicenceType = LicenceTypeEnum.Base;
            reg.UserId = 4711;

            // The entity's own UserGuid passes, while any other GUID throws SecurityException.
            Assert.IsTrue(reg.IsRegistrationNumberValid(reg.UserGuid, null));
            Assert.Throws<SecurityException>(() => reg.IsRegistrationNumberValid(Guid.NewGuid(), null));
        }
    }
}
