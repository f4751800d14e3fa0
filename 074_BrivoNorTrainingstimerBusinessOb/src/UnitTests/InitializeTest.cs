using NUnit.Framework;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// Runs once before the fixtures of this namespace and of the training modules' tests: the
    /// BelmeVioCore set-up (database, DACs, login) and then the DACs of the Trt tables.
    /// </summary>
    [SetUpFixture]
    public class InitializeTest
    {
        [SetUp]
        public void DoInitialisation()
        {
            new BrivoNor.BelmeVioCore.BusinessObjects.UnitTests.InitializeTest().DoInitialisation();

            BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
        }
    }
}
