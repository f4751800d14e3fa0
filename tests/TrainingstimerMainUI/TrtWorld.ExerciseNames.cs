using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The planner's exercise list of the sub-category as it shows: its column titles, then each row's
        /// texts (a row's shown cells joined by "|"); then (with an exercise's name) a click on the row that shows it
        /// and the exercise that the list has chosen then.
        /// </summary>
        public string[] ExerciseListShown(string subCategoryName, string clickedExercise)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    DataGridView view = TrtStart.OnUi(() => TrtStart.Find(form, "exercisesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    List<string> shown = TrtStart.OnUi(() => shownTexts(view));
                    if (clickedExercise == null) return shown.ToArray();
                    Rectangle cell = TrtStart.OnUi(() =>
                    {
                        DataGridViewCell c = view.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && clickedExercise.Equals(x.FormattedValue));
                        return view.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    });
                    ScreenClick.At(view, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    shown.Add("gewählt: " + TrtStart.OnUi(() => form.SelectedExerciseParameter == null ? "-" : form.SelectedExerciseParameter.ExerciseName));
                    return shown.ToArray();
                }
                finally
                {
                    if (form != null) TrtStart.Close(form);
                    if (calendar != null) TrtStart.Close(calendar);
                }
            });
        }

        /// <summary>
        /// The athlete's module choice: the titles of its category list (opened by the combo's arrow, closed by a
        /// click on its row "Kraft"); "Neu": in the module form the titles of the "Motorik" list (opened by its arrow).
        /// </summary>
        public string[] ChoiceListTitles(string athlete)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                TrainingModuleBaseForm module = null;
                try
                {
                    List<string> shown = new List<string>();
                    DataGridView categories = openList((IBOFCombo)TrtStart.Find(choice, "categoryIbofCombo"));
                    shown.Add("Kategorie: " + TrtStart.OnUi(() => shownTexts(categories)[0]));
                    Rectangle kraft = TrtStart.OnUi(() => { DataGridViewCell c = categories.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && "Kraft".Equals(x.FormattedValue)); return categories.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false); });
                    ScreenClick.At(categories, new Point(kraft.X + kraft.Width / 2, kraft.Y + kraft.Height / 2));
                    TrtStart.waitFor(() => TrtStart.OnUi(() => categories.Visible) ? null : (object)true, "category list closed", 30);
                    module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                    DataGridView motorActivities = openList((IBOFCombo)TrtStart.Find(module, "headerlessIBOFCombo2"));
                    shown.Add("Motorik: " + TrtStart.OnUi(() => shownTexts(motorActivities)[0]));
                    return shown.ToArray();
                }
                finally
                {
                    if (module != null) TrtStart.Close(module);
                    TrtStart.Close(choice);
                }
            });
        }

        /// <summary>
        /// The athlete's module choice, "Neu"; in the module form for each exercise "Übung hinzufügen" and a double
        /// click on the row of the list that shows its name: the texts that the module form's rows show, top down.
        /// </summary>
        public string[] ModuleRowsShown(string athlete, string[] exercises)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                TrainingModuleBaseForm module = null;
                try
                {
                    module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                    foreach (string exercise in exercises)
                    {
                        ChooseExerciseParameterBaseForm list = opened<ChooseExerciseParameterBaseForm>(() => ScreenClick.At(TrtStart.Find(module, "addExerciseButton")), "exercise choice");
                        DataGridView view = TrtStart.OnUi(() => TrtStart.Find(list, "exercisesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                        Rectangle cell = TrtStart.OnUi(() =>
                        {
                            DataGridViewCell c = view.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && exercise.Equals(x.FormattedValue));
                            return view.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                        });
                        ScreenClick.At(view, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2), count: 2);
                        TrtStart.waitFor(() => list.Visible ? null : (object)true, "exercise choice closed", 30);
                    }
                    return TrtStart.OnUi(() => TrtStart.Find(module, "mainpanel").Controls.OfType<TrainingGridRow>().Where(r => r.Visible).OrderBy(r => r.Top)
                        .Select(r => string.Join(" ", r.Controls.OfType<Label>().Where(l => l.Visible && l.Text.Length > 0).Select(l => l.Text))).ToArray());
                }
                finally
                {
                    if (module != null) TrtStart.Close(module);
                    TrtStart.Close(choice);
                }
            });
        }

        /// <summary>
        /// "Neu" in the planner's exercise list of the sub-category; in the edit form the name typed, the load typed
        /// into "Last" (its text selected first), "Speichern": the load that the form shows then; "Schließen".
        /// </summary>
        public string NewExerciseWithLoad(string subCategoryName, string name, string load)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                DionysSysBorderlessEditBaseForm edit = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    edit = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(list, "newButton")), "exercise edit form");
                    ScreenClick.At(TrtStart.Find(edit, "exerciseNameAutoSuggestTextBox"));
                    ScreenClick.Type(edit, name);
                    Control loadBox = TrtStart.Find(edit, "loadValueTextBox");
                    ScreenClick.At(loadBox);
                    ScreenClick.Key(edit, "ctrl+a");
                    ScreenClick.Type(edit, load);
                    ScreenClick.At(button(edit, "saveButton"));
                    string shown = TrtStart.OnUi(() => loadBox.Text);
                    ScreenClick.At(button(edit, "cancelButton"));
                    TrtStart.waitFor(() => edit.Visible ? null : (object)true, "edit form closed", 30);
                    return shown;
                }
                finally
                {
                    if (edit != null) TrtStart.Close(edit);
                    if (form != null) TrtStart.Close(form);
                    if (calendar != null) TrtStart.Close(calendar);
                }
            });
        }

        /// <summary>The list of the combo opened by a click on its arrow (the grid of the list that then shows).</summary>
        private static DataGridView openList(IBOFCombo combo)
        {
            ScreenClick.At(TrtStart.Find(combo, "dropDownButton"));
            Form list = TrtStart.waitFor(() => TrtStart.OnUi(() => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible)), "list of " + combo.Name, 30);
            return TrtStart.OnUi(() => list.Controls.Find("popupGridEx", true).First().Controls.OfType<DataGridView>().First());
        }

        /// <summary>The view as it shows: the titles of its shown columns, then each row's shown cells (in the columns' order), joined by "|".</summary>
        private static List<string> shownTexts(DataGridView view)
        {
            List<DataGridViewColumn> columns = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<string> shown = new List<string> { string.Join("|", columns.Select(c => c.HeaderText)) };
            shown.AddRange(view.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)))));
            return shown;
        }
    }
}
