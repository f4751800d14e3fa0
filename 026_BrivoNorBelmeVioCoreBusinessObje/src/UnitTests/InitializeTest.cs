/*
 * Sets up the test run once: it registers a SQL Server environment, turns off cache reloading and
 * table-definition refreshing, initializes every DAC and logs in as the first user found.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using NUnit.Framework;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    [SetUpFixture]
    public class InitializeTest {
        [SetUp]
        public void DoInitialisation() {
            GlobalDBEnvironment.Instance.Dbenvironments.Add(new DBEnvironment("Data Source=dbserver.example,3495;Initial Catalog=BelmeVioCore;User ID=sa;pwd=<password>;", EConnectionType.SqlServer));
            DatabaseManager.Instance.ReloadCachedObjects = false;
            BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;

            BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DoInitialisation();

            // Runs after DoInitialisation, because the user lookup needs CfgUserDAC to be set up.
            UserRightsManager.Instance.Login(CfgUserDAC.Instance.FindFirst().UserName);
        }
    }
}
