using System;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.MLD.UI;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>The program runs once for all tests of this process and ends after the last.</summary>
    [SetUpFixture]
    public class MldProgram
    {
        [OneTimeTearDown]
        public void Stop()
        {
            MldStart.Stop();
        }
    }

    [TestFixture]
    public class MldStartTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        [Test]
        public void TheStartLogsTheSeededUserIntoTheMainWindowWithMenuStartPageAndEvaluationPeriod()
        {
            Assert.AreEqual("admin", UserRightsManager.Instance.CurrentCfgUser.UserName);
            // the licence check stays in force: no key, the evaluation period starts with the new database
            Assert.IsFalse(MldLicence.Instance.IsValidMLDLicenceInstalled);
            // (under the test runner there is no entry assembly with the translation table, so the
            // label's translated prefix is empty; the program shows "Verbleibende Testtage: 30")
            StringAssert.EndsWith(" " + MldLicenceConstants.EVALUATION_PERIOD_DAYS, MldStart.EvaluationDaysText);
            GlobalSettingEntity start = GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.EVALUATION_START_SETTING_NAME);
            Assert.AreEqual(DateTime.Now.ToString("yyyy-MM-dd"), start.SettingValue);

            string[] roots = (string[])MldStart.MainForm.Invoke((Func<string[]>)(() =>
                MldStart.MainForm.MenuUltraTree.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray()));
            Assert.AreEqual("Startseite", roots[0]);
            CollectionAssert.Contains(roots, "Athleten");
            Assert.IsNotNull(MldStart.waitFor(() => MldStart.find<MldStartPage>(), "start page", 30));
            // on a new machine the start falls back to the seeded demo device, whose chain then runs
            Assert.IsTrue(MldStart.Device.IsDemoDevice);
            Assert.IsFalse(DriverBootStrapper.Instance.DM.IsEverythingStopped());
        }
    }
}
