/*
 * Drives the exercise edit forms and the module form's Motorik list through the shared World. Each
 * test compares the strings World returns: form titles, button captions, field colours, refusal
 * messages and the states of the list.
 */
using System.Linq;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The exercise edit forms and the module form's "Motorik" list, as a user sees and uses them.</summary>
    [TestFixture]
    public class TrtExerciseFormTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void TheExerciseFormsShowTheirTitleAllTheirButtonsAndTheirFields()
        {
            string[] buttons = { "Neu", "Kopieren", "Löschen", "Speichern", "Rückgängig", "Abbruch" };
            // the power form's fields "Frequenz" and "Pause" drawn as fields (white), not see-through
            CollectionAssert.AreEqual(new[] { "Übung", "Maximalkraft" }.Concat(buttons).Concat(new[] { "Frequenz: weiß", "Pause: weiß" }).ToArray(), World.ExerciseFormHeader("Maximalkraft"));
            // Kraftausdauer's form expects nothing after its six buttons, so unlike the power form
            // no field colours are checked.
            CollectionAssert.AreEqual(new[] { "Übung", "Kraftausdauer" }.Concat(buttons).ToArray(), World.ExerciseFormHeader("Kraftausdauer"));
        }

        [Test]
        public void AfterTheEmptyNameRefusalTheNameIsTypedAndSavedInTheFormWithThePlugInsDetailControl()
        {
            // With refuseEmpty the first string is the refusal of the empty name.
            string[] shown = World.NewExercise("Maximalkraft", "Bankdruecken", refuseEmpty: true);
            Assert.AreEqual("Bitte geben Sie den Namen der Übung ein.", shown[0]);
            // Contains, rather than an exact comparison, lets other strings appear between the
            // message and the last one.
            CollectionAssert.Contains(shown, "Bankdruecken");
            Assert.AreEqual("Kraft/null", shown[shown.Length - 1]);
        }

        [Test]
        public void TheMotorikListOpensAtItsFieldTakesAClickOnItsRowAndEscClosesOnlyTheList()
        {
            // The five states are checked in order, ending with the module form still shown after
            // Esc.
            CollectionAssert.AreEqual(new[] { "at its field: True", "list shown: False", "Ausdauer", "list shown: False", "module form shown: True" },
                World.MotorActivityList("Berger", "Ausdauer"));
        }
    }
}
