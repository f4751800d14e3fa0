using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtModulePlanningTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void ModulesMadeWithExercisesInTheModuleChoiceArePlannedOnTheChosenDays()
        {
            World.NewExercise("Kraftausdauer", "Klimmzug");
            World.NewExerciseInDetailControl("Maximalkraft", "Bankdrücken");
            World.PlanNewModule("Huber", 1, "Zirkel", "Klimmzug", 2);
            CollectionAssert.AreEqual(new[] { "Zirkel@Wednesday:Klimmzug/-/Ausdauer/Entwicklung", "Drücken@Friday:Bankdrücken/-/Schnelligkeit/Entwicklung", "Woche: 2" },
                World.PlanNewModule("Huber", 0, "Drücken", "Bankdrücken", 4));
            CollectionAssert.AreEqual(new[] { "Drücken@Monday:Bankdrücken/-/Schnelligkeit/Entwicklung", "Zirkel@Wednesday:Klimmzug/-/Ausdauer/Entwicklung", "Drücken@Friday:Bankdrücken/-/Schnelligkeit/Entwicklung", "Woche: 2" },
                World.DragFromPlanner("Huber", "Drücken", 0));
        }
    }
}
