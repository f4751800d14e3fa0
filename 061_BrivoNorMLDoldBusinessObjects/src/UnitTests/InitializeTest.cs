using NUnit.Framework;
using System.Data.SqlClient;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
    /// <summary>
    ///This is a test class for MLD_old and is intended
    ///to contain all MLD_old Unit Tests
    ///</summary>
    [SetUpFixture()]
    public class InitializeTest
    {
        [SetUp()]
        public void DoInitialisation()
        {            
            // The configuration must be loaded before the DACs initialize, because the tests
            // iterate over the environments read from this file.
            GlobalDBEnvironment.LoadFromXml("DBConfig.xml");
            BrivoNor.MLD_old.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
        }
    }
}
