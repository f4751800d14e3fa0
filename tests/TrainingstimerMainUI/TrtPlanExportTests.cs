using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtPlanExportTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void AModuleMadeWithoutATrainingstypIsListedInThePlanner()
        {
            World.NewExercise("Maximalkraft", "Ruderzug");
            Assert.IsNull(World.PlanNewModule("Moser", "Ohne Typ", new[] { "Ruderzug" }, null, trainingType: false));
            CollectionAssert.Contains(World.DragFromPlanner("Moser", "Ohne Typ", 3), "Ohne Typ@Thursday:Ruderzug/Freihantel/Kraft/-");
        }
    }
}
