using System;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Calculators;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// A licence number kept through the licence manager lands in the index database made by
    /// the ThemiSys schema script.
    /// </summary>
    [TestFixture]
    public class LicenceStoreTests
    {
        private string _folder;
        private DBEnvironment _env;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _folder = Path.Combine(Path.GetTempPath(), "themisys" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            _env = new DBEnvironment("Data Source=" + Path.Combine(_folder, "x.sdf"), EConnectionType.Dynamic);
            _env.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver";
            _env.DbNameGenerator = new CETableNameGenerator();
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(_env);
            DatabaseManager.Instance.ClearObjectCache();
            // as the server environment of the file manager registers it
            CalculatorFactory.Instance.RegisterCalculator(new CurrentUserCalculator());
            InitializeDAC.ThemiSysIndexDBEnvironment = _env;
            InitializeDAC.ConnectToDbAndCreateDbSchemaIfNotExists();
            InitializeDAC.DoInitialisation();
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            _env.Database.CloseConnection();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        [Test]
        public void SavedLicenceNumberIsFoundAgain()
        {
            LicenceNumberEntity lic = new LicenceNumberEntity(_env.Database);
            lic.LicenceEntity = new LicenceEntity(_env.Database) { LicenceNumber = "ABCDEFGHIJKLMNOPQRSTUVWXY", LicenceType = (short)LicenceTypeEnum.USER };
            lic.Save();

            LicenceEntity found = LicenceDAC.Instance.FindByLicenceID(lic.LicenceEntity.LicenceID);
            Assert.AreEqual("ABCDEFGHIJKLMNOPQRSTUVWXY", found.LicenceNumber);
            Assert.AreEqual((short)LicenceTypeEnum.USER, found.LicenceType);
        }
    }
}
