using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The exercise lists show the exercises by name (and a module's rows show theirs); a typed load is kept, a load given in the dialog "Last" is shown at once.</summary>
    [TestFixture]
    public class TrtExerciseNameTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void TheExerciseListsAndTheModuleChoicesListsShowNamesAndAClickedRowIsChosen()
        {
            World.NewExercise("Kraft dynamisch", "Rumpfheben");
            World.NewExercise("Kraft dynamisch", "Liegestuetz");
            CollectionAssert.IsSubsetOf(new[] { "Übung|Last", "Rumpfheben|", "Liegestuetz|", "gewählt: Liegestuetz" }, World.ExerciseListShown("Kraft dynamisch", "Liegestuetz"));
            // Kraftausdauer's list (its exercises are other tests' own)
            Assert.AreEqual("Übung|Last", World.ExerciseListShown("Kraftausdauer", null)[0]);
            CollectionAssert.AreEqual(new[] { "Kategorie: Kategorie", "Motorik: Motorik" }, World.ChoiceListTitles("Berger"));
        }

        [Test]
        public void TheModuleFormsRowsShowTheirExercises()
        {
            // two exercises one after the other in the edit form ("Neu" after "Speichern")
            World.NewExercise("Maximalkraft", "Klimmzug", next: "Rudern");
            CollectionAssert.AreEqual(new[] { "Rudern", "Klimmzug" }, World.ModuleRowsShown("Berger", new[] { "Rudern", "Klimmzug" }));
        }

        [Test]
        public void ALoadTypedIntoANewExerciseIsSavedAndShownAfterARestart()
        {
            Assert.AreEqual("80", World.NewExerciseWithLoad("Maximalkraft", "Nackendruecken", "80"));
            TrtMainUISetUp.Restart();
            CollectionAssert.Contains(World.ExerciseListShown("Maximalkraft", "Nackendruecken"), "Nackendruecken|80");
        }

        [Test]
        public void ALoadGivenInTheLastDialogIsShownInLastAtOnceAndRueckgaengigShowsTheSavedLoadAgain()
        {
            CollectionAssert.AreEqual(new[] { "nach OK: 95", "nach Speichern: 95", "Dialog 90, Rückgängig: 95", "getippt 9, Rückgängig: 95",
                "Name und Beschreibung X, Rückgängig: Schulterdruecken/Langsam", "Name leer abgelehnt, Rückgängig: Schulterdruecken",
                "Kopie K, Rückgängig: Schulterdruecken", "gelistet: True" },
                World.NewExerciseWithLoadDialog("Maximalkraft", "Schulterdruecken", "95"));
        }
    }

    public partial class TrtWorld
    {
        /// <summary>
        /// "Neu" in the planner's exercise list of the sub-category; in the edit form the name and the description "Langsam" typed, a click on
        /// the small picture left of "Last", in the dialog "Last" its value selected (Ctrl+A), the load typed, OK: what "Last" shows then, and
        /// after "Speichern"; then the dialog with 90 and "Rückgängig", "Last" clicked, Ctrl+A, "9", Tab and "Rückgängig": what "Last" shows
        /// after each; then the name and the description clicked, Ctrl+End, "X", "Rückgängig", the name emptied (Ctrl+A, BackSpace), "Speichern",
        /// the refusal closed by Return, "Rückgängig", and "Kopieren", the copy's name clicked, End, "K", "Rückgängig": what the name (and the
        /// description) show after each; "Schließen": whether the list lists the name.
        /// </summary>
        public string[] NewExerciseWithLoadDialog(string subCategoryName, string name, string load)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                DionysSysBorderlessEditBaseForm edit = null;
                Form dialog = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    edit = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(list, "newButton")), "exercise edit form");
                    ScreenClick.At(TrtStart.Find(edit, "exerciseNameAutoSuggestTextBox"));
                    ScreenClick.Type(edit, name);
                    Control descriptionBox = TrtStart.Find(edit, "descriptionTextBox");
                    ScreenClick.At(descriptionBox);
                    ScreenClick.Type(edit, "Langsam");
                    Control loadBox = TrtStart.Find(edit, "loadValueTextBox");
                    Action<string> giveInDialog = given =>
                    {
                        dialog = opens<BrivoNor.Trainingstimer.PowerTrainingUI.PowerTrainingLoadValueForm>(() => ScreenClick.At(TrtStart.Find(edit, "subCategoryInfoPictureBox")), "dialog Last");
                        Form shownDialog = dialog;
                        ScreenClick.At(TrtStart.Find(dialog, "loadValueNumericUpDown"));
                        ScreenClick.Key(dialog, "ctrl+a");
                        ScreenClick.Type(dialog, given);
                        ScreenClick.At(TrtStart.Find(dialog, "okButton"));
                        TrtStart.waitFor(() => TrtStart.OnUi(() => shownDialog.Visible) ? null : (object)true, "dialog Last closed", 30);
                    };
                    giveInDialog(load);
                    List<string> shown = new List<string> { "nach OK: " + TrtStart.OnUi(() => loadBox.Text) };
                    ScreenClick.At(button(edit, "saveButton"));
                    shown.Add("nach Speichern: " + TrtStart.OnUi(() => loadBox.Text));
                    giveInDialog("90");
                    ScreenClick.At(button(edit, "undoButton"));
                    shown.Add("Dialog 90, Rückgängig: " + TrtStart.OnUi(() => loadBox.Text));
                    ScreenClick.At(loadBox);
                    ScreenClick.Key(edit, "ctrl+a");
                    ScreenClick.Type(edit, "9");
                    ScreenClick.Key(edit, "Tab");
                    ScreenClick.At(button(edit, "undoButton"));
                    shown.Add("getippt 9, Rückgängig: " + TrtStart.OnUi(() => loadBox.Text));
                    Control nameBox = TrtStart.Find(edit, "exerciseNameAutoSuggestTextBox");
                    foreach (Control box in new[] { nameBox, descriptionBox })
                    {
                        ScreenClick.At(box);
                        ScreenClick.Key(edit, "ctrl+End");
                        ScreenClick.Type(edit, "X");
                    }
                    ScreenClick.At(button(edit, "undoButton"));
                    shown.Add("Name und Beschreibung X, Rückgängig: " + TrtStart.OnUi(() => nameBox.Text + "/" + descriptionBox.Text));
                    ScreenClick.At(nameBox);
                    ScreenClick.Key(edit, "ctrl+a BackSpace");
                    Form message = opens<Form>(() => ScreenClick.At(button(edit, "saveButton")), "message");
                    ScreenClick.Key(message, "Return");
                    ScreenClick.At(button(edit, "undoButton"));
                    shown.Add("Name leer abgelehnt, Rückgängig: " + TrtStart.OnUi(() => nameBox.Text));
                    ScreenClick.At(button(edit, "copyButton"));
                    ScreenClick.At(nameBox);
                    ScreenClick.Key(edit, "End");
                    ScreenClick.Type(edit, "K");
                    ScreenClick.At(button(edit, "undoButton"));
                    shown.Add("Kopie K, Rückgängig: " + TrtStart.OnUi(() => nameBox.Text));
                    ScreenClick.At(button(edit, "cancelButton"));
                    TrtStart.waitFor(() => TrtStart.OnUi(() => edit.Visible) ? null : (object)true, "edit form closed", 30);
                    shown.Add("gelistet: " + TrtStart.OnUi(() => listed(list).Contains(name)));
                    return shown.ToArray();
                }
                finally
                {
                    closeAll(dialog, edit, form, calendar);
                }
            });
        }
    }
}
