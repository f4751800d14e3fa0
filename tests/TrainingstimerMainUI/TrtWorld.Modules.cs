/*
 * Tests the module choice, the module form and the calendar that the start page opens for an
 * athlete. Most public methods run inside remote and open their window through fromStartPage,
 * which selects the athlete in the start page list and clicks a named button. They then read the
 * shown values through TrtStart.OnUi, read private fields through field, and close what they
 * opened. ChangedMotorActivity goes over the same module twice. The first pass changes a motor
 * activity and saves with OK; the second only reads each row back and cancels. Its saved values
 * come from storedMotorActivity, which asks the database directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The start page's module choice for an athlete: its title, the athlete and the category it
        /// preselects, the modules it lists.
        /// </summary>
        public string[] ModuleChoice(string athlete)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                // Returns the trimmed window title, the LastName of the person in the person combo
                // and the Name of the category in the category combo, followed by the module names
                // in the binding source's order.
                string[] shown = TrtStart.OnUi(() => new[] { choice.Text.Trim(),
                    ((PersonEntity)((BrivoNor.Win.IBOFListControls.IBOFCombo)TrtStart.Find(choice, "personIbofCombo")).SelectedObject).LastName,
                    ((CategoryEntity)((BrivoNor.Win.IBOFListControls.IBOFCombo)TrtStart.Find(choice, "categoryIbofCombo")).SelectedObject).Name }
                    .Concat(((BindingSource)field(choice, "trainingModuleCommonEntityBindingSource")).Cast<TrainingModuleCommonEntity>().Select(m => m.TrainingModuleFromCommonObj.Name)).ToArray());
                TrtStart.Close(choice);
                return shown;
            });
        }

        /// <summary>"Neu" in the athlete's module choice: the module form of the preselected category it opens.</summary>
        public string NewModuleForm(string athlete)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                // The click goes to the first child control of the "new" button control, and
                // opened waits for a TrainingModuleBaseForm to appear.
                Form module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                // The runtime type name shows which subclass of TrainingModuleBaseForm the
                // preselected category led to.
                string shown = module.GetType().Name;
                TrtStart.Close(module);
                // The module form is closed before the choice that opened it.
                TrtStart.Close(choice);
                return shown;
            });
        }

        /// <summary>
        /// The athlete's module choice: the colour that the screen shows in its (empty) filter field "Trainingseinheit", then
        /// the text typed into that field and the modules it lists then.
        /// </summary>
        public string[] FilteredModules(string athlete, string text)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                try
                {
                    Control box = TrtStart.Find(choice, "trainingmoduleTransparentTextBox");
                    // The colour is read while the field is still empty, before any text is typed.
                    List<string> shown = new List<string> { "Trainingseinheit: " + shownColour(box) };
                    ScreenClick.At(box);
                    ScreenClick.Type(choice, text);
                    Func<string[]> listed = () => TrtStart.OnUi(() => ((BindingSource)field(choice, "trainingModuleCommonEntityBindingSource")).Cast<TrainingModuleCommonEntity>().Select(m => m.TrainingModuleFromCommonObj.Name).ToArray());
                    // Waits up to 10 for every listed name to contain the text, compared
                    // case-sensitively; a timeout is swallowed so that an unfiltered list is still
                    // returned for the test to judge, and an empty list satisfies All at once.
                    try { TrtStart.waitFor(() => listed().All(n => n.Contains(text)) ? (object)true : null, "list filtered", 10); } catch (TimeoutException) { }
                    return shown.Concat(listed()).ToArray();
                }
                finally { TrtStart.Close(choice); }
            });
        }

        /// <summary>
        /// The athlete's module choice, the module's row clicked, "Ändern"; in the module form the exercise's row clicked, the entry
        /// clicked in its "Motorik" list (then the row thenClicked clicked), OK: the rows' motor activities as the database holds them.
        /// "Ändern" again: each row clicked top down and the first again, the Motorik its detail shows; "Abbrechen".
        /// </summary>
        public string[] ChangedMotorActivity(string athlete, string moduleName, string exercise, string motorActivity, string thenClicked = null)
        {
            return remote(() =>
            {
                // Declared outside the try block so that finally can close whichever of the two
                // windows is open when a step throws.
                ChooseTrainingModule choice = null;
                Form module = null;
                try
                {
                    choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                    // The lambdas capture this copy, which is never reassigned.
                    ChooseTrainingModule shownChoice = choice;
                    List<string> shown = new List<string>();
                    // The true pass changes the motor activity and saves with OK; the false pass
                    // only reads the rows back and leaves with "Abbrechen".
                    foreach (bool change in new[] { true, false })
                    {
                        DataGridView modules = TrtStart.OnUi(() => TrtStart.Find(shownChoice, "trainingModulesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                        Rectangle made = TrtStart.OnUi(() =>
                        {
                            // Picks the first visible cell whose formatted value is exactly
                            // moduleName, so the right module row is selected before "Ändern".
                            DataGridViewCell c = modules.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && moduleName.Equals(x.FormattedValue));
                            return modules.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                        });
                        ScreenClick.At(modules, new Point(made.X + made.Width / 2, made.Y + made.Height / 2));
                        module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(shownChoice, "editTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                        // module is reassigned on the second pass, so the lambdas below read
                        // shownModule, which holds the form of the current pass.
                        Form shownModule = module;
                        IBOFCombo combo = (IBOFCombo)TrtStart.Find(module, "headerlessIBOFCombo2");
                        // Only visible rows are taken, sorted by Top so that their order matches
                        // the screen from top to bottom.
                        List<TrainingGridRow> rows = TrtStart.OnUi(() => TrtStart.Find(shownModule, "mainpanel").Controls.OfType<TrainingGridRow>().Where(r => r.Visible).OrderBy(r => r.Top).ToList());
                        if (change)
                        {
                            // Selecting the exercise's row first makes the combo refer to that
                            // row.
                            ScreenClick.At(rows.First(r => r.ExerciseParameterEntity.ExerciseName == exercise));
                            DataGridView list = openList(combo);
                            Rectangle cell = TrtStart.OnUi(() =>
                            {
                                DataGridViewCell c = list.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => motorActivity.Equals(x.FormattedValue));
                                return list.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                            });
                            ScreenClick.At(list, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                            // The lambda answers true only once the list's form is hidden, which
                            // signals that the choice was taken.
                            TrtStart.waitFor(() => TrtStart.OnUi(() => list.FindForm().Visible) ? null : (object)true, "Motorik list closed", 30);
                            // The optional second click moves the selection to another row before
                            // OK, so that case is covered as well.
                            if (thenClicked != null) ScreenClick.At(rows.First(r => r.ExerciseParameterEntity.ExerciseName == thenClicked));
                        }
                        else
                            foreach (TrainingGridRow row in rows.Concat(rows.Take(1)))
                            {
                                ScreenClick.At(row);
                                shown.Add(TrtStart.OnUi(() => row.ExerciseParameterEntity.ExerciseName + ": " + combo.Text));
                            }
                        ScreenClick.At(TrtStart.Find(module, change ? "okButton" : "cancelButton"));
                        TrtStart.waitFor(() => TrtStart.OnUi(() => shownModule.Visible) ? null : (object)true, "module form closed", 30);
                        if (change)
                        {
                            // The saved module is looked up by name, and its motor activities are
                            // then read through storedMotorActivity instead of from this cached
                            // entity.
                            TrainingModuleEntity saved = TrainingModuleDAC.Instance.FindAll().First(m => m.Name == moduleName);
                            // Rows are listed in SequenceNr order as "exercise/motor activity",
                            // joined by commas.
                            shown.Add("gespeichert: " + string.Join(",", saved.ExerciseParameterLstObj.OrderBy(p => p.SequenceNr).Select(p => p.ExerciseName + "/" + storedMotorActivity(p))));
                        }
                    }
                    return shown.ToArray();
                }
                finally { closeAll(module, choice); }
            });
        }

        /// <summary>The name of the row's motor activity as the database holds it ("-": none); the DACs answer from their cache, which keeps what is not saved.</summary>
        private static string storedMotorActivity(ExerciseParameterEntity row)
        {
            Database db = ExerciseParameterDAC.Instance.DefaultDBEnvironment.Database;
            // The ID is passed as a parameter under the database's encoding of "id" rather than
            // written into the SQL text.
            IPReader reader = db.GetReader("SELECT MotorActivityID FROM " + ExerciseParameterEntityInfo.CLASSNAME + " WHERE ExerciseParameterID = " + db.GetEncodedParameter("id"));
            try
            {
                reader.SetParam(db.GetEncodedParameter("id"), row.ExerciseParameterID);
                // When no row comes back, id stays null and the answer is "-".
                Guid? id = reader.Read() ? reader.GetNullableGuid(0) : null;
                return id == null ? "-" : MotorActivityDAC.Instance.FindByPrimaryKey(id.Value).Name;
            }
            finally { reader.Close(); }
        }

        /// <summary>
        /// The athlete's calendar opened from the start page: its title, whether it shows the month
        /// summary, and the kinds of objects it draws (days, week summaries, ...).
        /// </summary>
        public string[] Calendar(string athlete)
        {
            return remote(() =>
            {
                BrivoNor.Trainingstimer.UI.Forms.Major.MajorForm calendar = openCalendar(athlete);
                string[] shown = TrtStart.OnUi(() =>
                {
                    object control = field(calendar, "_calendarControl");
                    // The second entry reports only whether the private month summary field is
                    // set.
                    return new[] { calendar.Text, "Monatsübersicht: " + (field(control, "_monthSummaryObject") != null) }
                        .Concat(((System.Collections.IEnumerable)field(control, "_abstractCalendarObjects")).Cast<object>().Select(o => o.GetType().Name).Distinct().OrderBy(n => n)).ToArray();
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// The athlete (imported) clicked in the start page's list, then the start page's button: the
        /// window of type T that opens.
        /// </summary>
        private static T fromStartPage<T>(string athlete, string text, string what) where T : Form
        {
            TrtStartPage page = TrtStart.OnUi(() => TrtStart.MainForm.MdiChildren.OfType<TrtStartPage>().First());
            ListBox list = (ListBox)field(page, "_calendarResourceListBox");
            // The list item is found by the PersonEntity whose LastName equals athlete, and its
            // rectangle comes from that item's index; First throws if no such athlete is listed.
            Rectangle item = TrtStart.OnUi(() => list.GetItemRectangle(list.Items.IndexOf(list.Items.OfType<PersonEntity>().First(p => p.LastName == athlete))));
            // Clicks 10 pixels in from the item's left edge, halfway down it.
            ScreenClick.At(list, new Point(item.X + 10, item.Y + item.Height / 2));
            // The button is searched only within the page's first FlowLayoutPanel.
            Button button = TrtStart.OnUi(() => page.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == text));
            return opened<T>(() => ScreenClick.At(button), what);
        }

        /// <summary>
        /// Reads a non-public instance field by reflection on the object's runtime type; a private
        /// field declared in a base class is not found that way.
        /// </summary>
        private static object field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
