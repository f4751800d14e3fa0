/*
 * NUnit setup fixture: it loads the database configuration from DBConfig.xml first, then runs DAC
 * initialisation before the tests run.
 */
using NUnit.Framework;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
    [SetUpFixture]
    public class InitializeTest
    {

        [SetUp]
        public void DoInitialisation()
        {
            GlobalDBEnvironment.LoadFromXml("DBConfig.xml");
            InitializeDAC.DoInitialisation();

        }
    }
}
