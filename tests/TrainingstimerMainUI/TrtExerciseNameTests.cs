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
            World.NewExercise("Kraftausdauer", "Rumpfheben");
            World.NewExercise("Kraftausdauer", "Liegestuetz");
            CollectionAssert.IsSubsetOf(new[] { "Übung|Last", "Rumpfheben|", "Liegestuetz|", "gewählt: Liegestuetz" }, World.ExerciseListShown("Kraftausdauer", "Liegestuetz"));
            CollectionAssert.AreEqual(new[] { "Kategorie: Kategorie", "Motorik: Motorik" }, World.ChoiceListTitles("Berger"));
        }

        [Test]
        public void TheModuleFormsRowsShowTheirExercises()
        {
            World.NewExercise("Maximalkraft", "Klimmzug");
            World.NewExercise("Maximalkraft", "Rudern");
            CollectionAssert.AreEqual(new[] { "Rudern", "Klimmzug" }, World.ModuleRowsShown("Berger", new[] { "Rudern", "Klimmzug" }));
        }
    }
}
