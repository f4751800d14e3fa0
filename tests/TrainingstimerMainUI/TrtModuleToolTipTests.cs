using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtModuleToolTipTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void TheInfoSymbolOfAPlannedModuleShowsTheModulesToolTip()
        {
            World.NewExercise("Maximalkraft", "Stemmen");
            World.PlanNewModule("Keller", "Kreis", new[] { "Stemmen" }, 3);
            CollectionAssert.IsSubsetOf(new[] { "Kreis", "Kraft", "1 Übungen" }, World.ModuleToolTip("Keller", "Kreis"));
            CollectionAssert.IsSubsetOf(new[] { "Kreis", "Kraft", "1 Übungen" }, World.PlannerModuleToolTip("Keller", "Kreis"));
        }
    }
}
