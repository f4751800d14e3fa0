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
    /// <summary>The value lists of Ski's exercise ("Abstände", "Radien", ...): a value added by the list's add button is chosen.</summary>
    [TestFixture]
    public class TrtSkiListsTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        // Radien has the first commit's form, Abstände one written in its style
        [TestCase("radiusIDIBOFCombo", "RadiusObj", "Radius 25m")]
        [TestCase("distanceIDIBOFCombo", "DistanceObj", "Abstand 5m")]
        public void AValueAddedByTheListsAddButtonIsChosenAndSavedWithTheExercise(string combo, string property, string value)
        {
            CollectionAssert.AreEqual(new[] { value, value }, World.NewSkiListValue(combo, property, value, "Slalom " + value));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// "Neu" in the planner's exercise list of "Ski"; in the edit form the list's add button (beside its arrow), the value typed into
        /// "Name:" of the form it opens, "Speichern": what the list's field shows; then the exercise's name typed, "Speichern": the value
        /// that the saved exercise holds in the database.
        /// </summary>
        public string[] NewSkiListValue(string comboName, string property, string value, string exercise)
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
                    valueForm = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(TrtStart.Find(combo, "newButton")), "form of the new value");
                    ScreenClick.At(TrtStart.Find(valueForm, "nameTextBox"));
                    ScreenClick.Type(valueForm, value);
                    ScreenClick.At(button(valueForm, "saveButton"));
                    DionysSysBorderlessEditBaseForm shownValueForm = valueForm;
                    TrtStart.waitFor(() => TrtStart.OnUi(() => shownValueForm.Visible) ? null : (object)true, "form of the new value closed", 30);
                    List<string> shown = new List<string> { TrtStart.OnUi(() => combo.Text) };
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
