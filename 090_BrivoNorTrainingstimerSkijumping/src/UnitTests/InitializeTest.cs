using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC;
using NUnit.Framework;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.UnitTests
{
    /// <summary>
    /// diese Klasse ist nicht in BaseObject enthalten. und kann somit nicht von BaseObject geerbt werden. 
    /// </summary>
    [SetUpFixture]
    public class InitializeTest
    {
        [SetUp]
        public void DoInitialisation()
        {
            // The shared business-object setup runs first, so the ski-jumping data access below is
            // initialised on top of it.
            new BusinessObjects.UnitTests.InitializeTest().DoInitialisation();
            
            InitializeDAC.DoInitialisation();
        }
    }
}
