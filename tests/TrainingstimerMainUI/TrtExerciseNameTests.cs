using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The exercise lists show the exercises by name (and a module's rows show theirs); a typed load is kept.</summary>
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
    }
}
