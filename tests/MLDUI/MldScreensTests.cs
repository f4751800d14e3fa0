/*
 * Drives the running MLD program through its screens the way a user would, with UI work marshalled
 * onto the main window's thread. MldStart starts the program once for the fixture and supplies the
 * main form, control lookup by name and polling waits. The open helper runs an action on the
 * window thread and returns the newly shown form, failing with the text of any error window. The
 * close helper shuts a form by a named button, by Cancel or by Close, and answers follow-up
 * message boxes with No. Most tests chain these helpers, and some raise protected mouse handlers
 * through reflection or click the real screen with ScreenClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.MLD.UI;
using BrivoNor.MLD.UI.Forms.Basic;
using BrivoNor.MLD.UI.Forms.ImportExport;
using BrivoNor.MLD.UI.Forms.Licence;
using BrivoNor.MLD.UI.Forms.Jump;
using BrivoNor.MLD.UI.Forms.Trainings;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinTree;
using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using PersonEntity = BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The screens of the MLD program as a user reaches them: the menu tree of the main window,
    /// the buttons and the device panel of the start page, the export and import of tests and
    /// the licence dialog.
    /// </summary>
    [TestFixture]
    public class MldScreensTests
    {
        /// <summary>
        /// Runs once before all tests, so every test shares one running program: database rows,
        /// open windows and the active device carry over from one test to the next.
        /// </summary>
        [OneTimeSetUp]
        public void Start()
        {
            // The later tests rely on MainForm, its menu tree and the start page being present
            // once this returns.
            MldStart.EnsureStarted();
        }

        [Test]
        public void EveryScreenOfTheMenuTreeOpensWithoutAnErrorAndClosesAgain()
        {
            // The tree belongs to the main window's thread, so it is walked inside ui; ToList
            // forces the lazy actionNodes iterator to run there rather than later on the test
            // thread.
            List<UltraTreeNode> nodes = null;
            ui(() => nodes = actionNodes(MldStart.MainForm.MenuUltraTree.Nodes.Cast<UltraTreeNode>()).ToList());
            List<string> opened = new List<string>();
            // Failures are collected instead of thrown, so one broken screen does not hide the
            // others; the single assertion at the end lists them all.
            List<string> failures = new List<string>();
            foreach (UltraTreeNode node in nodes)
            {
                // actionNodes yields only nodes whose Tag is a CfgMenuNodeEntity with an action,
                // so this cast cannot fail.
                CfgMenuNodeEntity entry = (CfgMenuNodeEntity)node.Tag;
                try
                {
                    // Type.ToString gives the namespace-qualified name, which is what the menu
                    // action's Parameter is compared with.
                    if (entry.CfgMenuActionObj.Parameter == typeof(MldStartPage).ToString())
                    {
                        // the start page is open from the start (a single instance): the node brings it to the front
                        ui(() => click(node));
                        // The as-cast yields null until the start page is the active MDI child, so
                        // waitFor keeps polling for up to 30 seconds.
                        MldStart.waitFor(() => MldStart.MainForm.ActiveMdiChild as MldStartPage, "start page in front", 30);
                    }
                    else
                    {
                        // the export (a dialog) closes from its own "schließen", the import (not modal) from its "Schließen"
                        close(open(() => click(node), entry.Title), entry.Title == "Tests exportieren" ? "cancelButton" : entry.Title == "Tests importieren" ? "closeButton" : null);
                    }
                    // Only titles whose screen opened and closed without an exception are
                    // recorded.
                    opened.Add(entry.Title);
                }
                catch (Exception ex)
                {
                    failures.Add(entry.Title + ": " + ex.Message);
                }
            }
            Assert.IsEmpty(failures, string.Join("\n", failures.ToArray()));
            // Each of these screens must have opened; further menu entries may open as well.
            CollectionAssert.IsSubsetOf(new[] { "Startseite", "Tests exportieren", "Tests importieren", "Benutzer", "Gruppen und Rechte", "Globale Einstellungen", "Verbindungseinstellungen", "Benutzersuche" }, opened);
        }

        [Test]
        public void TheDeviceChoiceOfTheStartPageSwitchesTheMeasuringDevice()
        {
            // The current device is kept so the finally block can switch back to it.
            DeviceEntity first = DriverBootStrapper.Instance.DeviceEntity;
            DeviceEntity second = new DeviceEntity();
            second.DeviceID = Guid.NewGuid();
            second.Name = "Demogerät 2";
            // The new device reuses the current device's XML configuration file.
            second.XMLConfigFile = first.XMLConfigFile;
            second.IsDemoDevice = true;
            // Saved so that the device choice dialog lists it; chooseDevice picks it there by
            // DeviceID.
            second.Save();
            try
            {
                chooseDevice(second);
                // The choice is recorded in the settings' ActiveDeviceID.
                Assert.AreEqual(second.DeviceID, BrivoNor.MLD.BusinessObjects.Properties.Settings.Default.ActiveDeviceID);
                // After the switch the device manager must be running again, not left stopped.
                Assert.IsFalse(DriverBootStrapper.Instance.DM.IsEverythingStopped());
                MldStartPage startPage = MldStart.find<MldStartPage>();
                // the head line follows once the device has changed
                MldStart.waitFor(() => (string)startPage.Invoke((Func<string>)(() =>
                    ((BrivoNor.MLD.UI.Controls.MldRightBaseControl)MldStart.control(startPage, "mldRightMeasuringPlateBalanceControl")).HeadlineText)) == "Demogerät 2" ? (object)true : null, "head line of the device panel", 60);
            }
            finally
            {
                // Restores the first device even when an assertion failed, then removes the extra
                // one: Delete followed by Save, the same pairing used for the test entity further
                // down.
                chooseDevice(first);
                second.Delete();
                second.Save();
            }
        }

        [Test]
        public void TheExportWritesTheCsvRowsAndAnMldFileThatTheImportReadsBack()
        {
            // the guest's Elasto jump, measured on the demo device
            BrivoNor.MLD.UI.Forms.Major.MldMajorForm major = MldMeasureTests.openGuest();
            BrivoNor.MLD.UI.Controls.Base.JumpControlBase control = MldMeasureTests.baseJump(major);
            BrivoNor.MLD.UI.Forms.Execution.TestExecutionForm measuring = MldMeasureTests.jump(control, ActionEntity.ELASTO_100, 75);
            MldMeasureTests.click(measuring, "closeUltraButton");
            // IsDisposed is polled, giving true once the measuring window is gone.
            MldStart.waitFor(() => measuring.IsDisposed ? (object)true : null, "measuring window closed", 30);
            // The test and its action are taken from the control before the major form that owns
            // it closes.
            TestExecutedEntity test = control.CurrentTestExecuted;
            // Single requires exactly one stored action for this test.
            ExecutedActionEntity action = MldMeasureTests.stored(control).Single();
            MldStart.closeWindow(major);
            PersonEntity person = test.PersonObj;
            // The two parameters, ordered by Number, are checked both in the CSV row and in the
            // imported values.
            List<ParameterEntity> parameters = ParameterDAC.Instance.FindAll().Where(x => x.Name == "Sprunghöhe" || x.Name == "Positive Leistung relativ").OrderBy(x => x.Number).ToList();

            // A fresh folder per run; the GUID in "N" format is 32 hex digits without dashes, so
            // no file of an earlier run is found.
            string folder = Path.Combine(Path.GetTempPath(), "mldexport-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MldStartPage startPage = MldStart.find<MldStartPage>();
            // Clicking the start page's export button must bring up a new form, which open
            // returns.
            Form export = open(() => ((Button)MldStart.control(startPage, "exportUltraButton")).PerformClick(), "export form");
            Assert.IsInstanceOf<TestExecutedExportForm>(export);
            // The grid control hosts one DataGridView; Single fails if there is none or more than
            // one.
            DataGridView tests = MldStart.control(export, "belmeVioUltraGrid").Controls.OfType<DataGridView>().Single();
            // Control.Invoke rethrows on the calling thread, so a failing assertion inside ui
            // fails the test.
            ui(() =>
            {
                // the header shows the form mapping's title and subtitle, not the base form's placeholders
                Assert.AreEqual("Tests exportieren", MldStart.control(export, "headerLabel").Text);
                Assert.AreEqual("Gewählte Tests als MLD-Datei oder CSV-Datei exportieren", MldStart.control(export, "subtitleLabel").Text);
                // the left grid shows the athlete's tests in columns (its layout's root band)
                Assert.That(tests.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible), Is.GreaterThan(0));
            });
            // the guest chosen from the person combo's list, his test ticked in the grid's check cell and added
            clickCell(open(() => ((Button)MldStart.control(export, "personIDIBOFCombo").Controls.Find("dropDownButton", true)[0]).PerformClick(), "person list")
                .Controls.Find("popupGridEx", true)[0].Controls.OfType<DataGridView>().Single(), v => v.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => "Gast".Equals(c.FormattedValue)));
            // Ticks the check cell of the row bound to the guest's test; Single fails if that row
            // is absent or listed twice.
            clickCell(tests, v => v.Rows.Cast<DataGridViewRow>().Single(r => ((TestExecutedEntity)r.DataBoundItem).TestExecutedID == test.TestExecutedID).Cells["ChoosenForImportExport"]);
            ui(() => ((Button)MldStart.control(export, "addUltraButton")).PerformClick());
            // After Add the right-hand grid holds exactly the one chosen test.
            ui(() => Assert.AreEqual(1, MldStart.control(export, "selectedTestExecutedBelmeVioUltraGrid").Controls.OfType<DataGridView>().Single().Rows.Count));
            // The folder is new, so after the CSV export it holds only the .csv file.
            string csv = runExport(export, "exportCSVButton", folder).Single(f => f.EndsWith(".csv"));
            // The name is mldexport_ followed by a day.month.year date and an hour_minute_second
            // time, then .csv.
            StringAssert.IsMatch(@"mldexport_\d\d\.\d\d\.\d{4}_\d\d_\d\d_\d\d\.csv$", csv);
            string[] lines = File.ReadAllLines(csv);
            StringAssert.StartsWith("Gast", lines[0]);
            Assert.AreEqual(test.TestSuiteObj.LocalizedName + ";", lines[2]);
            Assert.AreEqual(test.DateTime.ToString("dd.MM.yyyy HH:mm:ss") + ";", lines[3]);
            CollectionAssert.IsSubsetOf(parameters.Select(p => p.LocalizedName), lines[4].Split(';'));
            string[] row = lines[5].Split(';');
            Assert.AreEqual(action.ActionObj.LocalizedName, row[1]);
            // The row is expected to hold exactly 202 fields.
            Assert.AreEqual(202, row.Length);
            foreach (ParameterEntity parameter in parameters)
                Assert.AreEqual(action.GetParameterValue(parameter.Number).Value, decimal.Parse(row[2 + parameter.Number].Replace(',', '.'), CultureInfo.InvariantCulture), parameter.Name);

            // The folder now holds the .csv and the .mld file; Single picks the one .mld file.
            string mld = runExport(export, "exportButton", folder).Single(f => f.EndsWith(".mld"));
            // The MLD file's name ends in the counter _01.
            StringAssert.EndsWith("_01.mld", mld);
            // a folder that is gone when the file is written: the error is shown, and the wait dialog closes
            Exception refused = Assert.Throws<Exception>(() => runExport(export, "exportButton", folder + "-entfernt"));
            StringAssert.Contains("Fehler beim Schreiben", refused.Message);
            // After two seconds no visible PleaseWaitForm may remain.
            Thread.Sleep(2000);
            Assert.IsFalse(Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "PleaseWaitForm"));
            close(export, "cancelButton");

            // the test leaves the database, the import of the file brings it back with its action and values
            Guid testID = test.TestExecutedID;
            // RecursiveDelete, then Delete and Save, remove the test together with its dependent
            // rows.
            test.RecursiveDelete = true;
            test.Delete();
            test.Save();
            // The object cache is cleared so the finder reads the database rather than a cached
            // entity.
            DatabaseManager.Instance.ClearObjectCache();
            Assert.IsNull(TestExecutedDAC.Instance.FindByTestExecutedID(testID));

            Form import = open(() => ((Button)MldStart.control(startPage, "importUltraButton")).PerformClick(), "import form");
            Assert.IsInstanceOf<TestExecutedImportForm>(import);
            // the file as chosen in the file dialog
            import.Invoke((MethodInvoker)(() => ((ListBox)MldStart.control(import, "fileListBox")).Items.Add(mld)));
            // The nested BeginInvoke lets open's action return at once; the click runs in a later
            // message, and the modal message it shows is picked up as the new form.
            Form done = open(() => import.BeginInvoke((MethodInvoker)(() => ((Button)MldStart.control(import, "importButton")).PerformClick())), "import message");
            // The message counts one imported file.
            Assert.AreEqual("1 Datei(en) importiert.", messageText(done));
            close(done);
            // The import form either disposes or hides after the message; both count as closed.
            MldStart.waitFor(() => import.IsDisposed || !import.Visible ? (object)true : null, "import form closed", 30);

            DatabaseManager.Instance.ClearObjectCache();
            // The import keeps the TestExecutedID, so the same ID finds the test again.
            TestExecutedEntity imported = TestExecutedDAC.Instance.FindByTestExecutedID(testID);
            Assert.IsNotNull(imported);
            Assert.AreEqual(person.PersonID, imported.PersonID);
            Assert.AreEqual(test.DateTime, imported.DateTime);
            // Single requires the imported test to carry exactly one action.
            ExecutedActionEntity importedAction = imported.ExecutedActionLstObj.Single();
            Assert.AreEqual(ActionEntity.ELASTO_100, importedAction.ActionID);
            foreach (ParameterEntity parameter in parameters)
                Assert.AreEqual(action.GetParameterValue(parameter.Number), importedAction.GetParameterValue(parameter.Number), parameter.Name);
            // the imported test is listed among the guest's tests to export
            export = open(() => ((Button)MldStart.control(startPage, "exportUltraButton")).PerformClick(), "export form");
            tests = MldStart.control(export, "belmeVioUltraGrid").Controls.OfType<DataGridView>().Single();
            ui(() => Assert.IsTrue(tests.Rows.Cast<DataGridViewRow>().Any(r => ((TestExecutedEntity)r.DataBoundItem).TestExecutedID == testID)));
            // Closed through its cancel button.
            close(export, "cancelButton");
        }

        [Test]
        public void TheLicenceDialogRefusesAnInvalidNumberAndStoresNothing()
        {
            // The stored value is kept to prove afterwards that nothing was written.
            string before = MldLicence.Instance.LicenceSetting.SettingValue;
            LicenceViolationForm licence = null;
            // as the start page fetches it: from the form manager, which makes it a child of the main window
            Form shown = open(() =>
            {
                licence = (LicenceViolationForm)FormManager.Instance.GetForm(typeof(LicenceViolationForm));
                // ShowDialog is modal, so this action does not return while the dialog is open;
                // open still finds the form because the action runs through BeginInvoke.
                licence.ShowDialog(MldLicence.Instance.LicenceSetting);
            }, "licence dialog");
            shown.Invoke((MethodInvoker)delegate
            {
                // The text is set on the dialog's own thread.
                MldStart.control(shown, "licenceTextBox").Text = "ABCD-1234-EFGH-5678";
            });
            // The refusal must appear as a new form; were its text to start with "Fehler", open
            // would throw instead.
            Form refused = open(() => ((Button)MldStart.control(shown, "enterButton")).PerformClick(), "refusal");
            Assert.AreEqual("MessageBoxForm", refused.GetType().Name);
            close(refused);
            // After the refusal is closed, the licence dialog must still be visible.
            Assert.IsTrue(shown.Visible, "the dialog stays open for another number");
            close(shown);
            // Reset makes the licence state be taken anew before it is checked.
            MldLicence.Instance.Reset();
            Assert.IsFalse(MldLicence.Instance.IsValidMLDLicenceInstalled);
            GlobalSettingEntity stored = GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.LICENCE_SETTING_NAME);
            // A null value before and a missing setting afterwards both count as the empty string,
            // so they compare equal.
            Assert.AreEqual(before ?? "", stored == null ? "" : stored.SettingValue ?? "");
        }

        [Test]
        public void TheDialogsOfTheLoadedJumpEvaluationOpenModallyFromTheFormManager()
        {
            // fetched and shown as MldLoadedJumpControl does (the form manager makes them MDI children first)
            Dictionary<string, MethodInvoker> dialogs = new Dictionary<string, MethodInvoker>
            {
                { "TrainingsFocusForm", () => ((TrainingsFocusForm)FormManager.Instance.GetForm(typeof(TrainingsFocusForm))).ShowDialog((TrainingsFocusEntity)null) },
                { "ChooseReferenceTestForm", () => ((ChooseReferenceTestForm)FormManager.Instance.GetForm(typeof(ChooseReferenceTestForm))).ShowDialog(new List<PersonEntity>()) },
                { "JumpConfigurationForm", () => ((JumpConfigurationForm)FormManager.Instance.GetForm(typeof(JumpConfigurationForm))).ShowDialog(JumpConfigurationDAC.Instance.FindAll(), null) },
                { "MldWidgetDetailDialogeForm", () => ((MldWidgetDetailDialogeForm)FormManager.Instance.GetForm(typeof(MldWidgetDetailDialogeForm))).ShowDialog() },
            };
            // Failures are gathered so every dialog is tried.
            List<string> failures = new List<string>();
            foreach (KeyValuePair<string, MethodInvoker> dialog in dialogs)
            {
                try
                {
                    // open runs the modal ShowDialog through BeginInvoke, so the test thread is
                    // not blocked while the dialog is up.
                    Form shown = open(dialog.Value, dialog.Key);
                    Assert.AreEqual(dialog.Key, shown.GetType().Name);
                    // Modal is true only while the form runs inside ShowDialog.
                    Assert.IsTrue(shown.Modal);
                    close(shown);
                }
                catch (Exception ex)
                {
                    failures.Add(dialog.Key + ": " + ex.Message);
                }
            }
            // Lists every failing dialog, one per line.
            Assert.IsEmpty(failures, string.Join("\n", failures.ToArray()));
        }

        [Test]
        public void AGroupTickedForAUserStaysTickedAfterSaving()
        {
            List<UltraTreeNode> nodes = null;
            ui(() => nodes = actionNodes(MldStart.MainForm.MenuUltraTree.Nodes.Cast<UltraTreeNode>()).ToList());
            // The users screen is opened through its menu node, found by its title with Single.
            Form screen = open(() => click(nodes.Single(n => ((CfgMenuNodeEntity)n.Tag).Title == "Benutzer")), "Benutzer");
            try
            {
                // the first user is the one logged in (admin): the rights check reads his groups while saving
                CheckedListBox groups = MldStart.control(screen, "coreCfgUserGroupDataBoundCheckedListBox").Controls.OfType<CheckedListBox>().Single();
                // IndexOf gives -1 if no item reads "Trainer", and SetItemChecked then throws, so
                // a missing group fails here.
                ui(() => groups.SetItemChecked(groups.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Trainer"), true));
                ui(() => ((Button)MldStart.control(screen, "saveButton")).PerformClick());
                // After saving, exactly "Administratoren" and "Trainer" are ticked, in any order.
                ui(() => CollectionAssert.AreEquivalent(new[] { "Administratoren", "Trainer" }, groups.CheckedItems.Cast<object>().Select(o => o.ToString())));
                // The database holds two group rows for the user "admin".
                Assert.AreEqual(2, CfgUserGroupDAC.Instance.FindAll().Count(g => g.CfgUserObj.UserName == "admin"));
            }
            finally
            {
                // Closes the screen even if an assertion failed; a question on closing is answered
                // with No.
                close(screen);
            }
        }

        [Test]
        public void TheEntityRightsOfTheAdministratorsListEachEntityOnce()
        {
            // clickTreeEntry opens the menu entry and returns its form, used here as a
            // CfgGroupForm.
            var screen = (BrivoNor.BelmeVioCore.UI.Forms.Rights.CfgGroupForm)MldMdiTests.clickTreeEntry("Gruppen und Rechte");
            try
            {
                TabPage page = screen.ultraTabPageControl5;
                // The tab's header rectangle is read on the tab control's thread, and the click
                // goes to its centre.
                Rectangle tab = (Rectangle)page.Invoke((Func<Rectangle>)(() => ((TabControl)page.Parent).GetTabRect(((TabControl)page.Parent).TabPages.IndexOf(page))));
                ScreenClick.At(page.Parent, new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2));
                DataGridView view = screen.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.Controls.OfType<DataGridView>().Single();
                // The titles of all rows are read on the grid's thread in one Invoke.
                string[] names = (string[])view.Invoke((Func<string[]>)(() => view.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CfgTableDefinitionObj.Title"].FormattedValue)).ToArray()));
                // the Trainingstimer's tables that 074 and the MLD's seed both named
                CollectionAssert.IsSubsetOf(new[] { "AgeGroup", "Category", "ExerciseParameter", "MotorActivity", "TestExecuted" }, names);
                // No entity title may appear twice.
                CollectionAssert.AllItemsAreUnique(names);
            }
            finally
            {
                close(screen);
            }
        }

        [Test]
        public void EntitiesMadeForAGroupWithoutEntityRightsAreShownByTheirTitles()
        {
            // the athletes' group (no entity rights) chosen before the tab is first opened, then "Entities erstellen"
            var screen = (BrivoNor.BelmeVioCore.UI.Forms.Rights.CfgGroupForm)MldMdiTests.clickTreeEntry("Gruppen und Rechte");
            try
            {
                // The groups grid hosts one DataGridView.
                DataGridView groups = MldStart.control(screen, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                Rectangle row = (Rectangle)groups.Invoke((Func<Rectangle>)(() =>
                {
                    // Single requires exactly one group named "Athlet".
                    DataGridViewCell cell = groups.Rows.Cast<DataGridViewRow>().Single(r => ((CfgGroupEntity)r.DataBoundItem).Name == "Athlet").Cells["Name"];
                    return groups.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                }));
                // A real click into the centre of the group's Name cell selects it before the tab
                // is opened.
                ScreenClick.At(groups, new Point(row.X + row.Width / 2, row.Y + row.Height / 2));
                TabPage page = screen.ultraTabPageControl5;
                Rectangle tab = (Rectangle)page.Invoke((Func<Rectangle>)(() => ((TabControl)page.Parent).GetTabRect(((TabControl)page.Parent).TabPages.IndexOf(page))));
                ScreenClick.At(page.Parent, new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2));
                // The tool strip button's bounds are read on the form's thread and clicked at
                // their centre.
                Rectangle button = (Rectangle)screen.Invoke((Func<Rectangle>)(() => screen.updateEntitiesToolStripButton.Bounds));
                ScreenClick.At(screen.entityToolStrip, new Point(button.X + button.Width / 2, button.Y + button.Height / 2));
                DataGridView view = screen.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.Controls.OfType<DataGridView>().Single();
                // The poll returns null while the grid is empty, so it waits up to 30 seconds for
                // the made entities to appear.
                string[] names = MldStart.waitFor(() => (string[])view.Invoke((Func<string[]>)(() => view.Rows.Count == 0 ? null
                    : view.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CfgTableDefinitionObj.Title"].FormattedValue)).ToArray())), "the entities made", 30);
                // The group's new entities include at least these two titles.
                CollectionAssert.IsSubsetOf(new[] { "AgeGroup", "Category" }, names);
            }
            finally
            {
                close(screen);
            }
        }

        [Test]
        public void ABandOfAGridFormatIsEditedInItsFormAndTheListShowsTheNewName()
        {
            Form screen = MldMdiTests.clickTreeEntry("Grid-Formate");
            try
            {
                // The bands' edit control of the grid format screen, found by name.
                BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl bands = (BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl)MldStart.control(screen, "gFBandBelmeVioEditBasicDataControl");
                DataGridView view = bands.belmeVioUltraGrid.Controls.OfType<DataGridView>().Single();
                // Reads the first row's name on the grid's thread; called once before and twice
                // after the edit.
                Func<string> firstName = () => (string)view.Invoke((Func<string>)(() => Convert.ToString(view.Rows[0].Cells["Name"].FormattedValue)));
                string before = firstName();
                // A snapshot of the open forms, so the band form is found as the first new visible
                // one.
                List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                ScreenClick.At(bands.EditButton);
                Form edit = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !open.Contains(f) && f.Visible), "band form", 30);
                // If another form appeared, its text becomes the failure message.
                Assert.AreEqual("GFBandForm", edit.GetType().Name, messageText(edit));
                try
                {
                    // wholly on the screen with its name field and its save button inside it
                    edit.Invoke((MethodInvoker)(() => Assert.IsTrue(Screen.PrimaryScreen.Bounds.Contains(edit.Bounds), edit.Bounds.ToString())));
                    MldStart.assertInside(edit, "nameTextBox");
                    MldStart.assertInside(edit, "saveButton");
                    // Click into the name, End, then typing "2" appends it, so a band named "Band"
                    // becomes "Band2".
                    ScreenClick.At(MldStart.control(edit, "nameTextBox"));
                    ScreenClick.Key(edit, "End");
                    ScreenClick.Type(edit, "2");
                    ScreenClick.At(MldStart.control(edit, "saveButton"));
                    // Saving closes the band form; disposed or hidden both count.
                    MldStart.waitFor(() => edit.IsDisposed || !edit.Visible ? (object)true : null, "band form closed", 30);
                }
                finally
                {
                    // Closed here only if saving left it open.
                    if (!edit.IsDisposed && edit.Visible) close(edit);
                }
                // The list shows the saved name with the appended "2".
                Assert.AreEqual(before + "2", firstName());
                // the change undone on the screen
                ScreenClick.At(MldStart.control(screen, "undoButton"));
                Assert.AreEqual(before, firstName());
            }
            finally
            {
                // Closes the screen even when an assertion failed.
                close(screen);
            }
        }

        // ---------------------------------------------------------------------------------

        private static IEnumerable<UltraTreeNode> actionNodes(IEnumerable<UltraTreeNode> nodes)
        {
            // Depth first, a node before its children; nodes without an action are skipped, but
            // their children are still searched.
            foreach (UltraTreeNode node in nodes)
            {
                CfgMenuNodeEntity entry = node.Tag as CfgMenuNodeEntity;
                if (entry != null && entry.CfgMenuActionObj != null)
                {
                    yield return node;
                }
                // Recursion yields every descendant of any depth.
                foreach (UltraTreeNode child in actionNodes(node.Nodes.Cast<UltraTreeNode>()))
                {
                    yield return child;
                }
            }
        }

        /// <summary>A left click on the node of the menu tree (the tree opens with one click).</summary>
        private static void click(UltraTreeNode node)
        {
            // The tree's view nodes carry the UltraTreeNode in their Tag; viewNode finds the view
            // node, and the protected OnNodeMouseClick is raised as a left single click at 5,5.
            TreeView tree = MldStart.MainForm.MenuUltraTree;
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(viewNode(tree.Nodes, node), MouseButtons.Left, 1, 5, 5) });
        }

        /// <summary>
        /// Depth-first search for the view node whose Tag is this very UltraTreeNode; returns null
        /// if none is found.
        /// </summary>
        private static TreeNode viewNode(TreeNodeCollection nodes, UltraTreeNode node)
        {
            foreach (TreeNode n in nodes)
            {
                TreeNode found = n.Tag == node ? n : viewNode(n.Nodes, node);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The fitness section of "Entwicklung" takes its load levels before its jump types (its change handler read the missing jump type).</summary>
        [Test]
        public void TheFitnessSectionTakesLoadLevelsBeforeJumpTypes()
        {
            // Setting LoadLevels on a new expander must not throw; the using block disposes it.
            ui(() => { using (var section = new FitnessExpander()) section.LoadLevels = TestSuiteEntity.LoadedJumpElastoStatoActionPairListLoad; });
        }

        /// <summary>A jump of the given value at the given second of a test without a reference jump.</summary>
        private static ExecutedActionEntity seriesJump(ParameterEntity parameter, decimal value, double second)
        {
            // A fresh TestExecutedEntity carries no reference jump; the jump is marked valid at
            // the given second.
            var jump = new ExecutedActionEntity { TestExecutedObj = new TestExecutedEntity(), JumpedTimeSec = second, IsSelectedAsValid = true };
            // The value comes first and the parameter's Number second.
            jump.SetParameterValue(value, parameter.Number);
            return jump;
        }

        /// <summary>
        /// The bars of a series jump test (the series suite has no actions in a new database, so its
        /// controller is fed with jumps directly): the steps on one registered graph, then its curves.
        /// </summary>
        private static string seriesBars(bool byJumpNumber, bool scaleByReference, Action<MldSeriesJumpBarGraphController, ParameterEntity> steps)
        {
            // Filled inside ui and returned afterwards.
            string shown = null;
            ui(() =>
            {
                // Every graph is built for the "Sprunghöhe" parameter.
                ParameterEntity parameter = ParameterDAC.Instance.FindAll().First(x => x.Name == "Sprunghöhe");
                using (var graph = new MldJumpBarControl { Size = new Size(400, 300) })
                {
                    graph.Parameters = new List<ParameterEntity> { parameter };
                    graph.JumpNumberChecked = byJumpNumber;
                    graph.ScaleByReferenceChecked = scaleByReference;
                    // A controller built with null; the graph is registered before any jump is
                    // added.
                    var controller = new MldSeriesJumpBarGraphController(null);
                    controller.RegisterGraph(graph);
                    steps(controller, parameter);
                    // Describes each curve as its type name and point count, joined by spaces;
                    // built before the using block disposes the graph.
                    shown = string.Join(" ", graph.MldGraphControl.GraphPane.CurveList.Select(c => c.GetType().Name + ":" + c.Points.Count));
                }
            });
            return shown;
        }

        /// <summary>
        /// Series jump bars: with "an Referenz skalieren" ticked a test without a reference jump still
        /// gets its bars (it threw); the reference over time is one line (it was in the list twice); a
        /// jump after the reference keeps the reference's bars (the redraw dropped them).
        /// </summary>
        [Test]
        public void SeriesJumpBarsShowJumpsAndReference()
        {
            // Two jumps by jump number with scaling to the reference give one bar curve of 2
            // points.
            Assert.AreEqual("MultiColoredBarItem:2", seriesBars(true, true, (c, p) => { c.AddBarGraph(seriesJump(p, 40, 1)); c.AddBarGraph(seriesJump(p, 42, 2)); }));
            // A reference jump over time gives one line with a single point.
            Assert.AreEqual("LineItem:1", seriesBars(false, false, (c, p) => c.AddReferenceBarGraph(seriesJump(p, 50, 1))));
            // A reference followed by a jump gives two bar curves of one point each.
            Assert.AreEqual("MultiColoredBarItem:1 MultiColoredBarItem:1", seriesBars(true, false, (c, p) => { c.AddReferenceBarGraph(seriesJump(p, 50, 1)); c.AddBarGraph(seriesJump(p, 40, 1)); }));
        }

        /// <summary>Past its 100 points a bar list keeps one color per point, the newest point's its own (the colors kept growing).</summary>
        [Test]
        public void SeriesJumpBarColorsRollWithTheirPoints()
        {
            // Rolling capacity of 100 points.
            var list = new MultiColoredRollingPointPairList(100);
            for (int i = 0; i < 100; i++) list.Add(Color.DarkBlue, i, 1);
            // The 101st point rolls over, and the counts of points and colors must stay equal.
            list.Add(Color.DodgerBlue, 100, 1);
            Assert.AreEqual(list.Count, list.Colors.Count);
            // The newest point keeps its own color.
            Assert.AreEqual(Color.DodgerBlue, list.Colors[list.Count - 1]);
        }

        private static void ui(MethodInvoker action)
        {
            // Invoke blocks until the action has run on the main window's thread and rethrows its
            // exception.
            MldStart.MainForm.Invoke(action);
        }

        /// <summary>
        /// ExceptionForm always counts; a MessageBoxForm counts if its text starts with "Fehler" or
        /// its title contains "fehler".
        /// </summary>
        private static bool isError(Form f)
        {
            // the menu's own error message ("Fehler ..."), the global handler's ("Applikationsfehler") or the exception form
            return f.GetType().Name == "ExceptionForm" || (f.GetType().Name == "MessageBoxForm" && (messageText(f).StartsWith("Fehler") || f.Text.Contains("fehler")));
        }

        /// <summary>
        /// Runs the action on the window thread (a modal dialog it opens does not block) and
        /// returns the form that it opened; an error window instead fails with its text.
        /// </summary>
        private static Form open(MethodInvoker action, string what)
        {
            // The forms open before the action, so only a new form is returned.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            // BeginInvoke does not wait, so a modal dialog opened by the action cannot block the
            // test thread.
            MldStart.MainForm.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // Written on the window thread and read by the poll on the test thread.
                    error = ex;
                }
            });
            // Polls for up to 60 seconds for the error or a new visible form other than the
            // PleaseWaitForm.
            object found = MldStart.waitFor(() =>
            {
                if (error != null) return (object)error;
                return Application.OpenForms.Cast<Form>().FirstOrDefault(x => !before.Contains(x) && x.Visible && x.GetType().Name != "PleaseWaitForm");
            }, what, 60);
            if (error != null)
            {
                // The original exception is kept as the inner exception.
                throw new Exception(what + " did not open: " + error, error);
            }
            Form opened = (Form)found;
            // an error shown while the screen loads
            Thread.Sleep(1000);
            // After a second, an error window opened since the snapshot takes precedence over the
            // form found first.
            opened = Application.OpenForms.Cast<Form>().Where(x => !before.Contains(x) && x.Visible).FirstOrDefault(isError) ?? opened;
            if (isError(opened))
            {
                // The error's text is read before the window is closed.
                string text = messageText(opened);
                close(opened);
                throw new Exception(what + " showed an error: " + text);
            }
            return opened;
        }

        /// <summary>
        /// Closes a form on its thread once it has been visible a second (a modal one ends with
        /// Cancel) and answers "No" to a question it asks on closing.
        /// </summary>
        /// <summary>Closes the window (through its button of that name, which must lie inside it) and answers its questions with No.</summary>
        private static void close(Form form, string button = null)
        {
            // assertInside checks that the named button lies inside the form.
            if (button != null) MldStart.assertInside(form, button);
            // BeginInvoke, because the click or closing may raise a modal question that would
            // block an Invoke.
            form.BeginInvoke((MethodInvoker)delegate
            {
                // For a modal form, setting DialogResult ends its ShowDialog.
                if (button != null) ((Button)MldStart.control(form, button)).PerformClick();
                else if (form.Modal) form.DialogResult = DialogResult.Cancel;
                else form.Close();
            });
            MldStart.waitFor(() =>
            {
                // On each poll, every other open MessageBoxForm is answered with No; ToList copies
                // the list, since OpenForms changes as boxes close.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    box.BeginInvoke((MethodInvoker)(() => box.DialogResult = DialogResult.No));
                }
                // Done once the form is disposed or hidden, for up to 30 seconds.
                return form.IsDisposed || !form.Visible ? (object)true : null;
            }, "closing " + form.GetType().Name + " '" + form.Text + "'", 30);
        }

        /// <summary>A click of the mouse into the cell of the view.</summary>
        private static void clickCell(DataGridView view, Func<DataGridView, DataGridViewCell> which)
        {
            ui(() =>
            {
                // The chooser runs on the window thread, where the rows may be read.
                DataGridViewCell cell = which(view);
                Rectangle place = view.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                // The event's point is the centre of the cell's visible rectangle.
                MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, place.X + place.Width / 2, place.Y + place.Height / 2, 0);
                // Down, up and click are raised in that order, each found as the overload taking
                // MouseEventArgs.
                foreach (string e in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(e, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(view, new object[] { at });
            });
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in a field).</summary>
        private static string messageText(Form box)
        {
            // Any other form gives its title, followed by the text of a stacktraceTextBox if it
            // has one.
            if (box.GetType().Name != "MessageBoxForm")
            {
                Control[] trace = box.Controls.Find("stacktraceTextBox", true);
                // The trace text is read on the form's own thread.
                return box.Text + (trace.Length > 0 ? " " + (string)box.Invoke((Func<string>)(() => trace[0].Text)) : "");
            }
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Without the field, the box's title is used.
            return field != null ? (string)field.GetValue(box) : box.Text;
        }

        /// <summary>
        /// Clicks the export button, picks the folder in the folder dialog, answers the message at
        /// the end and returns the files then in the folder.
        /// </summary>
        private static string[] runExport(Form export, string button, string folder)
        {
            // The nested BeginInvoke lets the action return while the click's modal folder dialog
            // stays open.
            Form dialog = open(() => export.BeginInvoke((MethodInvoker)(() => ((Button)MldStart.control(export, button)).PerformClick())), "folder dialog");
            // A message box here means the export answered before any folder was asked; its text
            // becomes the failure message.
            Assert.AreNotEqual("MessageBoxForm", dialog.GetType().Name, messageText(dialog));
            // The export form's private folderBrowserDialog field is read so its SelectedPath can
            // be set.
            FolderBrowserDialog folderDialog = (FolderBrowserDialog)typeof(TestExecutedExportForm).GetField("folderBrowserDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(export);
            Thread.Sleep(1000);
            // The path is set and the dialog closed with OK on its own thread; the export then
            // writes and shows its message.
            Form done = open(() => dialog.BeginInvoke((MethodInvoker)delegate
            {
                folderDialog.SelectedPath = folder;
                dialog.DialogResult = DialogResult.OK;
            }), "export message");
            // The closing message must be a message box.
            Assert.AreEqual("MessageBoxForm", done.GetType().Name);
            close(done);
            // Returns every file in the folder, including those of earlier exports.
            return Directory.GetFiles(folder);
        }

        private static void chooseDevice(DeviceEntity device)
        {
            // The device panel on the start page takes the click.
            MldStartPage startPage = MldStart.find<MldStartPage>();
            // Found by name on the start page.
            Control panel = MldStart.control(startPage, "mldRightMeasuringPlateBalanceControl");
            // a click into the head line of the device panel
            Form choose = open(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }), "device choice");
            // The click must open the device choice dialog.
            Assert.IsInstanceOf<ChooseDeviceForm>(choose);
            Thread.Sleep(1000);
            choose.Invoke((MethodInvoker)delegate
            {
                ListBox devices = (ListBox)MldStart.control(choose, "deviceListBox");
                // Single requires the device to be listed exactly once.
                devices.SelectedItem = devices.Items.Cast<DeviceEntity>().Single(d => d.DeviceID == device.DeviceID);
                ((Button)MldStart.control(choose, "okButton")).PerformClick();
            });
            // Done once the bootstrapper holds the chosen device and no PleaseWaitForm is open,
            // for up to 60 seconds.
            MldStart.waitFor(() => DriverBootStrapper.Instance.DeviceEntity != null && DriverBootStrapper.Instance.DeviceEntity.DeviceID == device.DeviceID
                && !Application.OpenForms.Cast<Form>().Any(f => f is PleaseWaitForm) ? (object)true : null, "device " + device.Name, 60);
        }
    }
}
