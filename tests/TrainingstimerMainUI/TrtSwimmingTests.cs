/*
 * Drives the Schwimmen plug-in through the shared TrtWorld: the tests make an exercise, plan a
 * module with it, change the module through its form and compare the returned strings with
 * expected lists. TypedSwimmingTimes clicks through the module choice into the module form, adds
 * an exercise from its list, types two times into the topmost row and saves. It then reports the
 * times twice: once as storedTimes reads them from the database, and once as the reopened form
 * shows them. Both forms it opens are handed to closeAll in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The Schwimmen plug-in: its exercise made in its "Übungsliste", put into its module form, a row's value changed.</summary>
    [TestFixture]
    public class TrtSwimmingTests
    {
        /// <summary>
        /// Each access reads TrtMainUISetUp.World, so these tests act on the world that setup holds
        /// rather than on one of their own.
        /// </summary>
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void ASwimmingExerciseIsMadeInItsExerciseListPutIntoAPlannedModuleAndItsRowsChangedSeriesIsSaved()
        {
            CollectionAssert.AreEqual(new[] { "Kraul", "Schwimmen/null" }, World.NewExercise("Schwimmen", "Kraul"));
            // Contains, not AreEqual, so the planned module's list may hold other entries besides
            // the one checked.
            CollectionAssert.Contains(World.PlanNewModule("Lechner", "Bahnen", new[] { "Kraul" }, 3, category: "Schwimmen", motorActivity: false), "Bahnen@Thursday:Kraul/Kraul/-/Entwicklung");
            // The expected series comes from storedSeries, which reads the endurance table
            // directly rather than the DAC cache.
            CollectionAssert.AreEqual(new[] { "Kraul/Serien 6" }, World.ChangedSwimmingRow("Lechner", "Bahnen", "6"));
        }

        [Test]
        public void TimesTypedIntoARowsBelastgAndPauseAfterAClickOnTheirPartAreSavedAndShownAgain()
        {
            World.NewExercise("Schwimmen", "Delfin", next: "Ruecken");
            // Expected values: "10" on the minutes gives 600 seconds and "00:01:30" gives 90. The
            // added "Ruecken" row keeps zero times, and it sorts after "Delfin" in the reopened
            // form's list.
            World.PlanNewModule("Berger", "Lagen", new[] { "Delfin" }, null, category: "Schwimmen", motorActivity: false);
            // "10" on the minutes of "Belastg", the whole time on the hours of "Pause", right after the exercise choice closed
            CollectionAssert.AreEqual(new[] { "Delfin: 600/90", "Delfin: 00:10:00/00:01:30", "Ruecken: 00:00:00/00:00:00" }, World.TypedSwimmingTimes("Berger", "Lagen", "Ruecken"));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// The athlete's module choice of "Schwimmen", the module's row clicked, "Ändern"; in the module form "Übung hinzufügen" and a double
        /// click on the exercise's row in the list; in the form's first row a click on the minutes of "Belastg", "10" typed, a click on the
        /// hours of "Pause", "00:01:30" typed, Tab, OK: the row's exercise with its "Belastg"/"Pause" in seconds as the database holds them;
        /// then "Ändern" again: each row's exercise with the times it shows.
        /// </summary>
        public string[] TypedSwimmingTimes(string athlete, string moduleName, string added)
        {
            return remote(() =>
            {
                // Declared before try so that the finally can pass closeAll whichever forms were
                // opened before a failure.
                ChooseTrainingModule choice = null;
                Form module = null;
                try
                {
                    choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                    ChooseTrainingModule shownChoice = choice;
                    Control categoryField = TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern");
                    ScreenClick.At(categoryField);
                    // At most 8 Down presses, stopping as soon as the field reads "Schwimmen". If
                    // it never does, Return takes whatever category is shown.
                    for (int i = 0; i < 8 && TrtStart.OnUi(() => categoryField.Text) != "Schwimmen"; i++) ScreenClick.Key(choice, "Down");
                    ScreenClick.Key(choice, "Return");
                    DataGridView modules = TrtStart.OnUi(() => TrtStart.Find(shownChoice, "trainingModulesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    // FirstOrDefault yields null until a visible cell shows the module name, so
                    // waitFor keeps polling for up to 30.
                    DataGridViewCell made = TrtStart.waitFor(() => TrtStart.OnUi(() => modules.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .FirstOrDefault(x => x.Visible && moduleName.Equals(x.FormattedValue))), "module listed", 30);
                    Rectangle cell = TrtStart.OnUi(() => modules.GetCellDisplayRectangle(made.ColumnIndex, made.RowIndex, false));
                    // Clicks the cell's centre. For example, a cell at X=100 with Width=80 is
                    // clicked at x=140.
                    ScreenClick.At(modules, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    // Kept in a variable because the same button reopens the module form after the
                    // save.
                    Control change = TrtStart.Find(choice, "editTrainingModuleBelmeVioUltraButtonControl").Controls[0];
                    module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(change), "module form");
                    // Fixed copy of the first module form. module is reassigned at the reopen, and
                    // the wait for the close must still watch this form.
                    Form shownModule = module;
                    ChooseExerciseParameterBaseForm list = opened<ChooseExerciseParameterBaseForm>(() => ScreenClick.At(TrtStart.Find(shownModule, "addExerciseButton")), "exercise choice");
                    DataGridView view = TrtStart.OnUi(() => TrtStart.Find(list, "exercisesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                    Rectangle row = TrtStart.OnUi(() =>
                    {
                        // Unlike the module lookup, there is no waiting here: First throws if the
                        // added exercise is not yet listed.
                        DataGridViewCell c = view.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && added.Equals(x.FormattedValue));
                        return view.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    });
                    // count: 2 makes this a double click, which picks the exercise and closes the
                    // list.
                    ScreenClick.At(view, new Point(row.X + row.Width / 2, row.Y + row.Height / 2), count: 2);
                    // The lambda yields null while the list is visible and true once it has
                    // closed.
                    TrtStart.waitFor(() => list.Visible ? null : (object)true, "exercise choice closed", 30);
                    // timeRows sorts the visible rows by Top, so this is the topmost row of the
                    // module form.
                    TrainingGridRow first = timeRows(module).First();
                    // The entity is taken before the form closes, so its name and ID stay
                    // available for the database read afterwards.
                    ExerciseParameterEntity typed = TrtStart.OnUi(() => first.ExerciseParameterEntity);
                    // Index 3 is the minutes part. For example, in "00:00:00" the click lands on
                    // the first minutes digit.
                    typeTime(first, "durationSetterControl1", 3, "10");
                    typeTime(first, "durationSetterControl2", 0, "00:01:30");
                    ScreenClick.Key(module, "Tab");
                    ScreenClick.At(TrtStart.Find(module, "okButton"));
                    TrtStart.waitFor(() => TrtStart.OnUi(() => shownModule.Visible) ? null : (object)true, "module form closed", 30);
                    // Database values are in seconds: 10 minutes gives 600 and 1:30 gives 90,
                    // giving "Delfin: 600/90".
                    List<string> shown = new List<string> { typed.ExerciseName + ": " + storedTimes(typed.ExerciseParameterID) };
                    module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(change), "module form");
                    // shownModule now points at the reopened form. The texts are sorted so that
                    // the result does not depend on the rows' positions.
                    shown.AddRange(TrtStart.OnUi(() => timeRows(shownModule = module).Select(r => r.ExerciseParameterEntity.ExerciseName + ": "
                        + TrtStart.Find(TrtStart.Find(r, "durationSetterControl1"), "ultraMaskedEdit1").Text + "/" + TrtStart.Find(TrtStart.Find(r, "durationSetterControl2"), "ultraMaskedEdit1").Text).OrderBy(t => t)));
                    return shown.ToArray();
                }
                finally { closeAll(module, choice); }
            });
        }

        private static TrainingGridRow[] timeRows(Form module)
        {
            // Only visible rows count, ordered from top to bottom.
            return TrtStart.OnUi(() => TrtStart.Find(module, "mainpanel").Controls.OfType<TrainingGridRow>().Where(r => r.Visible).OrderBy(r => r.Top).ToArray());
        }

        /// <summary>A click on the part (hours 0, minutes 3, seconds 6) of the time field of the row's setter, then the text typed.</summary>
        private static void typeTime(TrainingGridRow row, string setter, int part, string text)
        {
            TextBoxBase field = (TextBoxBase)TrtStart.Find(TrtStart.Find(row, setter), "ultraMaskedEdit1");
            // The pixel position of the character at the part's index, used to aim the click
            // inside that part.
            Point at = TrtStart.OnUi(() => field.GetPositionFromCharIndex(part));
            // 4 pixels right of the character and at half the field's height, so the click falls
            // on the character rather than before it.
            ScreenClick.At(field, new Point(at.X + 4, field.Height / 2));
            ScreenClick.Type(field, text);
        }

        /// <summary>The row's "Belastg" (its endurance table's Duration) and "Pause" (its swimming table's) as the database holds them.</summary>
        private static string storedTimes(Guid exerciseParameterID)
        {
            Database db = ExerciseParameterDAC.Instance.DefaultDBEnvironment.Database;
            // The table names come from the DACs' metadata, not from fixed strings.
            string endurance = DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            string swimming = DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities.ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            // The join ties both tables to one ExerciseParameterID, so a row is returned only if
            // both tables hold that ID.
            IPReader reader = db.GetReader("SELECT e.Duration, s.Pause FROM " + endurance + " e, " + swimming + " s WHERE e.ExerciseParameterID = " + db.GetEncodedParameter("id")
                + " AND s.ExerciseParameterID = e.ExerciseParameterID");
            try
            {
                reader.SetParam(db.GetEncodedParameter("id"), exerciseParameterID);
                // "keine Zeile" when nothing matches; otherwise Duration and Pause are joined with
                // "/".
                return reader.Read() ? reader.GetNullableInt(0) + "/" + reader.GetNullableInt(1) : "keine Zeile";
            }
            finally { reader.Close(); }
        }
    }
}
