using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>The Schwimmen plug-in: its exercise made in its "Übungsliste", put into its module form, a row's value changed.</summary>
    [TestFixture]
    public class TrtSwimmingTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void ASwimmingExerciseIsMadeInItsExerciseListPutIntoAPlannedModuleAndItsRowsChangedSeriesIsSaved()
        {
            CollectionAssert.AreEqual(new[] { "Kraul", "Schwimmen/null" }, World.NewExercise("Schwimmen", "Kraul"));
            CollectionAssert.Contains(World.PlanNewModule("Lechner", "Bahnen", new[] { "Kraul" }, 3, category: "Schwimmen", motorActivity: false), "Bahnen@Thursday:Kraul/Kraul/-/Entwicklung");
            CollectionAssert.AreEqual(new[] { "Kraul/Serien 6" }, World.ChangedSwimmingRow("Lechner", "Bahnen", "6"));
        }
    }
}
