/*
 * Prepares the database environments once for the NUnit tests in this namespace. It registers a
 * global environment, points the index environment at its own catalog, runs the BelmeVioCore and
 * then the ThemiSys DAC initialization, and switches off several BelmeVioCore options.
 */
using System;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [SetUpFixture]
    public class InitializeTest
    {
        [SetUp]
        public void DoInitialisation()
        {
            try
            {
                GlobalDBEnvironment.Instance.Dbenvironments.Add(new DBEnvironment("Data Source=dbserver.example,3495;Initial Catalog=ThemiSysExample;User ID=sa;pwd=<password>;", EConnectionType.SqlServer));
                // Because this is set before DoInitialisation, initDAC finds a connection string
                // and skips copying settings from the first global environment.
                BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.DBConnectionString = "Data Source=dbserver.example,3495;Initial Catalog=ThemiSysIndex;User ID=sa;pwd=<password>;";

                BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DoInitialisation();

                // Runs after the BelmeVioCore initialisation; the index environment is only added
                // to the global list afterwards, so the DACs see it as their own default rather
                // than as one of the listed environments.
                BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.DoInitialisation();

                // From here the global list has two entries, so the tests that loop over it run
                // against both catalogs.
                GlobalDBEnvironment.Instance.Dbenvironments.Add(BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment);
                BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
                BelmeVioCoreOptions.UseExtendedLogging = false;
                BelmeVioCoreOptions.UseSecurityCheck = false;

                ((BusinessObjectDAC<CfgTableDefinitionEntity>)CfgTableDefinitionDAC.Instance).DefaultDBEnvironment = (IDBEnvironment)GlobalDBEnvironment.Instance.Dbenvironments[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
