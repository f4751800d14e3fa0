using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtModulePlanningTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void ModulesMadeWithExercisesArePlannedThroughTheModuleChoiceAndFromThePlanner()
        {
            World.NewExercise("Kraftausdauer", "Klimmzug");
            World.NewExercise("Maximalkraft", "Bankdruecken");
            Assert.IsNull(World.PlanNewModule("Huber", 0, "Drücken", "Bankdruecken", null));
            Assert.IsNull(World.PlanNewModule("Huber", 1, "Rumpf", "Klimmzug", null)); // Kraftausdauer then has a module
            CollectionAssert.AreEqual(new[] { "Zirkel@Wednesday:Klimmzug/Zirkel/Kraft/Entwicklung", "Woche: Kraftausdauer, Gesamt-Serien: 1" },
                World.PlanNewModule("Huber", 1, "Zirkel", "Klimmzug", 2));
            CollectionAssert.AreEqual(new[] { "Zirkel@Wednesday:Klimmzug/Zirkel/Kraft/Entwicklung", "Drücken@Friday:Bankdruecken/Freihantel/Kraft/Entwicklung", "Woche: Kraft+Kraftausdauer, Gesamt-Serien: 2" },
                World.DragFromPlanner("Huber", "Drücken", 4));
        }
    }
}
