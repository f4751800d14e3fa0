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
            World.NewExerciseInDetailControl("Maximalkraft", "Bankdrücken");
            World.NewExerciseInDetailControl("Maximalkraft", "Kreuzheben");
            Assert.IsNull(World.PlanNewModule("Huber", "Druck", new[] { "Bankdrücken" }, null));
            CollectionAssert.AreEqual(new[] { "Zug@Wednesday:Bankdrücken/Freihantel/Kraft,Kreuzheben/Freihantel/Kraft/Entwicklung", "Woche: Kraft, Gesamt-Serien: 2" },
                World.PlanNewModule("Huber", "Zug", new[] { "Bankdrücken", "Kreuzheben" }, 2));
            CollectionAssert.AreEqual(new[] { "Zug@Wednesday:Bankdrücken/Freihantel/Kraft,Kreuzheben/Freihantel/Kraft/Entwicklung", "Druck@Friday:Bankdrücken/Freihantel/Kraft/Entwicklung", "Woche: Kraft, Gesamt-Serien: 3" },
                World.DragFromPlanner("Huber", "Druck", 4));
        }
    }
}
