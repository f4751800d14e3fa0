/*
 * One-time setup for the business-object tests: it registers a SQL Server connection, initialises
 * the data-access layers of three modules, switches off security checks, extended logging and
 * table-definition refreshing, and then logs in a user so the tests run with a current user.
 */
using NUnit.Framework;

using BrivoNor.Datenbank;

//Business Objects
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

//BusinessLib
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// NUnit runs this fixture's setup before the tests in this namespace and the namespaces below
    /// it.
    /// </summary>
    [SetUpFixture]
    public class InitializeTest
    {
        [SetUp]
        public void DoInitialisation()
        {
            GlobalDBEnvironment.Instance.Dbenvironments.Add(
                            new DBEnvironment(
                                "Data Source=dbserver.example,3495;Initial Catalog=Trainingstimer;User ID=<db-user>;pwd=<db-password>;", EConnectionType.SqlServer));
            Businessobjects.DatabaseManager.Instance.ReloadCachedObjects = false;

            // The three modules' data-access layers are initialised after the connection is
            // registered, with BelmeVioCore first.
            BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC.DoInitialisation();

            // These options are set after DAC initialisation and before the login below.
            BrivoNor.BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UseSecurityCheck = false;
            BrivoNor.BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UsePasswordSecurityCheck = false;
            BrivoNor.BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UseExtendedLogging = false;
            BrivoNor.BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
            // The login uses the user name of the first record returned by the configuration user
            // lookup, so at least one user record must exist.
            BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement.UserRightsManager.Instance.Login(BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindFirst().UserName);
        }
    }
}
