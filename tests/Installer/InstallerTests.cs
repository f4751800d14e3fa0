/*
 * Tests the installer by building its process object through reflection, running its page-queue
 * setup, then driving single steps or the wizard window directly. SetUp gives each test a fresh
 * temporary folder, which TearDown deletes with everything in it, and makes sure the uninstall
 * registry key exists. newInstallProcess fills only a handful of private fields. queueOf then runs
 * on that object before any wizard or step method is invoked, filling the token list and pointing
 * the current node at its first entry. The window tests pump the Windows Forms message loop in
 * timed rounds instead of waiting on events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BrivoNor.Installer;
using BrivoNor.Installer.FileCopy;
using BrivoNor.Utils.Logger;
using NUnit.Framework;

namespace BrivoNor.Tests.Installer
{
    /// <summary>
    /// The installer (parts 038 to 054, 010, started by 050): the page queue of each install type,
    /// the configurator files and the file copy step.
    /// </summary>
    [TestFixture]
    public class InstallerTests
    {
        /// <summary>
        /// Per-test working folder under the system temp path. A fresh GUID in its name keeps
        /// leftover folders from earlier runs from colliding with it.
        /// </summary>
        private string _temp;

        [SetUp]
        public void SetUp()
        {
            // The "N" format gives 32 hex digits with no dashes, so the folder name is one plain
            // token.
            _temp = Path.Combine(Path.GetTempPath(), "brivonor-installer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_temp);
            // The programs list of the system, which Windows always has and the installer reads
            // before anything else; Mono's registry starts empty.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall").Close();
        }

        [TearDown]
        public void TearDown()
        {
            // The recursive delete removes whatever a test copied or created below the folder. The
            // Exists check covers a folder that is already gone.
            if (Directory.Exists(_temp)) Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Expected token type names of a Basic install, in queue order. The LocalDemo test derives
        /// its expectation from this array by swapping one name, so reordering it changes both
        /// tests.
        /// </summary>
        private static readonly string[] InstallQueue =
        {
            "SystemCheckInstallToken", "RTFTextInstallToken", "LicenceAgreementInstallToken", "LicenceInstallToken",
            "InstallTypeInstallToken", "InstallDirInstallToken", "FileCopyInstallToken", "SQLDBInstallToken",
            "RegistryUninstallInfoInstallToken", "BatchInstallToken", "StartMenuGeneratorInstallToken", "FinishInstallToken"
        };

        /// <summary>
        /// The installer's process object with the configurator files shipped in its Config
        /// folder. It is made with its window but without the constructor, which reads the
        /// Config folder beside the running program: here the test host); only the fields the queue needs are set.
        /// </summary>
        private static object newInstallProcess(EInstallType installType)
        {
            // The assembly holding the starter types. The shipped Config folder is looked for
            // beside its file location.
            Assembly starter = typeof(BrivoNor.Installer.Starter.UIIdentifierConfigurator).Assembly;
            // The stored path ends in a directory separator, for example "...\Config\".
            string config = Path.Combine(Path.GetDirectoryName(starter.Location), "Config") + Path.DirectorySeparatorChar;
            // InstallProcess is looked up by its full name and handled as object from here on, so
            // every member below is reached by reflection.
            Type type = starter.GetType("BrivoNor.Installer.Starter.InstallProcess");
            // GetUninitializedObject allocates the object with all fields at their defaults and
            // runs no constructor. Every field the queue code reads therefore has to be set by
            // hand below.
            object process = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
            // Covers private and public instance members. It is used for every field, property and
            // method lookup in this fixture.
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            type.GetField("_configPath", all).SetValue(process, config);
            // Expert mode starts on here. The server-setup test switches it off again before
            // building the queue.
            type.GetField("_expertMode", all).SetValue(process, true);
            // Looked up on AbstractInstallProcess rather than on the runtime type, because
            // reflection on a derived type does not return private fields declared in a base
            // class.
            typeof(AbstractInstallProcess).GetField("_abstractInstallTokenLinkedList", all).SetValue(process, new LinkedList<AbstractInstallToken>());
            typeof(AbstractInstallProcess).GetField("_logger", all).SetValue(process, new TextLogger());
            // One configurator instance is handed both to the window and to the process field, so
            // both read texts from the same object.
            var texts = new BrivoNor.Installer.Starter.UIIdentifierConfigurator();
            var form = new BrivoNor.Installer.Starter.WizardForm(texts);
            type.GetField("_uiIdentifierConfigurator", all).SetValue(process, texts);
            // The same form goes into two fields: the process's own window field and the base
            // class's view field.
            type.GetField("_wizardForm", all).SetValue(process, form);
            typeof(AbstractInstallProcess).GetField("_wizardViewOfProcess", all).SetValue(process, form);
            // Set through the public property with no index arguments. queueOf assigns it again
            // between its two setup calls.
            type.GetProperty("InstallType").SetValue(process, installType, null);
            return process;
        }

        /// <summary>
        /// Runs the two setup methods on an already built process and returns the resulting tokens
        /// as type names. Tests also call it just for its effect on the process.
        /// </summary>
        private static List<string> queueOf(object process, EInstallType installType)
        {
            Type type = process.GetType();
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // initializeInstallTokens runs first. The list is read afterwards through the base
            // class property, because that property is declared there.
            type.GetMethod("initializeInstallTokens", all).Invoke(process, null);
            var list = (LinkedList<AbstractInstallToken>)typeof(AbstractInstallProcess)
                .GetProperty("AbstractInstallTokenLinkedList", all).GetValue(process, null);
            // As the start of the wizard does: the first page is the current one.
            typeof(AbstractInstallProcess).GetField("_currentLinkedListNode", all).SetValue(process, list.First);
            // The second assignment lets a test build the process under one install type and
            // choose the queue under another, as the LocalDemo test does with Basic, then
            // LocalDemo.
            type.GetProperty("InstallType").SetValue(process, installType, null);
            // Runs after the current node points at the first entry. The names are taken from the
            // same list object afterwards, so they show whatever this call changed in it.
            type.GetMethod("initializeTokenList", all).Invoke(process, null);
            // Only each token's runtime type name is compared, for example
            // "SQLDBCompactInstallToken", in linked-list order from First to Last.
            return list.Select(t => t.GetType().Name).ToList();
        }

        [Test]
        public void InstallQueueHoldsThePagesInOrder()
        {
            CollectionAssert.AreEqual(InstallQueue, queueOf(newInstallProcess(EInstallType.Basic), EInstallType.Basic));
        }

        [Test]
        public void LocalDemoQueueTakesTheCompactDatabase()
        {
            // Same queue with one entry swapped. The eighth name, SQLDBInstallToken, becomes
            // SQLDBCompactInstallToken, and every other position stays where it is.
            var expected = InstallQueue.Select(n => n == "SQLDBInstallToken" ? "SQLDBCompactInstallToken" : n).ToList();
            // Built as Basic, but the queue is chosen as LocalDemo through queueOf's second
            // assignment.
            CollectionAssert.AreEqual(expected, queueOf(newInstallProcess(EInstallType.Basic), EInstallType.LocalDemo));
        }

        [Test]
        public void UninstallQueueMirrorsTheInstall()
        {
            // Six tokens are expected, starting with the compact database token and ending with
            // the uninstall variants of the batch and finish tokens. None of the pages before the
            // file step appear.
            CollectionAssert.AreEqual(new[] { "SQLDBCompactInstallToken", "FileCopyInstallToken", "StartMenuGeneratorInstallToken",
                "RegistryUninstallInfoInstallToken", "BatchUnInstallToken", "UnInstallFinishInstallToken" },
                queueOf(newInstallProcess(EInstallType.Uninstall), EInstallType.Uninstall));
        }

        /// <summary>
        /// The first page as the wizard shows it at its start: the system check runs once the window
        /// is shown, and the page shows its header and each checked row with its result; Install leads on to the introduction.
        /// </summary>
        [Test]
        public void SystemCheckPageShowsItsHeaderAndTheRowsWithTheirResults()
        {
            object process = newInstallProcess(EInstallType.Basic);
            // Called only for its effects on the process; the returned names are ignored.
            queueOf(process, EInstallType.Basic);
            Type type = process.GetType();
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // The form stored by newInstallProcess, taken as a plain Windows Forms Form so it can
            // be shown and disposed.
            var form = (System.Windows.Forms.Form)type.GetField("_wizardForm", all).GetValue(process);
            try
            {
                // As the process's constructor and start do: the check starts when the window is shown.
                form.Shown += (s, e) => type.GetMethod("WizardViewOfProcess_Shown", all).Invoke(process, new[] { s, e });
                // initButtonEvents and setActiveSlideToView are declared on the base class, so
                // they are looked up there. Both run before Show, after the Shown handler is
                // attached.
                typeof(AbstractInstallProcess).GetMethod("initButtonEvents", all).Invoke(process, null);
                typeof(AbstractInstallProcess).GetMethod("setActiveSlideToView", all).Invoke(process, null);
                form.Show();
                // About one second of pumping: 20 rounds of DoEvents with 50 ms sleeps, so the
                // Shown handler can update the labels before they are read.
                for (int i = 0; i < 20; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }

                // Find searches every nested control by Name. Single fails the test unless exactly
                // one such slide exists.
                var slide = (BrivoNor.Installer.SystemCheck.Slides.SystemCheckSlide)form.Controls.Find("SystemCheckSlide", true).Single();
                // Texts are collected in the order of the names below: the caption, then each
                // row's name label followed by its description. Indexes 1, 3 and 5 are therefore
                // row names, and 2, 4 and 6 are their results.
                var shown = new List<string>();
                foreach (string name in new[] { "captionLabel", "osLabel", "osDescriptionLabel", "processorSpeedLabel",
                    "processorSpeedDescriptionLabel", "ramLabel", "ramDescriptionLabel" })
                {
                    var label = slide.Controls.Find(name, true).Single();
                    BrivoNor.Tests.Common.ScreenClick.VisibleCentre(label);
                    shown.Add(label.Text);
                }
                // The caption must read exactly "System Check".
                Assert.AreEqual("System Check", shown[0]);
                CollectionAssert.AreEqual(new[] { "Operating System", "Processor Speed", "RAM" }, new[] { shown[1], shown[3], shown[5] });
                // The results (under Mono, without WMI: the system's version, processor and RAM not met).
                Assert.IsFalse(new[] { shown[2], shown[4], shown[6] }.Any(string.IsNullOrEmpty), string.Join(" | ", shown));

                // Install leads to the introduction: the time left has one colon.
                var wizard = (BrivoNor.Installer.WizardView)form;
                // The click goes through the shared screen helper on the wizard's Next button.
                BrivoNor.Tests.Common.ScreenClick.At(wizard.WVNextButton);
                // Pumps up to 40 rounds of 50 ms, two seconds in all, and stops as soon as a
                // control named RTFTextSlide exists anywhere in the form.
                for (int i = 0; i < 40 && form.Controls.Find("RTFTextSlide", true).Length == 0; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var time = form.Controls.Find("estimatedTimeLabel", true).Single();
                BrivoNor.Tests.Common.ScreenClick.VisibleCentre(time);
                // The pattern accepts a whole number of minutes, for example "Estimated time left:
                // 12 min". A fraction, a missing number or any extra word fails it.
                StringAssert.IsMatch(@"^Estimated time left: \d+ min$", time.Text);
            }
            finally
            {
                // Disposing in finally closes the window even when a lookup or assertion throws,
                // so no form stays open for later tests.
                form.Dispose();
            }
        }

        /// <summary>
        /// Back and Next again: each button reads its own page's text ("Install" on the system check); Next reads "Next" on the
        /// introduction and the licence agreement (it read the back button's "Back" there).
        /// </summary>
        [Test]
        public void BackThenNextLeadOnWithNextReadingNext()
        {
            object process = newInstallProcess(EInstallType.Basic);
            queueOf(process, EInstallType.Basic);
            Type type = process.GetType();
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var form = (System.Windows.Forms.Form)type.GetField("_wizardForm", all).GetValue(process);
            try
            {
                form.Shown += (s, e) => type.GetMethod("WizardViewOfProcess_Shown", all).Invoke(process, new[] { s, e });
                typeof(AbstractInstallProcess).GetMethod("initButtonEvents", all).Invoke(process, null);
                typeof(AbstractInstallProcess).GetMethod("setActiveSlideToView", all).Invoke(process, null);
                form.Show();
                var wizard = (BrivoNor.Installer.WizardView)form;
                // Presses Previous or Next, waits up to two seconds for the named slide, and
                // returns "slide: previous-text next-text", for example "RTFTextSlide: Next Next".
                // The line is built even if the slide never appears, so a wrong page shows up as a
                // mismatch in the compared list.
                Func<string, bool, string> click = (slide, back) =>
                {
                    BrivoNor.Tests.Common.ScreenClick.At(back ? wizard.WVPreviousButton : wizard.WVNextButton);
                    for (int i = 0; i < 40 && form.Controls.Find(slide, true).Length == 0; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    BrivoNor.Tests.Common.ScreenClick.VisibleCentre(wizard.WVNextButton);
                    return slide + ": " + wizard.WVPreviousButton.Text + " " + wizard.WVNextButton.Text;
                };
                // One second of pumping lets the Shown handler run before the first click. The six
                // click calls in the array below are evaluated left to right, so they happen in
                // the listed order.
                for (int i = 0; i < 20; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }

                // Install, Back, Next, Next, Back, Next: the introduction's back button reads "Next" as 046 labels it.
                CollectionAssert.AreEqual(new[] { "RTFTextSlide: Next Next", "SystemCheckSlide: Back Install", "RTFTextSlide: Next Next", "LicenceAgreementSlide: Back Next", "RTFTextSlide: Next Next", "LicenceAgreementSlide: Back Next" },
                    new[] { click("RTFTextSlide", false), click("SystemCheckSlide", true), click("RTFTextSlide", false), click("LicenceAgreementSlide", false), click("RTFTextSlide", true), click("LicenceAgreementSlide", false) });
            }
            finally
            {
                // Disposed in finally, like the first window test.
                form.Dispose();
            }
        }

        /// <summary>
        /// The shipped system check with its OS check turned off: the OS row is skipped, neither
        /// failed nor reported as a failure of the operating system.
        /// </summary>
        [Test]
        public void ATurnedOffOSCheckIsSkipped()
        {
            // Reads the shipped SystemCheckConfigurator.xml from the Config folder beside the
            // installer assembly.
            string config = Path.Combine(Path.GetDirectoryName(typeof(BrivoNor.Installer.Starter.UIIdentifierConfigurator).Assembly.Location), "Config");
            var check = BrivoNor.Installer.SystemCheck.SystemCheckConfigurator.LoadFromXML(Path.Combine(config, "SystemCheckConfigurator.xml"));
            // Only the loaded object changes. The OS check is switched off before Install runs.
            check.CheckOS = false;
            var failures = new List<string>();
            // Collects every failure message raised while the check runs, so the OS message can be
            // tested for absence.
            check.FailureEvent += (s, e) => failures.Add(e.Error);

            check.Install();

            // With the check off, the OS row must still read Match, and the flag for showing
            // requirement info must stay false.
            Assert.AreEqual(BrivoNor.Installer.SystemCheck.RequirementMatch.Match, check.CurrentCheckStateInfo.OsMatch);
            Assert.IsFalse(check.CurrentCheckStateInfo.ShowSystemRequirementsInfo);
            CollectionAssert.DoesNotContain(failures, check.IisOrOSErrorDescription);
        }

        [Test]
        public void ConfiguratorWrittenBySaveToXMLReadsBackTheSame()
        {
            var saved = new FileCopyConfigurator();
            saved.InstallerPath = "\\Setup";
            // Recursive and Overwrite are both set. Only Recursive is asserted field by field;
            // Overwrite is covered by the text comparison at the end.
            saved.FilesAndDirectories.Add(new FileOrDirectory { Source = "Programm", Destination = "App", Recursive = true, Overwrite = true });
            string file = Path.Combine(_temp, "FileCopyConfigurator.xml");
            saved.SaveToXML(file, true);

            FileCopyConfigurator read = FileCopyConfigurator.LoadFromXML(file);

            Assert.AreEqual("\\Setup", read.InstallerPath);
            Assert.AreEqual(1, read.FilesAndDirectories.Count);
            Assert.AreEqual("Programm", read.FilesAndDirectories[0].Source);
            Assert.AreEqual("App", read.FilesAndDirectories[0].Destination);
            Assert.IsTrue(read.FilesAndDirectories[0].Recursive);
            // Saving the read object again must give the same text as the first file. Any field
            // lost or changed on load therefore shows up here.
            Assert.AreEqual(File.ReadAllText(file), serialize(read));
        }

        /// <summary>
        /// Writes the configurator to again.xml in the test folder and returns its text. A second
        /// call in one test overwrites the same file.
        /// </summary>
        private string serialize(AbstractInstallTokenConfiguration configurator)
        {
            string again = Path.Combine(_temp, "again.xml");
            configurator.SaveToXML(again, true);
            return File.ReadAllText(again);
        }

        [Test]
        public void FileCopyStepCopiesAFolderAndItsUndoRemovesIt()
        {
            // Source tree with a.txt at the top and b.txt inside sub, so a recursive copy has to
            // go one level down.
            string source = Path.Combine(_temp, "source");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "b");
            string installDir = Path.Combine(_temp, "install");

            var configurator = new FileCopyConfigurator();
            configurator.FilesAndDirectories.Add(new FileOrDirectory { Source = source, Destination = "App", Recursive = true, Overwrite = true });
            // Both paths point at the install folder and the entry's Destination "App" is
            // relative, so the copy is expected in install\App.
            configurator.RelativeDestinationPath = installDir;
            configurator.InstallDir = installDir;
            // The token gets the configurator, a fresh TextLogger and the Basic install type.
            var token = new FileCopyInstallToken(configurator, new TextLogger(), EInstallType.Basic);

            token.Install();
            Assert.IsFalse(token.HasInstallationErrors);
            // Only the nested file is checked; finding it shows the copy went into sub.
            Assert.AreEqual("b", File.ReadAllText(Path.Combine(installDir, "App", "sub", "b.txt")));

            token.Uninstall();
            // Uninstall on the same token must remove the whole App folder, not just the files in
            // it.
            Assert.IsFalse(Directory.Exists(Path.Combine(installDir, "App")));
        }

        [Test]
        public void LocalDemoDatabaseStepCreatesTheCompactDatabaseAndPointsTheProgramsAtIt()
        {
            // The state after the pages before it (install folder chosen, programs copied): the
            // shipped configurators, with the temporary folder as install folder.
            object process = newInstallProcess(EInstallType.LocalDemo);
            // newInstallProcess does not set _installDirConfigurator or _sqlDBCompactConfigurator;
            // both are read only after queueOf has run.
            queueOf(process, EInstallType.LocalDemo);
            Type type = process.GetType();
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            ((BrivoNor.Installer.InstallDir.InstallDirConfigurator)type.GetField("_installDirConfigurator", all).GetValue(process)).InstallDir = _temp;
            // The compact database configurator gets its own InstallDir as well, set to the same
            // temporary folder.
            var compact = (BrivoNor.Installer.SQLDBCompact.SQLDBCompactConfigurator)type.GetField("_sqlDBCompactConfigurator", all).GetValue(process);
            compact.InstallDir = _temp;
            // Empty placeholder programs in Programm. A .config beside the trainer starter is
            // checked for afterwards.
            Directory.CreateDirectory(Path.Combine(_temp, "Programm"));
            File.WriteAllText(Path.Combine(_temp, "Programm", "BrivoNor.Trainingstimer.Starter.exe"), "");
            File.WriteAllText(Path.Combine(_temp, "Programm", "BrivoNor.MLD.Starter.exe"), "");

            compact.Install();
            // The follow-up method is invoked by hand, after the compact step's Install has
            // returned.
            type.GetMethod("afterSQLDBCompactInstalled", all).Invoke(process, null);

            Assert.IsTrue(File.Exists(Path.Combine(_temp, "Datenbank", "TrainingsstudioDB.sdf")));
            // After the step, the global setting UseThemiSys must hold the string "False".
            Assert.AreEqual("False", BrivoNor.BelmeVioCore.BusinessObjects.DAC.GlobalSettingDAC.Instance.FindByName("UseThemiSys").SettingValue);
            StringAssert.Contains("TrainingsstudioDB.sdf", File.ReadAllText(Path.Combine(_temp, "Programm", "BrivoNor.Trainingstimer.Starter.exe.config")));
            // Clears the global list of database environments. It is not in a finally, so it runs
            // only when every assert above passed.
            BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Clear();
        }

        /// <summary>
        /// Without expert mode (ExpertMode False in the installer's config) the database step that
        /// finds no SQL Server puts the server page in front; Next there runs the server setup,
        /// which is not shipped here. The failure stays on the server token, and the database step
        /// keeps its server instead of the instance that was never made.
        /// </summary>
        [Test]
        public void AFailedServerSetupIsReportedAndTheDatabaseKeepsItsServer()
        {
            object process = newInstallProcess(EInstallType.Basic);
            Type type = process.GetType();
            BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Switched off before queueOf, so the queue is built without expert mode.
            type.GetField("_expertMode", all).SetValue(process, false);
            queueOf(process, EInstallType.Basic);
            var form = (System.Windows.Forms.Form)type.GetField("_wizardForm", all).GetValue(process);
            try
            {
                var database = (BrivoNor.Installer.SQLDB.SQLDBConfigurator)type.GetField("_sqlDBConfigurator", all).GetValue(process);
                var server = (AbstractInstallToken)type.GetField("_sqlServerInstallToken", all).GetValue(process);
                // The server name before the failed setup, compared again at the end.
                string serverName = database.ServerName;
                // Invoked with an empty list of strings, before the current token is installed.
                type.GetMethod("installSQLServer", all).Invoke(process, new object[] { new List<string>() });

                type.GetMethod("InstallCurrentToken", all).Invoke(process, null);

                // The failure is expected on the server token, while the database configurator
                // reports no server installed and keeps its name.
                Assert.IsTrue(server.HasInstallationErrors);
                Assert.IsFalse(database.SQLServerInstalled);
                Assert.AreEqual(serverName, database.ServerName);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The start asks whether the product is installed in any version (050 checkIfAlreadyInstalled):
        /// another version under the product's key counts.
        /// </summary>
        [Test]
        public void AnotherInstalledVersionCountsAsInstalled()
        {
            var installed = new BrivoNor.Installer.RegistryUninstall.RegistryUninstallInfoConfigurator();
            installed.DisplayName = "BrivoNor Trainingsstudio";
            // A fresh GUID keeps this entry from clashing with any product entry already in the
            // registry.
            installed.ProductGuid = Guid.NewGuid();
            installed.Version = "1.0.0";
            installed.Install();
            try
            {
                var newer = new BrivoNor.Installer.RegistryUninstall.RegistryUninstallInfoConfigurator();
                newer.DisplayName = installed.DisplayName;
                // Same display name and GUID as the installed entry; only the version differs.
                newer.ProductGuid = installed.ProductGuid;
                newer.Version = "2.0.0";

                Assert.IsTrue(newer.CheckAlreadyInstalled(false));
            }
            finally
            {
                // Uninstall in finally removes the written registry entry even when the assert
                // fails.
                installed.Uninstall();
            }
        }

        [Test]
        public void TheLicenceStepRefusesAMadeUpKey()
        {
            var licence = new BrivoNor.Installer.Licence.LicenceConfigurator();
            // Five groups of five characters, a key in the expected shape that the step must still
            // refuse.
            licence.LicenceKey = "ABCDE-12345-FGHIJ-67890-KLMNO";
            Assert.IsFalse(licence.KeyValid);
        }

        [Test]
        public void FileCopyStepCopiesASingleFileEntry()
        {
            string source = Path.Combine(_temp, "source", "Readme.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(source));
            File.WriteAllText(source, "liesmich");
            string installDir = Path.Combine(_temp, "install");
            string destination = Path.Combine(installDir, "Programm", "Readme.txt");

            var configurator = new FileCopyConfigurator();
            // No Recursive flag, and Destination is a full path under the install folder rather
            // than a relative one as in the folder test.
            configurator.FilesAndDirectories.Add(new FileOrDirectory { Source = source, Destination = destination, Overwrite = true });
            configurator.RelativeDestinationPath = installDir;
            configurator.InstallDir = installDir;
            var token = new FileCopyInstallToken(configurator, new TextLogger(), EInstallType.Basic);

            token.Install();

            Assert.IsFalse(token.HasInstallationErrors);
            Assert.AreEqual("liesmich", File.ReadAllText(destination));
        }

        [Test]
        public void FileCopyUndoRemovesASingleFileEntryOfTheInstallFolder()
        {
            // As an uninstall run reads it from the configuration: the destination below the install folder.
            string installDir = Path.Combine(_temp, "install");
            // The file is put in place by hand; this token never runs Install.
            string installed = Path.Combine(installDir, "Programm", "Readme.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(installed));
            File.WriteAllText(installed, "liesmich");

            var configurator = new FileCopyConfigurator();
            // Source and Destination are both relative. Only InstallDir is set, and the token is
            // created for Uninstall.
            configurator.FilesAndDirectories.Add(new FileOrDirectory { Source = "Readme.txt", Destination = Path.Combine("Programm", "Readme.txt") });
            configurator.InstallDir = installDir;
            var token = new FileCopyInstallToken(configurator, new TextLogger(), EInstallType.Uninstall);

            // The file must be found below InstallDir through the relative Destination and deleted
            // without errors.
            token.Uninstall();

            Assert.IsFalse(token.HasInstallationErrors);
            Assert.IsFalse(File.Exists(installed));
        }
    }
}
