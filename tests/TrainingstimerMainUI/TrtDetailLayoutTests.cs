using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The plug-ins' exercise details in the exercise edit form and in the module form, as a user sees and fills them.</summary>
    [TestFixture]
    public class TrtDetailLayoutTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void AusdauersFieldsWithTempoLieWhollyInTheEditFormAndTheModuleFormAndTempoTakesAValue()
        {
            string[] fields = { "lactateTextBox", "heartRateMinTextBox", "heartRateAvgTextBox", "heartRateMaxTextBox", "powerTextBox", "distanceTextBox", "speedTextBox", "descriptionTextBox" };
            CollectionAssert.AreEqual(fields.Concat(new[] { "12" }).ToArray(), World.DetailFields("Ausdauer", "speedTextBox", "12", moduleForm: false));
            CollectionAssert.AreEqual(fields.Concat(new[] { "speedTextBox: True" }).ToArray(), World.DetailFields("Ausdauer", "speedTextBox", null, moduleForm: true));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// The exercise edit form ("Neu" in the planner's exercise list of the sub-category), or the module form of its category
        /// ("Neu" in Keller's module choice): the detail control's text fields in their tab order, each by its name where it lies
        /// wholly within its form (else where it is cut); then the field clicked and the value typed into it: its text
        /// (without a value, in the module form: whether the click reached it).
        /// </summary>
        public string[] DetailFields(string subCategoryName, string field, string value, bool moduleForm)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm list = null;
                ChooseTrainingModule choice = null;
                Form form = null;
                try
                {
                    if (moduleForm)
                    {
                        choice = fromStartPage<ChooseTrainingModule>("Keller", "Trainingsmodule", "module choice");
                        // the category: Up in the category combo's field (from Kraft up the list) until it reads it, taken by Return
                        Control categoryField = TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern");
                        ScreenClick.At(categoryField);
                        for (int i = 0; i < 8 && TrtStart.OnUi(() => categoryField.Text) != subCategoryName; i++) ScreenClick.Key(choice, "Up");
                        ScreenClick.Key(choice, "Return");
                        ChooseTrainingModule shownChoice = choice;
                        form = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(shownChoice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                    }
                    else
                    {
                        list = openExerciseList(subCategoryName, out calendar);
                        ChooseExerciseParameterBaseForm shownList = list;
                        form = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(shownList, "newButton")), "exercise edit form");
                    }
                    Control detail = TrtStart.Find(form, "exerciseDetailControl");
                    List<string> shown = TrtStart.OnUi(() => detail.Controls.OfType<TextBox>().Where(b => b.Visible).OrderBy(b => b.TabIndex).Select(b =>
                    {
                        Rectangle whole = b.RectangleToScreen(b.ClientRectangle);
                        for (Control parent = b.Parent; parent != null; parent = parent.Parent)
                        {
                            if (!parent.RectangleToScreen(parent.ClientRectangle).Contains(whole)) return b.Name + " cut by " + parent.Name + " at " + whole;
                        }
                        return b.Name;
                    }).ToList());
                    // the click finds the field itself at its centre (not under another control), else it fails
                    Control box = TrtStart.Find(detail, field);
                    ScreenClick.At(box);
                    if (value == null)
                    {
                        shown.Add(field + ": " + TrtStart.OnUi(() => box.Focused));
                        return shown.ToArray();
                    }
                    ScreenClick.Type(form, value);
                    shown.Add(TrtStart.OnUi(() => box.Text));
                    return shown.ToArray();
                }
                finally
                {
                    closeAll(form, list, calendar, choice);
                }
            });
        }
    }
}
