using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Win.IBOFListControls;
using NUnit.Framework;
using Ski = BrivoNor.Trainingstimer.SkiingBusinessObjects;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The value lists of Ski's exercise ("Abstände", "Radien", ...): values added by the list's add button are chosen from it.</summary>
    [TestFixture]
    public class TrtSkiListsTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        // Radien has the first commit's form, the others take it; each list is opened while empty first
        [TestCase("radiusIDIBOFCombo", "RadiusObj", "Radius 25m")]
        [TestCase("distanceIDIBOFCombo", "DistanceObj", "Abstand 5m")]
        [TestCase("groundIDIBOFCombo", "GroundObj", "Hang steil")]
        [TestCase("snowCharacterIDIBOFCombo", "SnowCharacterObj", "Schneeart Pulver")]
        [TestCase("snowConditionIDIBOFCombo", "SnowConditionObj", "Schneebed. hart")]
        public void ValuesAddedByTheListsAddButtonAreChosenFromItAndSavedWithTheExercise(string combo, string property, string value)
        {
            CollectionAssert.AreEqual(new[] { value, value, value + " 2", value + " 2", value + " 2" },
                World.NewSkiListValues(combo, property, new[] { value, value + " 2" }, "Slalom " + value));
        }

        // opened while empty, after each value; or first after the values (the Radien list, not opened before in the run)
        [TestCase("distanceIDIBOFCombo", "DistanceObj", true)]
        [TestCase("radiusIDIBOFCombo", "RadiusObj", false)]
        public void AValueListDropsDownAsWideAsItsFieldAndShowsWholeNames(string combo, string property, bool opened)
        {
            CollectionAssert.AreEqual(new[] { "so breit wie das Feld: True", "abgeschnitten: " },
                World.NewSkiListValues(combo, property, new[] { "10 Meter", "20 Meter" }, null, opened));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// "Neu" in the planner's exercise list of "Ski"; in the edit form the list opened by its arrow (empty); for each value the
        /// list's add button (beside its arrow), the value typed into "Name:" of the form it opens, "Speichern": what the list's field
        /// shows, then the list opened again and the value's row clicked: what the field shows; then the exercise's name typed,
        /// "Speichern": the value that the saved exercise holds in the database (without an exercise: the list opened once more,
        /// whether it is as wide as the field and the names that its cells cut off). Not openEach: the list opened first after the values.
        /// </summary>
        public string[] NewSkiListValues(string comboName, string property, string[] values, string exercise, bool openEach = true)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                DionysSysBorderlessEditBaseForm edit = null, valueForm = null;
                try
                {
                    form = openExerciseList("Ski", out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    edit = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(list, "newButton")), "exercise edit form");
                    IBOFCombo combo = (IBOFCombo)TrtStart.Find(edit, comboName);
                    if (openEach) openList(TrtStart.Find(combo, "dropDownButton"));
                    List<string> shown = new List<string>();
                    foreach (string value in values)
                    {
                        valueForm = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(TrtStart.Find(combo, "newButton")), "form of the new value");
                        ScreenClick.At(TrtStart.Find(valueForm, "nameTextBox"));
                        ScreenClick.Key(valueForm, "ctrl+a"); // the field holds the list's text
                        ScreenClick.Type(valueForm, value);
                        ScreenClick.At(button(valueForm, "saveButton"));
                        DionysSysBorderlessEditBaseForm shownValueForm = valueForm;
                        TrtStart.waitFor(() => TrtStart.OnUi(() => shownValueForm.Visible) ? null : (object)true, "form of the new value closed", 30);
                        shown.Add(TrtStart.OnUi(() => combo.Text));
                        if (!openEach) continue;
                        PopupForm opened = openList(TrtStart.Find(combo, "dropDownButton"));
                        DataGridView rows = opened.Controls.Find("popupGridEx", true).Single().Controls.OfType<DataGridView>().Single();
                        System.Drawing.Rectangle cell = TrtStart.OnUi(() =>
                        {
                            DataGridViewCell c = rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && value.Equals(x.FormattedValue));
                            return rows.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                        });
                        ScreenClick.At(rows, new System.Drawing.Point(cell.X + 10, cell.Y + cell.Height / 2));
                        TrtStart.waitFor(() => TrtStart.OnUi(() => opened.Visible) ? null : (object)true, "list closed", 10);
                        shown.Add(TrtStart.OnUi(() => combo.Text));
                    }
                    if (exercise == null)
                    {
                        PopupForm opened = openList(TrtStart.Find(combo, "dropDownButton"));
                        DataGridView rows = opened.Controls.Find("popupGridEx", true).Single().Controls.OfType<DataGridView>().Single();
                        shown = TrtStart.OnUi(() => new List<string> { "so breit wie das Feld: " + (opened.Width >= combo.Width), "abgeschnitten: " + string.Join(",", rows.Rows.Cast<DataGridViewRow>()
                            .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Where(c => c.Visible && TextRenderer.MeasureText(c.FormattedValue + "", rows.Font).Width > rows.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false).Width).Select(c => c.FormattedValue)) });
                        ScreenClick.Key(combo, "Escape");
                        return shown.ToArray();
                    }
                    Control nameBox = TrtStart.Find(edit, "exerciseNameAutoSuggestTextBox");
                    ScreenClick.At(nameBox);
                    ScreenClick.Type(edit, exercise);
                    ScreenClick.At(button(edit, "saveButton"));
                    Ski.Entities.ExerciseParameterEntity saved = null;
                    try { TrtStart.waitFor(() => saved = Ski.DAC.ExerciseParameterDAC.Instance.FindAll().FirstOrDefault(p => p.ExerciseName == exercise), "exercise saved", 10); } catch (System.TimeoutException) { }
                    AbstractBusinessObject held = saved == null ? null : saved.GetPropertyValue(property) as AbstractBusinessObject;
                    shown.Add(saved == null ? "not saved" : held == null ? "none" : (string)held.GetPropertyValue("Name"));
                    return shown.ToArray();
                }
                finally
                {
                    // also when the test failed: the program's error box ("Fehlermeldung ignorieren") and what the test opened
                    foreach (Form box in TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Exceptions.GeneralExceptionForm>().ToList())) ScreenClick.At(TrtStart.Find(box, "ignoreButton"));
                    foreach (Form box in TrtStart.OnUi(() => Application.OpenForms.OfType<BrivoNor.BelmeVioCore.UI.Forms.Rights.ExceptionForm>().ToList())) TrtStart.Close(box);
                    closeAll(valueForm, edit, form, calendar);
                }
            });
        }
    }
}
