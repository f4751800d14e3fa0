/*
 * Checks the MLD licence and its evaluation period on a core test database made once for the
 * fixture. MldLicence.Instance.Reset is called after the database is made, after a licence setting
 * is written and before the database is dropped, so its answers follow the settings stored at that
 * point. All tests share the database, so a setting written by one test stays for the next.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Tests.Common;
using BrivoNor.Tests.Core;
using NUnit.Framework;

namespace BrivoNor.Tests.MLD
{
    [TestFixture]
    public class LicenceTests
    {
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = CoreDatabase.Create();
            MldLicence.Instance.Reset();
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            MldLicence.Instance.Reset();
            CoreDatabase.Drop(_db);
        }

        [Test]
        public void AFreshDatabaseHasNoLicenceAndTheFullEvaluationPeriod()
        {
            Assert.IsFalse(MldLicence.Instance.IsValidMLDLicenceInstalled);
            // VerifyEvaluationTime returns the days left; on a fresh database that is the full
            // EVALUATION_PERIOD_DAYS.
            Assert.AreEqual(MldLicenceConstants.EVALUATION_PERIOD_DAYS, MLDEvaluationPeriodUtil.VerifyEvaluationTime());
            // the start of the evaluation is stored, so a second start counts from the same day
            Assert.IsNotNull(GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.EVALUATION_START_SETTING_NAME));
            Assert.AreEqual(MldLicenceConstants.EVALUATION_PERIOD_DAYS, MLDEvaluationPeriodUtil.VerifyEvaluationTime());
        }

        [Test]
        public void AMadeUpKeyInTheSettingIsRefused()
        {
            GlobalSettingEntity setting = new GlobalSettingEntity();
            setting.Name = MldLicenceConstants.LICENCE_SETTING_NAME;
            setting.SettingValue = "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY, 12345";
            setting.Save();
            MldLicence.Instance.Reset();

            Assert.IsFalse(MldLicence.Instance.IsValidMLDLicenceInstalled);
            Assert.IsFalse(MldLicence.Instance.IsAnalyseToolEnabled);
            // The same key without dashes and without its second part is refused by the licence
            // manager as well.
            Assert.IsFalse(MLDLicenceManager.Instance.IsMLDLicenceNumberValid("ABCDEFGHIJKLMNOPQRSTUVWXY"));
        }

        [Test]
        public void AnEvaluationStartInTheFutureCountsAsExpired()
        {
            // Reuses the stored start setting if one exists, otherwise makes a new one.
            GlobalSettingEntity setting = GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.EVALUATION_START_SETTING_NAME) ?? new GlobalSettingEntity();
            setting.Name = MldLicenceConstants.EVALUATION_START_SETTING_NAME;
            // Start date three days ahead, in yyyy-MM-dd form; the days left must then come out
            // below zero.
            setting.SettingValue = System.DateTime.Now.AddDays(3).ToString("yyyy-MM-dd");
            setting.Save();

            Assert.Less(MLDEvaluationPeriodUtil.VerifyEvaluationTime(), 0);
        }
    }
}
