/*
 * Builds one test database that holds both the core schema and the report tables, logs in the
 * seeded admin, saves two global settings and installs a factory that wraps the DevExpress report
 * factory. The first test asks ReportManager twice for a report description of the settings type,
 * with names that differ only in case, and expects the same stored report both times. The second
 * test prepares a report over the saved settings and reads the lines of the generated document
 * through the factory's last report. Both tests depend on the settings and the factory set up once
 * for the fixture.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.DeveloperExpress;
using BrivoNor.BelmeVioCore.RF.DeveloperExpress.Template;
using BrivoNor.BelmeVioCore.RF.Interfaces;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using RFInitializeDAC = BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.Reports
{
    /// <summary>Reports through ReportManager with the DevExpress report factory, as the MLD start registers it.</summary>
    [TestFixture]
    public class ReportManagerTests
    {
        /// <summary>The factory of the programs, keeping the last report it made for the test to look at.</summary>
        private class WatchingFactory : IReportFactory
        {
            /// <summary>
            /// Set on every GetReport call and null until ReportManager first asks for a report, so
            /// a test reads it only after a call such as GetPreparedReport.
            /// </summary>
            public EmptyReport Last;

            public IReport GetReport(IReportDescription reportDescription)
            {
                // The cast expects the DevExpress factory to return an EmptyReport; any other
                // IReport type makes it throw InvalidCastException.
                Last = (EmptyReport)new DeveloperExpressReportFactory().GetReport(reportDescription);
                return Last;
            }
        }

        private TestDatabase _db;
        private WatchingFactory _factory;
        private List<GlobalSettingEntity> _settings;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            // The name generator is set before the schema script runs. The object cache is cleared
            // so nothing cached against an earlier database is served here.
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            DatabaseManager.Instance.ClearObjectCache();
            // One new database for the Core and the report tables: their scripts are run as one.
            _db.Environment.CreateDbSchemaIfNotExists(InitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + RFInitializeDAC.DbSchemaScript, "@DELIMITER@");
            InitializeDAC.DoInitialisation();
            // The fixture stops here if the seeded admin credentials are refused.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin", "admin123"));

            _settings = new List<GlobalSettingEntity>();
            foreach (string name in new[] { "Sprungtest", "Bankdruecken" })
            {
                GlobalSettingEntity setting = new GlobalSettingEntity { Name = name, SettingValue = name + "-Wert" };
                setting.Save();
                _settings.Add(setting);
            }
            _factory = new WatchingFactory();
            // Registered once for the whole fixture, so both tests share this instance and its
            // Last field.
            ReportManager.Instance.SetReportFactory(_factory);
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }

        [Test]
        public void ReportOfABusinessTypeIsCreatedOnFirstUseAndFoundAgainByName()
        {
            ReportEntity first = (ReportEntity)ReportManager.Instance.GetIReportDescription(typeof(GlobalSettingEntity), "Einstellungen");
            // The second lookup uses the lowercase name, so equal ReportIDs show that the first
            // call stored the report and that the name lookup ignores case.
            ReportEntity again = (ReportEntity)ReportManager.Instance.GetIReportDescription(typeof(GlobalSettingEntity), "einstellungen");

            Assert.AreEqual(first.ReportID, again.ReportID);
            StringAssert.Contains("GlobalSetting", first.CfgTableDefinitionObj.Name);
            Assert.IsNotNull(first.TypeObj, "a new report takes the first report type");
        }

        [Test]
        public void PreparedReportShowsTheRowsOfTheBusinessObjects()
        {
            // The returned value is not used; the report is read through _factory.Last.
            ReportManager.Instance.GetPreparedReport(_settings, "Liste");
            // CreateDocument has to run before Pages holds any lines.
            _factory.Last.CreateDocument();

            List<string> lines = _factory.Last.Pages.SelectMany(p => p.Lines).ToList();
            // Three lines, for example: the header plus the two settings saved in CreateDatabase.
            Assert.AreEqual(3, lines.Count, "a header and one line per object");
            StringAssert.Contains("Sprungtest-Wert", lines[1]);
            StringAssert.Contains("Bankdruecken-Wert", lines[2]);
            StringAssert.Contains("<XtraReport", _factory.Last.ReportDescription.ReportData, "a new report keeps its layout");
        }
    }
}
