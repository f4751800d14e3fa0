using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Win.IBOFListControls;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtPlannersExerciseListTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [TestCase("Ski", "Buckelpiste")]
        [TestCase("Maximalkraft", "Bankziehen")]
        public void AnExerciseCopiedInTheExerciseListIsSavedAndItsCopyDeletedAgain(string subCategory, string exercise)
        {
            World.NewExercise(subCategory, exercise);
            CollectionAssert.AreEqual(new[] { exercise + "," + exercise, "0 error boxes; " + exercise + "/" + subCategory + " x2", exercise, "0 error boxes; " + exercise + "/" + subCategory + " x1" },
                World.CopiedExercise(subCategory, exercise));
        }

        [Test]
        public void AOneDigitLoadIsSavedAndTheExerciseCopiedInItsOwnFormIsSavedAndListed()
        {
            CollectionAssert.AreEqual(new[] { "Sprint Start|4", "Sprint Start|4", "0 error boxes; 2 exercise rows" }, World.NewExerciseCopiedInItsForm("Schnellkraft", "Sprint Start", "4"));
        }

        [Test]
        public void UsedExercisesListsTheExercisesOfPlannedModulesOfTheChosenAthlete()
        {
            foreach (string exercise in new[] { "Medizinball", "Hocksprung", "Standweitsprung" }) World.NewExercise("Kraftpotenzial", exercise);
            World.PlanNewModule("Keller", "Wurfkraft", new[] { "Medizinball" }, 2);
            World.PlanNewModule("Lechner", "Sprungkraft", new[] { "Hocksprung" }, 2);
            World.PlanNewModule("Keller", "Ungeplant", new[] { "Standweitsprung" }, null);
            CollectionAssert.AreEqual(new[] { "Hocksprung,Medizinball", "Medizinball", "" }, World.UsedExercises("Kraftpotenzial", "Keller"));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// In the planner's exercise list of the sub-category the exercise's row clicked, "Kopieren", "Speichern"; then its last row, "Löschen",
        /// "Speichern": after each the rows of the exercise listed, the error boxes and the database's exercises of the name (name/sub-category, their number).
        /// </summary>
        public string[] CopiedExercise(string subCategoryName, string exercise)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    List<string> shown = new List<string>();
                    foreach (string step in new[] { "copyButton", "deleteButton" })
                    {
                        clickRow(list, exercise, step == "copyButton");
                        ScreenClick.At(button(list, step));
                        ScreenClick.At(button(list, "saveButton"));
                        shown.Add(string.Join(",", TrtStart.OnUi(() => listed(list)).Where(n => n == exercise)));
                        shown.Add(TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().Count()) + " error boxes; "
                            + string.Join(",", ExerciseParameterDAC.Instance.FindAll().Where(p => p.ExerciseName == exercise && !p.ObjectIsDeleted)
                            .GroupBy(p => p.ExerciseName + "/" + p.SubCategoryObj.Name).Select(g => g.Key + " x" + g.Count())));
                    }
                    return shown.ToArray();
                }
                finally
                {
                    foreach (Form box in TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().ToList())) ScreenClick.At(TrtStart.Find(box, "ignoreButton"));
                    closeAll(form, calendar);
                }
            });
        }

        /// <summary>
        /// In the planner's exercise list of the sub-category "Verwendete Übungen" clicked: the exercises listed (by name); then the athlete
        /// picked in its list "Sportler:": the exercises listed; then "Bis:" clicked and turned back by ten Down keys: the exercises listed.
        /// </summary>
        public string[] UsedExercises(string subCategoryName, string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    ScreenClick.At(button(list, "usedExercisesRadioButton"));
                    List<string> shown = new List<string> { string.Join(",", TrtStart.OnUi(() => listed(list)).OrderBy(n => n)) };
                    DataGridView rows = openList((IBOFCombo)button(list, "userIbofCombo"));
                    Rectangle cell = TrtStart.OnUi(() =>
                    {
                        DataGridViewCell c = rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && Convert.ToString(x.FormattedValue).StartsWith(athlete));
                        return rows.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    });
                    ScreenClick.At(rows, new Point(cell.X + 10, cell.Y + cell.Height / 2));
                    shown.Add(string.Join(",", TrtStart.OnUi(() => listed(list)).OrderBy(n => n)));
                    ScreenClick.At(button(list, "toUltraDateTimeEditor"));
                    for (int i = 0; i < 10; i++) ScreenClick.Key(list, "Down");
                    shown.Add(string.Join(",", TrtStart.OnUi(() => listed(list)).OrderBy(n => n)));
                    return shown.ToArray();
                }
                finally
                {
                    foreach (Form box in TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().ToList())) ScreenClick.At(TrtStart.Find(box, "ignoreButton"));
                    closeAll(form, calendar);
                }
            });
        }

        /// <summary>
        /// "Neu" in the planner's exercise list of the sub-category; in the edit form the name typed, the load typed into "Last" (its text
        /// selected first), "Speichern", the form's own "Kopieren", "Speichern", "Schließen": the list's rows of the name (shown cells joined by "|"),
        /// the error boxes and the database's exercise rows of the name.
        /// </summary>
        public string[] NewExerciseCopiedInItsForm(string subCategoryName, string name, string load)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm edit = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    edit = opens<BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(list, "newButton")), "exercise edit form");
                    ScreenClick.At(TrtStart.Find(edit, "exerciseNameAutoSuggestTextBox"));
                    ScreenClick.Type(edit, name);
                    ScreenClick.At(TrtStart.Find(edit, "loadValueTextBox"));
                    ScreenClick.Key(edit, "ctrl+a");
                    ScreenClick.Type(edit, load);
                    foreach (string step in new[] { "saveButton", "copyButton", "saveButton", "cancelButton" }) ScreenClick.At(button(edit, step));
                    TrtStart.waitFor(() => edit.Visible ? null : (object)true, "edit form closed", 30);
                    DataGridView view = TrtStart.OnUi(() => TrtStart.Find(list, "exercisesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    List<string> shown = TrtStart.OnUi(() => shownTexts(view)).Where(r => r.StartsWith(name + "|")).ToList();
                    shown.Add(TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().Count()) + " error boxes; "
                        + ExerciseParameterDAC.Instance.FindAll().Count(p => p.ExerciseName == name && !p.ObjectIsDeleted) + " exercise rows");
                    return shown.ToArray();
                }
                finally
                {
                    foreach (Form box in TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().ToList())) ScreenClick.At(TrtStart.Find(box, "ignoreButton"));
                    closeAll(edit, form, calendar);
                }
            });
        }

        /// <summary>The list's (first or last) row of the exercise clicked where its first shown cell is.</summary>
        private static void clickRow(ChooseExerciseParameterBaseForm list, string exercise, bool first)
        {
            Control grid = TrtStart.Find(list, "exercisesBelmeVioUltraGrid");
            DataGridView view = grid as DataGridView ?? grid.Controls.OfType<DataGridView>().First();
            Rectangle cell = TrtStart.OnUi(() => view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index,
                view.Rows.Cast<DataGridViewRow>().Where(r => ((BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity)r.DataBoundItem).ExerciseName == exercise).Aggregate((a, b) => first ? a : b).Index, false));
            ScreenClick.At(view, new Point(cell.X + 5, cell.Y + cell.Height / 2));
        }
    }
}
