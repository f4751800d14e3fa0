/*
 * Sets up a fresh core database once for the fixture, logs in the seeded admin, loads grid formats
 * for the user, the user's group and the application default, and sets the default popup form for
 * combos. The tests then drive WinForms screens: GF grid binding and saved layouts, pool popups,
 * combos bound to a foreign key, and edit base forms that save, lock and prompt on close. Further
 * tests open several other forms and drive an auto-suggest text box. Helpers create saved settings
 * under a name prefix and host controls in shown forms, pumping the message loop so that handles
 * and bindings are set up. All tests share one database, so rows saved by one test stay visible to
 * the others. For that reason the pool test compares a subset and a DAC count rather than a fixed
 * total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms.Log;
using BrivoNor.BelmeVioCore.BaseUI.Forms.Security;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.GF.Formatter;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls;
using BrivoNor.Tests.Common;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.Win.IBOFListControlsInfragistics;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.ScreenBase
{
    /// <summary>
    /// The screen base of the BelmeVioCore programs: GF grid, business object combo and
    /// edit base form on a fresh database made from the BelmeVioCore schema, with the seeded admin
    /// logged in and the grid formats read as the program start reads them.
    /// </summary>
    [TestFixture]
    public class ScreenBaseTests
    {
        /// <summary>
        /// Created in CreateDatabase and disposed in DropDatabase, so it lives for the whole
        /// fixture.
        /// </summary>
        private static TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // the column caches of these DAC singletons outlive an earlier fixture's database (the seeded default layout has the same keys)
            GFColumnDAC.Instance.ResetColumnCache();
            GFBandLayoutStorageColumnDAC.Instance.ResetColumnCache();
            // Only the core schema is created here, with the delimiter that separates its
            // statements.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            // Logs in by user name alone. The assertion stops the fixture if the seeded user is
            // not accepted.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
            // Forms opened by the tests get the same rights manager instance that holds the
            // logged-in admin.
            FormManager.Instance.UserRightsManager = UserRightsManager.Instance;
            // Must come after the login, because layoutStorages reads the current user and that
            // user's group.
            loadGridFormats();
            // Set before any combo is created, so popups that the tests register or open use the
            // Infragistics popup form.
            IBOFComboPool.Instance.DefaultPopupForm = typeof(InfragisticsPopupForm);
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The pool is emptied so that popups registered by these tests do not outlive the
            // fixture's database.
            IBOFComboPool.Instance.RemoveAll();
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        /// <summary>As the program start does (CommonBootstrapper.DoMainInitialisation).</summary>
        private static void loadGridFormats()
        {
            // Also called again by the layout test to stand for a new program start that reads the
            // saved formats back.
            ReverseEngineerFromBL.Execute(layoutStorages());
        }

        private static List<GFLayoutStorageEntity> layoutStorages()
        {
            // Three storages in this order: the current user, the user's group and the application
            // default.
            return new List<GFLayoutStorageEntity>()
            {
                UserRightsManager.Instance.CurrentCfgUser,
                UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj,
                GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault()
            };
        }

        /// <summary>
        /// Saves each setting at once. For example, newSettings("Zeile", 3) yields Zeile0, Zeile1
        /// and Zeile2 with the values "Wert 0" to "Wert 2".
        /// </summary>
        private static List<GlobalSettingEntity> newSettings(string prefix, int count)
        {
            var list = new List<GlobalSettingEntity>();
            for (int i = 0; i < count; i++)
            {
                var setting = new GlobalSettingEntity();
                setting.Name = prefix + i;
                setting.SettingValue = "Wert " + i;
                setting.Save();
                list.Add(setting);
            }
            return list;
        }

        /// <summary>As the plug-ins register their lists at start-up (UIPlugin).</summary>
        private static void registerGroupPopup()
        {
            // The guard is needed because the pool is shared and two tests register "Group";
            // whichever runs second reuses the existing registration.
            if (!IBOFComboPool.Instance.IsPopupFormRegistered("Group"))
                IBOFComboPool.Instance.RegisterPopup("Group", new ReloadDataHandler(CfgGroupDAC.Instance.FindAll));
        }

        private static Form showInForm(Control control)
        {
            var form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            // Showing the form and pumping messages gives the control its handle before the caller
            // binds data. The caller disposes the returned form.
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Test]
        public void GFGridShowsTheRowsOfItsBusinessObjects()
        {
            var settings = newSettings("Zeile", 3);
            var grid = new GFUltraGrid();
            using (var form = showInForm(grid))
            {
                // Bound only after the form is shown, so the grid looks up the format of the bound
                // type with its handle in place.
                grid.DataSource = new BindingSource(settings, null);

                Assert.IsNotNull(grid.GfGridFormat, "the format of the bound type is found");
                Assert.AreEqual(3, grid.Rows.Count);
                // The rows must hold the same objects, in the same order as the list.
                CollectionAssert.AreEqual(settings, grid.Rows.Select(r => r.ListObject).ToList());
            }
        }

        [Test]
        public void LayoutSavedForTheUserIsAppliedAgain()
        {
            var settings = newSettings("Layout", 2);
            var grid = new GFUltraGrid();
            using (var form = showInForm(grid))
            {
                grid.DataSource = new BindingSource(settings, null);
                // Hides one column and saves the format under the current user, one of the
                // storages that loadGridFormats reads back.
                grid.DisplayLayout.Bands[0].Columns["SettingValue"].Hidden = true;
                grid.SaveFormat(UserRightsManager.Instance.CurrentCfgUser);
            }

            // next program start: the formats are read again from the database
            loadGridFormats();
            // A new grid bound to the same type should pick up the reloaded user layout.
            var again = new GFUltraGrid();
            using (var form = showInForm(again))
            {
                again.DataSource = new BindingSource(settings, null);

                Assert.IsTrue(again.DisplayLayout.Bands[0].Columns["SettingValue"].Hidden, "hidden column stays hidden");
                // Name stays visible, so only the saved change is applied, not a blanket hide.
                Assert.IsFalse(again.DisplayLayout.Bands[0].Columns["Name"].Hidden);
            }
        }

        [Test]
        public void PoolPopupListsTheObjectsOfItsType()
        {
            var settings = newSettings("Pool", 2);
            // Registered without a guard; "GlobalSetting" is registered by this test alone.
            PopupForm popup = IBOFComboPool.Instance.RegisterPopup("GlobalSetting", new ReloadDataHandler(GlobalSettingDAC.Instance.FindAll));

            Assert.AreEqual(typeof(GlobalSettingEntity), popup.BusinessObjectType);
            var shown = popup.GetCurrentShownList().Cast<GlobalSettingEntity>().Select(s => s.Name).ToList();
            // A subset check, because settings saved by other tests are listed too; the next line
            // ties the total to the DAC's own count.
            CollectionAssert.IsSubsetOf(settings.Select(s => s.Name).ToList(), shown);
            Assert.AreEqual(GlobalSettingDAC.Instance.FindAll().Count, shown.Count);
        }

        [Test]
        public void ComboBoundToAForeignKeyShowsTheReferencedObject()
        {
            registerGroupPopup();
            CfgUserEntity user = UserRightsManager.Instance.CurrentCfgUser;
            var users = new BindingSource();
            // The type is set as the data source first, so the binding can be added before real
            // data exists, as a designer does.
            users.DataSource = typeof(CfgUserEntity);
            var combo = new IBOFCombo();
            combo.RegisteredPopupName = "Group";
            combo.DisplayMember = "Name";
            using (var form = new Form())
            {
                // laid out as a designer does: the combo joins the form, is bound, the form loads
                form.Controls.Add(combo);
                // Formatting is turned on; the update mode stays at its default.
                combo.DataBindings.Add("SelectedValue", users, "PrimaryCoreCfgGroupID", true);
                form.Show();
                // The real list is supplied only after the form is shown, so the combo has to
                // follow the data source change.
                users.DataSource = new List<CfgUserEntity> { user };
                Application.DoEvents();

                // The bound key reaches the combo, and the text shows the Name of the referenced
                // group.
                Assert.AreEqual(user.PrimaryCoreCfgGroupID, combo.SelectedValue);
                Assert.AreEqual(user.CfgGroupObj.Name, combo.Text);
            }
        }

        [Test]
        public void ComboDropDownSelectsTheChosenObjectIntoTheBoundKey()
        {
            // A second group is saved so that there is a choice different from the user's current
            // group.
            var other = new CfgGroupEntity();
            other.Name = "Benutzer";
            other.Save();
            registerGroupPopup();
            var user = new CfgUserEntity();
            user.UserName = "auswahl";
            // The user is never saved; it starts with the admin's group, so any change in its key
            // can only come from the combo.
            user.PrimaryCoreCfgGroupID = UserRightsManager.Instance.CurrentCfgUser.PrimaryCoreCfgGroupID;
            var users = new BindingSource();
            users.DataSource = typeof(CfgUserEntity);
            var combo = new IBOFCombo();
            combo.RegisteredPopupName = "Group";
            combo.DisplayMember = "Name";
            using (var form = new Form())
            {
                form.Controls.Add(combo);
                // OnPropertyChanged writes the chosen key into the user as soon as SelectedValue
                // changes, without waiting for validation.
                combo.DataBindings.Add("SelectedValue", users, "PrimaryCoreCfgGroupID", true, DataSourceUpdateMode.OnPropertyChanged);
                form.Show();
                users.DataSource = new List<CfgUserEntity> { user };
                Application.DoEvents();

                // the user opens the list, picks the other group and confirms it
                ((Button)combo.Controls.Find("dropDownButton", true)[0]).PerformClick();
                PopupForm popup = combo.GetRegisteredPopupForm();
                Assert.IsTrue(popup.Visible, "the list drops down");
                var grid = (GFUltraGrid)popup.GetFormattableObject();
                // Picks the row of the new group; hiding the popup afterwards is what confirms the
                // choice.
                grid.ActiveRow = grid.Rows.First(r => ((CfgGroupEntity)r.ListObject).CfgGroupID == other.CfgGroupID);
                popup.Hide();
                Application.DoEvents();

                // The bound key now holds the other group, and the combo text shows its name.
                Assert.AreEqual(other.CfgGroupID, user.PrimaryCoreCfgGroupID);
                Assert.AreEqual("Benutzer", combo.Text);
            }
        }

        [Test]
        public void ComboRaisesHandleCreated()
        {
            var combo = new IBOFCombo();
            int raised = 0;
            combo.HandleCreated += (s, e) => raised++;
            using (var form = new Form())
            {
                form.Controls.Add(combo);
                form.Show();
                Application.DoEvents();
                // HandleCreated must fire exactly once, not zero times or twice.
                Assert.AreEqual(1, raised);
            }
        }

        [Test]
        public void ComboOverAPlainListDropsItDown()
        {
            var combo = new IBOFCombo();
            combo.DisplayMember = "Name";
            // A plain list with no RegisteredPopupName; the drop-down button should still open a
            // popup.
            combo.DataSource = CfgGroupDAC.Instance.FindAll();
            using (var form = new Form())
            {
                form.Controls.Add(combo);
                form.Show();
                Application.DoEvents();

                ((Button)combo.Controls.Find("dropDownButton", true)[0]).PerformClick();
                PopupForm popup = combo.GetRegisteredPopupForm();
                Assert.IsTrue(popup.Visible, "the list drops down");
                popup.Hide();
            }
        }

        [Test]
        public void ComboRefusesABindingWithoutBindingSource()
        {
            var combo = new IBOFCombo();
            var users = new List<CfgUserEntity> { UserRightsManager.Instance.CurrentCfgUser };

            // A List is passed where a BindingSource is expected, and the combo throws an
            // Exception whose message contains the German text.
            var ex = Assert.Throws<Exception>(() => combo.DataBindings.Add("SelectedValue", users, "PrimaryCoreCfgGroupID"));
            StringAssert.Contains("keine Bindingsource", ex.Message);
        }

        [Test]
        public void EditFormSavesTheChangedObject()
        {
            var setting = newSettings("Edit", 1)[0];
            using (var form = new SettingEditForm())
            {
                form.Show(new List<GlobalSettingEntity> { setting });
                Application.DoEvents();
                // Type moves the focus on, which writes the text into the bound setting.
                form.Type(form.ValueTextBox, "geändert");
                form.Save();
                // After Save no changed records remain.
                Assert.AreEqual(0, form.ChangedCount, "nothing left unsaved");
            }

            // The flag is saved, then set to true so that FindByName reads from the database
            // instead of returning the cached object.
            bool reload = GlobalSettingDAC.Instance.ReloadCachedObjects;
            GlobalSettingDAC.Instance.ReloadCachedObjects = true;
            try
            {
                Assert.AreEqual("geändert", GlobalSettingDAC.Instance.FindByName(setting.Name).SettingValue, "read back from the database");
            }
            finally
            {
                // Restored in finally, so the flag keeps its earlier value for other tests even if
                // the assertion fails.
                GlobalSettingDAC.Instance.ReloadCachedObjects = reload;
            }
        }

        [Test]
        public void ACustomLockIncludingTheCurrentStateKeepsALockedFieldLocked()
        {
            var setting = newSettings("Gesperrt", 1)[0];
            using (var form = new SettingEditForm())
            {
                form.Show(new List<GlobalSettingEntity> { setting });
                Application.DoEvents();
                // The field is locked before the expression is applied; the test checks that it is
                // not unlocked.
                form.ValueTextBox.ReadOnly = true;

                // the record is saved, so the expression alone would unlock the field
                form.LockByExpression(form.ValueTextBox, new LockTypeCustomExpression { ObjectIsNew = TriState.True, IncludeCurrentState = true });

                Assert.IsTrue(form.ValueTextBox.ReadOnly);
            }
            using (var form = new SettingSingleForm())
            {
                form.Show(new List<GlobalSettingEntity> { setting });
                Application.DoEvents();
                form.ValueTextBox.ReadOnly = true;

                // The same check on the borderless form, which has its own lock provider.
                form.LockByExpression(form.ValueTextBox, new LockTypeCustomExpression { ObjectIsNew = TriState.True, IncludeCurrentState = true });

                Assert.IsTrue(form.ValueTextBox.ReadOnly);
            }
        }

        [Test]
        public void ADialogWithItsOwnBindingSourceShowsItsEditFields()
        {
            var setting = newSettings("Dialog", 1)[0];
            // FormType is set in the initializer, before Show lays the form out.
            using (var form = new SettingEditForm { FormType = EFormType.SingleDialogManualBindingSource })
            {
                form.Show(new List<GlobalSettingEntity> { setting });
                Application.DoEvents();

                Assert.IsTrue(form.ValueTextBox.Visible);
            }
        }

        [Test]
        public void EditFormRefusesToCloseWithUnsavedInputWhenTheUserCancels()
        {
            var setting = newSettings("Close", 1)[0];
            using (var form = new SettingEditForm())
            {
                form.Show(new List<GlobalSettingEntity> { setting });
                Application.DoEvents();
                form.Type(form.ValueTextBox, "nicht gespeichert");

                // Cancel is given to the prompt. MessageBoxAnswer throws if no box appears, so the
                // test also requires that a prompt was shown.
                bool mayClose = MessageBoxAnswer.With(DialogResult.Cancel, () => form.TryClose());

                Assert.IsFalse(mayClose);
                // The input stays both in the form's change count and in the bound setting object.
                Assert.AreEqual(1, form.ChangedCount, "the input is kept");
                Assert.AreEqual("nicht gespeichert", setting.SettingValue);
            }
        }

        [Test]
        public void TheScreensOfThePartsOpen()
        {
            // The table definition of the settings type serves as the record shown by the group
            // form.
            var tableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, typeof(GlobalSettingEntity));
            // Each entry creates and shows one form. The loop below disposes each form before
            // opening the next.
            var screens = new Func<Form>[]
            {
                () => { var f = new GroupEntityForm(); f.Show(tableDefinition); return f; },
                () => { var f = new MenuActionDetailForm(); f.Show(CfgMenuActionDAC.Instance.FindAll()); return f; },
                () => { var f = new DionysSysBorderlessEditBaseForm(); f.Show(); return f; },
                () => { var f = new LogDataFieldForm { DataRowID = Guid.NewGuid() }; f.Show(); return f; },
                () => { var f = new BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Forms.NewColumnDialog(); f.Show(); return f; },
            };
            foreach (var open in screens)
            {
                using (Form screen = open())
                {
                    Application.DoEvents();
                    // The form's type name is the failure message, which names the screen that did
                    // not open.
                    Assert.IsTrue(screen.Visible, screen.GetType().Name);
                    screen.Close();
                }
            }
        }

        [Test]
        public void SingleBorderlessFormShowsThatItsRecordIsChanged()
        {
            var setting = newSettings("Einzeln", 1)[0];
            using (var form = new SettingSingleForm())
            {
                // This overload shows the single setting, not a list.
                form.Show(setting);
                Application.DoEvents();
                form.Type(form.ValueTextBox, "geändert");

                Assert.IsTrue(form.Status.Visible, "the status is shown");
                // The status label reads "Geändert" once the record has changed.
                Assert.AreEqual("Geändert", form.Status.Text);
            }
        }

        [Test]
        public void ASuggestionClosedWithEscapeIsNotTakenByReturn()
        {
            // A fixed position and width give the input helpers a known place on the box.
            var box = new AutoSuggestTextBox { Location = new System.Drawing.Point(10, 10), Width = 200 };
            // Both suggestions start with "Knie", so typing "Knie" offers a list.
            box.RetrieveIntellisenseData += (s, e) => e.DataList.AddRange(new[] { "Kniebeuge", "Kniehebelauf" });
            using (var form = new Form())
            {
                form.Controls.Add(box);
                form.Show();
                // Four rounds of DoEvents with a 50 ms pause, about 200 ms in all, so that the
                // popup and its timers can act between input steps.
                Action pump = () => { for (int i = 0; i < 4; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } };
                pump();
                ScreenClick.At(box);
                pump();
                ScreenClick.Type(box, "Knie");
                pump();
                ScreenClick.Key(box, "Escape");
                pump();
                ScreenClick.Key(box, "Return");
                pump();

                // The text stays "Knie": Return after Escape does not insert a suggestion.
                Assert.AreEqual("Knie", box.Text, "the typed text stays");
            }
        }

        /// <summary>An edit screen for global settings, laid out as the program's edit forms.</summary>
        private class SettingEditForm : CoreBelmeVioEditBaseForm
        {
            /// <summary>
            /// The field's name matches the key passed to addToBindings below.
            /// </summary>
            private BindingSource globalSettingEntityBindingSource;
            public TextBox ValueTextBox;
            private TextBox nextTextBox;

            public SettingEditForm()
            {
                globalSettingEntityBindingSource = new BindingSource();
                globalSettingEntityBindingSource.DataSource = typeof(GlobalSettingEntity);
                ValueTextBox = new TextBox();
                ValueTextBox.Name = "valueTextBox";
                // bound after it joined the form: Mono binds a control only once it has a binding context
                editPanel.Controls.Add(ValueTextBox);
                ValueTextBox.DataBindings.Add(new Binding("Text", globalSettingEntityBindingSource, "SettingValue", true));
                nextTextBox = new TextBox();
                nextTextBox.Top = 30;
                editPanel.Controls.Add(nextTextBox);
                // Registered after the controls are added and bound.
                addToBindings("globalSettingEntityBindingSource", globalSettingEntityBindingSource);
            }

            /// <summary>The user types into a field and moves on to the next one.</summary>
            public void Type(TextBox textBox, string text)
            {
                // Activate and Focus put the field in focus before the text changes.
                Activate();
                textBox.Focus();
                Application.DoEvents();
                textBox.Text = text;
                // Moving focus away validates the field, and the binding's default OnValidation
                // mode then writes the text to the object.
                nextTextBox.Focus();
                Application.DoEvents();
            }

            public int ChangedCount
            {
                // Read through the base form's getChangedCount.
                get { return getChangedCount(); }
            }

            public void LockByExpression(Control control, LockTypeCustomExpression expression)
            {
                // The lock type is set first, then the expression is attached, and SetLockedState
                // then evaluates all locks.
                lockProvider.SetLockType(control, LockType.CustomHandledByEvent);
                lockProvider.SetLockTypeCustomExpression(control, expression);
                lockProvider.SetLockedState();
            }
        }

        /// <summary>The same screen on the borderless edit form, showing one record (FormType Single).</summary>
        private class SettingSingleForm : DionysSysBorderlessEditBaseForm
        {
            private BindingSource globalSettingEntityBindingSource;
            public TextBox ValueTextBox;
            private TextBox nextTextBox;

            public SettingSingleForm()
            {
                globalSettingEntityBindingSource = new BindingSource();
                globalSettingEntityBindingSource.DataSource = typeof(GlobalSettingEntity);
                ValueTextBox = new TextBox();
                editPanel.Controls.Add(ValueTextBox);
                ValueTextBox.DataBindings.Add(new Binding("Text", globalSettingEntityBindingSource, "SettingValue", true));
                nextTextBox = new TextBox();
                nextTextBox.Top = 30;
                editPanel.Controls.Add(nextTextBox);
                addToBindings("globalSettingEntityBindingSource", globalSettingEntityBindingSource);
                // Set at the end of the constructor, after the bindings are registered.
                FormType = EFormType.Single;
            }

            public void Type(TextBox textBox, string text)
            {
                Activate();
                textBox.Focus();
                Application.DoEvents();
                textBox.Text = text;
                nextTextBox.Focus();
                Application.DoEvents();
            }

            public Label Status
            {
                // Exposes the base form's statusLabel so tests can read it.
                get { return statusLabel; }
            }

            public void LockByExpression(Control control, LockTypeCustomExpression expression)
            {
                lockProvider.SetLockType(control, LockType.CustomHandledByEvent);
                lockProvider.SetLockTypeCustomExpression(control, expression);
                lockProvider.SetLockedState();
            }
        }
    }
}
