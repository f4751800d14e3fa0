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
        /// texts (a row's shown cells joined by "|"); then a click on the row that shows the exercise's name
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

