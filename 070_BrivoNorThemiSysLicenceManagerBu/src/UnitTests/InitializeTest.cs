namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.UnitTests
{
    using BrivoNor.Datenbank;
    using NUnit.Framework;
    using ThemiSys.LicenceManager.BusinessObjects.DAC;

    /// <summary>
    /// An unit test that initializes the ThemiSys.LicenceManager.BusinessObjects.
    /// </summary>
    [SetUpFixture]
    public class InitializeTest
    {
        #region methods

        /// <summary>
        /// Start: Establish DB-Connection und mapping
        /// </summary>
        [SetUp]
        public void DoInitialisation()
        {
            // The database configuration must be loaded before the DAC initialization that
            // follows.
            GlobalDBEnvironment.LoadFromXml(@"J:\BelmeVio\Code\BelmeVio.Common.Starter\DBConfig.xml");

            InitializeDAC.DoInitialisation();
        }

        #endregion methods
    }
}
