/*
 * UI tests that drive the running MLD main window with real clicks and keystrokes: MldStart starts
 * the program once, MldMdiTests.clickTreeEntry opens or brings back a screen from the tree, and
 * settle and waitFor poll until the screen catches up. Controls are read through Invoke on their
 * own UI thread, and private fields of the forms are reached by reflection. Names get
 * DateTime.Now.Ticks appended so repeated runs never collide with stored users or groups. Each
 * test closes the screens it opened in a finally block, undoing unsaved changes so the next test
 * starts clean.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.UI.Forms.Rights;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// Screens brought back from their tree entries while another screen is maximized in front
    /// of them: they are activated as the one in front.
    /// </summary>
    [TestFixture]
    public class MldAdminScreenTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            // Started once for all tests, which share one running program and its open screens.
            MldStart.EnsureStarted();
        }

        [Test]
        public void AnOpenUsersScreenBroughtBackFromTheTreeListsEachGroupMadeMeanwhile()
        {
            // groups stays null until the loop opens it, so the finally can tell whether there is
            // a screen to close.
            Form users = MldMdiTests.clickTreeEntry("Benutzer"), groups = null;
            try
            {
                // The checked list box sits inside the named control, which holds exactly one of
                // them.
                CheckedListBox list = MldStart.control(users, "coreCfgUserGroupDataBoundCheckedListBox").Controls.OfType<CheckedListBox>().Single();
                // the second time too (Mono raised no Activated for a screen it had not deactivated)
                foreach (string name in new[] { "Gruppe A" + DateTime.Now.Ticks, "Gruppe B" + DateTime.Now.Ticks })
                {
                    groups = MldMdiTests.clickTreeEntry("Gruppen und Rechte");
                    MldStart.settle("Gruppen und Rechte");
                    ScreenClick.At(button(groups, "newButton"));
                    // nameTextBox is a private instance field of CfgGroupForm, so it is read by
                    // reflection to get a control to click.
                    ScreenClick.At((Control)typeof(CfgGroupForm).GetField("nameTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(groups));
                    ScreenClick.Type(groups, name);
                    ScreenClick.At(button(groups, "saveButton"));
                    // waitFor polls until the lambda returns something other than null, here until
                    // the save button is disabled, which marks the save as done. The limit given
                    // is 30.
                    MldStart.waitFor(() => (bool)groups.Invoke((Func<bool>)(() => !button(groups, "saveButton").Enabled)) ? (object)true : null, "the group saved", 30);
                    // AssertSame proves the tree brought back the screen already open, not a new
                    // one.
                    Assert.AreSame(users, MldMdiTests.clickTreeEntry("Benutzer"));
                    // The list is polled until the group saved on the other screen appears in it.
                    MldStart.waitFor(() => (bool)list.Invoke((Func<bool>)(() => list.Items.Cast<object>().Any(o => o.ToString() == name))) ? (object)true : null, name + " in 'Gruppe für Berechtigung'", 30);
                }
                // brought back maximized, and maximized again by its own button once restored
                MldStart.settle("Benutzer");
                MldMdiTests.assertMaximized(users);
                MldMdiTests.clickRestore(users);
                // Restored first, then maximized through its own title button, and then waited on
                // until the window state reports Maximized.
                MldMdiTests.clickTitleButton(users, "MaximizeButton");
                MldStart.waitFor(() => (bool)users.Invoke((Func<bool>)(() => users.WindowState == FormWindowState.Maximized)) ? (object)true : null, "Benutzer maximized by its button", 30);
                MldMdiTests.assertMaximized(users);
            }
            finally
            {
                // Closed only if it was opened and is not already disposed.
                if (groups != null && !groups.IsDisposed) MldStart.closeWindow(groups);
                MldStart.closeWindow(users);
            }
        }

        [Test]
        public void TheStartPageBroughtBackFromTheTreeBehindAMaximizedScreenFillsTheMdiArea()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer");
            try
            {
                MldMdiTests.assertMaximized(users);
                // The second argument is passed along with the tree entry's label for the start
                // page; what it selects is up to clickTreeEntry.
                Form start = MldMdiTests.clickTreeEntry("Startseite", "MldStartPage");
                // Mono brought it to the front without activating it: it came back restored, its buttons doing nothing
                MldStart.waitFor(() => MldStart.MainForm.Invoke((Func<Form>)(() => MldStart.MainForm.ActiveMdiChild)) == start ? (object)true : null, "the start page active", 30);
                MldStart.settle("the start page");
                MldMdiTests.assertMaximized(start);
            }
            finally
            {
                MldStart.closeWindow(users);
            }
        }

        [Test]
        public void UndoingTheEntitiesMadeForAGroupLeavesNoErrorOnTheNextGroup()
        {
            // Cast so the form's public controls, such as the entity popup grid and the tab page
            // below, can be reached directly.
            var screen = (CfgGroupForm)MldMdiTests.clickTreeEntry("Gruppen und Rechte");
            try
            {
                MldStart.settle("Gruppen und Rechte");
                DataGridView groups = MldStart.control(screen, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                DataGridView entities = screen.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid.Controls.OfType<DataGridView>().Single();
                TabPage page = screen.ultraTabPageControl5;
                // The tab's rectangle is read on the UI thread, and its centre is clicked to
                // select the entity tab.
                Rectangle tab = (Rectangle)page.Invoke((Func<Rectangle>)(() => ((TabControl)page.Parent).GetTabRect(((TabControl)page.Parent).TabPages.IndexOf(page))));
                ScreenClick.At(page.Parent, new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2));
                // a group saved without its first entity right
                ScreenClick.At(button(screen, "newButton"));
                ScreenClick.At((Control)typeof(CfgGroupForm).GetField("nameTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen));
                ScreenClick.Type(screen, "Gruppe E" + DateTime.Now.Ticks);
                // The first entity row is selected and deleted before saving, so the group is
                // saved without it.
                clickRow(entities, 0);
                ScreenClick.At(screen.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.DeleteButton);
                ScreenClick.At(button(screen, "saveButton"));
                MldStart.waitFor(() => (bool)screen.Invoke((Func<bool>)(() => !button(screen, "saveButton").Enabled)) ? (object)true : null, "the group saved", 30);
                // "Entities erstellen" adds it again at the end, its row chosen, "Rückgängig", another group
                Rectangle made = (Rectangle)screen.Invoke((Func<Rectangle>)(() => screen.updateEntitiesToolStripButton.Bounds));
                ScreenClick.At(screen.entityToolStrip, new Point(made.X + made.Width / 2, made.Y + made.Height / 2));
                clickRow(entities, 0);
                // ctrl+End moves to the last row, where the recreated entity ends up.
                ScreenClick.Key(entities, "ctrl+End");
                ScreenClick.At(button(screen, "undoButton"));
                MldStart.settle("Rückgängig");
                foreach (string name in new[] { "Administratoren", "Athlet" })
                {
                    // The row index is found through the group entity bound to each row, then that
                    // row is clicked.
                    clickRow(groups, (int)groups.Invoke((Func<int>)(() => groups.Rows.Cast<DataGridViewRow>().Single(r => ((CfgGroupEntity)r.DataBoundItem).Name == name).Index)));
                    MldStart.settle(name);
                    // isError matches both the general exception form and a message box titled
                    // with the application error caption.
                    Assert.IsFalse(Application.OpenForms.Cast<Form>().Any(isError), "Applikationsfehler on " + name);
                }
            }
            finally
            {
                MldStart.waitFor(() =>
                {
                    // Each error form is closed with BeginInvoke on its own thread, and the wait
                    // ends once none are open.
                    foreach (Form error in Application.OpenForms.Cast<Form>().Where(isError).ToList())
                        error.BeginInvoke((MethodInvoker)error.Close);
                    return Application.OpenForms.Cast<Form>().Any(isError) ? null : (object)true;
                }, "the error boxes closed", 30);
                MldStart.closeWindow(screen);
            }
        }

        [Test]
        public void ANewUserWhoseFirstSaveWasRefusedLogsInWithHisPasswordAfterTheSecond()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer");
            try
            {
                // refused: "Benutzername" empty
                newUser(users, "");
                ScreenClick.At(button(users, "saveButton"));
                // waitFor returns the value the lambda found, here the first visible message box.
                Form refusal = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), "the refusal", 30);
                MldStart.settle("the refusal");
                ScreenClick.Key(refusal, "Return");
                // its record is logged with the password hashed, not as typed
                var logged = LogExceptionDAC.Instance.FindAll().Where(l => l.StackTrace.Contains("CfgUserEntity [")).ToList();
                Assert.IsTrue(logged.Any(), "logged");
                Assert.IsFalse(logged.Any(l => l.StackTrace.Contains("geheim7")), "in clear");
                string name = "Benutzer P" + DateTime.Now.Ticks;
                typeInto(users, "userNameTextBox", name);
                save(users);
                // the login after a restart reads the user anew and checks the password typed
                CfgUserDAC.Instance.ReloadCachedObjects = true;
                var stored = CfgUserDAC.Instance.FindByUserName(GlobalDBEnvironment.Instance.Database, name);
                CfgUserDAC.Instance.ReloadCachedObjects = false;
                Assert.IsTrue(stored.Single().CheckPassword("geheim7"));
            }
            finally
            {
                closeUsers(users);
            }
        }

        [Test]
        public void ANewUserWithoutPrimaryGroupIsRefusedAndOnceOneIsChosenSavedAndLogsIn()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer");
            try
            {
                // refused: "Primäre Gruppe" empty (it was saved with an empty group, and its login failed)
                string name = "Benutzer K" + DateTime.Now.Ticks;
                // An empty group makes newUser skip choosing one, so "Primäre Gruppe" stays empty.
                newUser(users, name, "");
                ScreenClick.At(button(users, "saveButton"));
                Form refusal = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), "the refusal", 30);
                MldStart.settle("the refusal");
                ScreenClick.Key(refusal, "Return");
                CfgUserDAC.Instance.ReloadCachedObjects = true;
                // ReloadCachedObjects stays on until the finally, so both lookups here read from
                // the database.
                Assert.IsEmpty(CfgUserDAC.Instance.FindByUserName(GlobalDBEnvironment.Instance.Database, name), "stored");
                chooseGroup(users, "Cheftrainer");
                save(users);
                // the login after a restart reads the user anew, checks the password and starts with his group
                var stored = CfgUserDAC.Instance.FindByUserName(GlobalDBEnvironment.Instance.Database, name).Single();
                Assert.IsTrue(stored.CheckPassword("geheim7"));
                Assert.AreEqual("Cheftrainer", stored.CfgGroupObj.Name);
            }
            finally
            {
                // Reset in the finally, so an early failure does not leave the DAC reloading on
                // every call.
                CfgUserDAC.Instance.ReloadCachedObjects = false;
                closeUsers(users);
            }
        }

        [Test]
        public void TheUsersScreenBroughtBackFromTheTreeKeepsItsRowUnchangedAndOnceItsUserWentWithHisGroupShowsAUserLeft()
        {
            Form users = null, groups = MldMdiTests.clickTreeEntry("Gruppen und Rechte");
            try
            {
                // Both names get the same kind of ticks suffix, so the group and the user are new
                // on every run.
                string group = "Gruppe G" + DateTime.Now.Ticks, name = "Benutzer T" + DateTime.Now.Ticks;
                MldStart.settle("Gruppen und Rechte");
                ScreenClick.At(button(groups, "newButton"));
                ScreenClick.At((Control)typeof(CfgGroupForm).GetField("nameTextBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(groups));
                ScreenClick.Type(groups, group);
                save(groups);
                users = MldMdiTests.clickTreeEntry("Benutzer");
                newUser(users, name, group);
                save(users);
                Assert.AreSame(groups, MldMdiTests.clickTreeEntry("Gruppen und Rechte"));
                MldStart.settle("Gruppen und Rechte");
                Assert.AreSame(users, MldMdiTests.clickTreeEntry("Benutzer"));
                MldStart.settle("Benutzer");
                Assert.AreEqual(name, (string)users.Invoke((Func<string>)(() => MldStart.control(users, "userNameTextBox").Text)));
                // A disabled save button means the screen has no pending change after being
                // brought back.
                Assert.IsFalse((bool)users.Invoke((Func<bool>)(() => button(users, "saveButton").Enabled)), "a change marked");
                // his group deleted "mit all seinen verknüpften Daten" while his row is current (the list read anew is shorter)
                MldMdiTests.clickTreeEntry("Gruppen und Rechte");
                MldStart.settle("Gruppen und Rechte");
                DataGridView rows = MldStart.control(groups, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                clickRow(rows, (int)rows.Invoke((Func<int>)(() => rows.Rows.Cast<DataGridViewRow>().Single(r => ((CfgGroupEntity)r.DataBoundItem).Name == group).Index)));
                ScreenClick.At(button(groups, "deleteButton"));
                ScreenClick.At(button(groups, "saveButton"));
                Form question = MldStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.Text == "Achtung!!"), "Achtung!!", 30);
                MldStart.settle("Achtung!!");
                // The dialog's buttons are ordered by their left edge, and the first one is
                // clicked.
                ScreenClick.At(question.Controls.OfType<Button>().OrderBy(b => b.Left).First()); // Ja
                MldStart.waitFor(() => (bool)groups.Invoke((Func<bool>)(() => !button(groups, "saveButton").Enabled)) ? (object)true : null, "the group deleted", 30);
                Assert.AreSame(users, MldMdiTests.clickTreeEntry("Benutzer"));
                MldStart.settle("Benutzer");
                // After the group and its linked data are deleted, no error form and no window
                // titled "Fehler" may be open.
                Assert.IsFalse(Application.OpenForms.Cast<Form>().Any(f => isError(f) || f.Text == "Fehler"), "an error box");
                DataGridView shown = MldStart.control(users, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                // The last row is read on the grid's thread, since the list read anew is shorter
                // than before.
                int last = (int)shown.Invoke((Func<int>)(() => shown.Rows.Count - 1));
                clickRow(shown, last);
                MldStart.settle("a user left");
                // The user name shown in the edit box must match the user bound to the clicked
                // row.
                Assert.AreEqual(shown.Invoke((Func<object>)(() => ((CfgUserEntity)shown.Rows[last].DataBoundItem).UserName)), (string)users.Invoke((Func<string>)(() => MldStart.control(users, "userNameTextBox").Text)));
            }
            finally
            {
                if (groups != null && !groups.IsDisposed) MldStart.closeWindow(groups);
                if (users != null) closeUsers(users);
            }
        }

        [Test]
        public void UndoingAChangeOfAUserMadeInTheSessionShowsHisGroupTicksAsBefore()
        {
            Form users = MldMdiTests.clickTreeEntry("Benutzer");
            try
            {
                CheckedListBox list = MldStart.control(users, "coreCfgUserGroupDataBoundCheckedListBox").Controls.OfType<CheckedListBox>().Single();
                newUser(users, "Benutzer R" + DateTime.Now.Ticks);
                // The index of the "Athlet" entry is looked up by its text, and its item rectangle
                // is taken from the list.
                Rectangle athlete = (Rectangle)list.Invoke((Func<Rectangle>)(() => list.GetItemRectangle(list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Athlet"))));
                // x + 7 lands in the tick box at the item's left edge rather than on its text.
                ScreenClick.At(list, new Point(athlete.X + 7, athlete.Y + athlete.Height / 2)); // its tick box
                save(users);
                typeInto(users, "titleTextBox", "Dr.");
                ScreenClick.At(button(users, "undoButton"));
                MldStart.settle("Rückgängig");
                // After undo, exactly the "Athlet" tick set before the save is shown.
                CollectionAssert.AreEqual(new[] { "Athlet" }, (string[])list.Invoke((Func<string[]>)(() => list.CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray())));
            }
            finally
            {
                closeUsers(users);
            }
        }

        /// <summary>"Neu", then the fields that a user must fill (the name and the group unless empty) and the password "geheim7".</summary>
        private static void newUser(Form users, string name, string group = "Athlet")
        {
            // Waits for the screen before clicking "Neu", so the fields below belong to the new
            // record.
            MldStart.settle("Benutzer");
            ScreenClick.At(button(users, "newButton"));
            // An empty name leaves the user name box untouched, which the refusal test relies on.
            if (name != "") typeInto(users, "userNameTextBox", name);
            typeInto(users, "passwordTextBox", "geheim7");
            typeInto(users, "firstNameTextBox", "Eva");
            typeInto(users, "lastNameTextBox", "Muster");
            if (group != "") chooseGroup(users, group);
        }

        /// <summary>The group typed into "Primäre Gruppe" and Return pressed right after its last letter, as a user types (its search was still pending).</summary>
        private static void chooseGroup(Form users, string group)
        {
            ScreenClick.At(MldStart.control(users, "primaryCfgGroupIDIBOFCombo"));
            // Keys are sent as space-separated names, with a space written as "space" and Return
            // added at the end, so "Gruppe A" becomes "G r u p p e space A Return".
            ScreenClick.Key(users, string.Join(" ", group.Select(c => c == ' ' ? "space" : c.ToString()).ToArray()) + " Return");
        }

        private static void typeInto(Form form, string box, string text)
        {
            // Clicked first, so the typed text goes into that box.
            ScreenClick.At(MldStart.control(form, box));
            ScreenClick.Type(form, text);
        }

        private static void save(Form form)
        {
            ScreenClick.At(button(form, "saveButton"));
            // Waits until the save button is disabled, which is how the saves here are seen to
            // finish.
            MldStart.waitFor(() => (bool)form.Invoke((Func<bool>)(() => !button(form, "saveButton").Enabled)) ? (object)true : null, "saved", 30);
        }

        /// <summary>Closes what a failed test left open, undoes what it left unsaved and closes the screen.</summary>
        private static void closeUsers(Form users)
        {
            // Closes whatever a failed test left open before touching the screen again.
            MldStart.closeLeftovers();
            // Undo is clicked only if it is enabled, that is, only when a change is still pending.
            if ((bool)users.Invoke((Func<bool>)(() => button(users, "undoButton").Enabled))) ScreenClick.At(button(users, "undoButton"));
            MldStart.closeWindow(users);
        }

        private static bool isError(Form f)
        {
            // Compared by type name, together with the "Applikationsfehler" caption for message
            // boxes.
            return f.GetType().Name == "GeneralExceptionForm" || (f.GetType().Name == "MessageBoxForm" && f.Text == "Applikationsfehler");
        }

        private static void clickRow(DataGridView view, int row)
        {
            // The cell in the first visible column of the row is taken, and its centre is clicked.
            Rectangle cell = (Rectangle)view.Invoke((Func<Rectangle>)(() => view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false)));
            ScreenClick.At(view, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
        }

        /// <summary>The edit form's own button (the entity rights' strip has buttons of the same names).</summary>
        internal static Control button(Form form, string name)
        {
            // The field is looked up on CoreBelmeVioEditBaseForm, so the edit form's own button is
            // found and not a strip button of the same name.
            return (Control)typeof(CoreBelmeVioEditBaseForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
