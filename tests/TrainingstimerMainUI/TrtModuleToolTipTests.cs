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
            // a second module's tooltip names that module, not the first one shown
            World.PlanNewModule("Keller", "Ring", new[] { "Stemmen" }, 4);
            string[] ring = World.ModuleToolTip("Keller", "Ring");
            CollectionAssert.IsSubsetOf(new[] { "Ring", "Kraft", "1 Übungen" }, ring);
            CollectionAssert.DoesNotContain(ring, "Kreis");
            ring = World.PlannerModuleToolTip("Keller", "Ring");
            CollectionAssert.IsSubsetOf(new[] { "Ring", "Kraft", "1 Übungen" }, ring);
            CollectionAssert.DoesNotContain(ring, "Kreis");
        }
    }
}
