/*
 * A shared start of the MLD program backs these tests: the set-up fixture's tear-down ends it once
 * after every fixture of the namespace, and the test fixture's one-time set-up starts it, a second
 * call returning at once. The tests then read the program's singletons and its windows, reaching
 * every control through Invoke or BeginInvoke on the window thread that owns it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.MLD.UI;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.Major;
using BrivoNor.MLD.UI.Forms.Major;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>The program runs once for all tests of this process and ends after the last.</summary>
    [SetUpFixture]
    public class MldProgram
    {
        /// <summary>
        /// NUnit runs this after the last fixture of the namespace, so later fixtures reuse the one
        /// start, since Main can run only once per process.
        /// </summary>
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
            // The start logs in, answers the licence dialog, the plate's reset and its failure
            // message, and returns only once the demo device is loaded.
            MldStart.EnsureStarted();
        }

        [Test]
        public void TheStartLogsTheSeededUserIntoTheMainWindowWithMenuStartPageAndEvaluationPeriod()
        {
            Assert.AreEqual("admin", UserRightsManager.Instance.CurrentCfgUser.UserName);
            // the licence check stays in force: no key, the evaluation period starts with the new database
            Assert.IsFalse(MldLicence.Instance.IsValidMLDLicenceInstalled);
            Assert.AreEqual("Verbleibende Testtage: " + MldLicenceConstants.EVALUATION_PERIOD_DAYS, MldStart.EvaluationDaysText);
            GlobalSettingEntity start = GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.EVALUATION_START_SETTING_NAME);
            // The evaluation start is stored as the day's date in yyyy-MM-dd form, so the new
            // database must have written today's date.
            Assert.AreEqual(DateTime.Now.ToString("yyyy-MM-dd"), start.SettingValue);

            // The menu tree belongs to the window thread, so its nodes are read there and copied
            // out as an array.
            string[] roots = (string[])MldStart.MainForm.Invoke((Func<string[]>)(() =>
                MldStart.MainForm.MenuUltraTree.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray()));
            Assert.AreEqual("Startseite", roots[0]);
            CollectionAssert.Contains(roots, "Athleten");
            // The start page may still be opening, so it is polled for up to 30 s instead of being
            // read once.
            MldStartPage startPage = MldStart.waitFor(() => MldStart.find<MldStartPage>(), "start page", 30);
            // a new machine starts with the plate, which delivers nothing: its failure is reported and the demo device's chain runs
            StringAssert.Contains("Verbindungsfehler zu MLD Platte", string.Join("\n", MldStart.Messages.ToArray()));
            Assert.IsTrue(MldStart.Device.IsDemoDevice);
            // Stop shuts this chain down first, so it must still be running here.
            Assert.IsFalse(DriverBootStrapper.Instance.DM.IsEverythingStopped());
            // the seeded guest is the first tile
            MldStartPageControl tiles = (MldStartPageControl)MldStart.control(startPage, "mldStartPageControl");
            Assert.AreEqual(MldConstants.MldGuids.PERSON_GUEST_GUID, ((PersonEntity)startPage.Invoke((Func<PersonEntity>)(() => tiles.PersonLst[0]))).PersonID);
        }

        [Test]
        public void ALanguageStoredForAnotherRegionShowsTheMessagesInThatLanguage()
        {
            // the start takes the language of the user's settings (Program.Main); the table has en-US
            CultureInfo before = LocalizationManager.Instance.ChoosenLanguage, culture = Thread.CurrentThread.CurrentCulture;
            // Both the language and the thread's culture are put back, so the German texts the
            // other tests expect stay in force whatever order they run in.
            try
            {
                LocalizationManager.Instance.ChoosenLanguage = CultureInfo.GetCultureInfo("en-GB");
                // en-GB is not in the table, so this text comes from en-US, as the comment above
                // notes.
                Assert.AreEqual("The MLD plate could not be started. The demo device is used.", LocalizationManager.Instance.Translate("MsgBoxStartPagePlateInitializeErrorMsg"));
            }
            finally
            {
                LocalizationManager.Instance.ChoosenLanguage = before;
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void TheGuestTileOpensTheAthleteWindowWithTheEvaluationOfEachTestSuiteAndHisDevelopment()
        {
            MldStartPage startPage = MldStart.find<MldStartPage>();
            Control tiles = MldStart.control(startPage, "mldStartPageControl");
            // a click on the first tile (the guest)
            MldMajorForm major = MldStart.openWindow<MldMajorForm>(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tiles, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 160, 0) }), "athlete window");
            try
            {
                TabControl suites = (TabControl)MldStart.control(major, "testSuiteTabControl");
                string[] loaded = (string[])major.Invoke((Func<string[]>)(() => suites.TabPages.Cast<TabPage>().Select(page =>
                {
                    // Each page is selected in turn before its control is read; a page not showing
                    // the guest yields null, so the comparison below fails.
                    suites.SelectedTab = page;
                    JumpControlBase control = (JumpControlBase)page.Controls[0];
                    return control.CurrentMldPerson.PersonID == MldConstants.MldGuids.PERSON_GUEST_GUID ? control.CurrentTestSuite.TestSuiteID.ToString() : null;
                }).ToArray()));
                CollectionAssert.AreEqual(new[] { TestSuiteEntity.BASE_JUMP_TEST_SUITE, TestSuiteEntity.LOADED_JUMP_TEST_SUITE, TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE,
                    TestSuiteEntity.SERIESJUMP_TEST_SUITE, TestSuiteEntity.ISOMETRIC_TEST_SUITE, TestSuiteEntity.BENCH_TEST_SUITE }.Select(g => g.ToString()).ToArray(), loaded);
                MldMajorTabControl tabs = (MldMajorTabControl)MldStart.control(major, "majorTabControl");
                Control development = MldStart.control(major, "developmentControl");
                // Switching to Development must show the development control and hide the suite
                // tabs.
                Assert.IsTrue((bool)major.Invoke((Func<bool>)(() => { tabs.MajorTabPage = MldMajorTabPage.Development; return development.Visible && !suites.Visible; })));
            }
            finally
            {
                // The window is closed even when an assertion fails, so it cannot block the tests
                // after this one.
                MldStart.closeWindow(major);
            }
        }
    }
}
