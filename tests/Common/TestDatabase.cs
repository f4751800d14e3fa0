using System;
using System.IO;
using BrivoNor.Datenbank;

namespace BrivoNor.Tests.Common
{
    /// <summary>
    /// A fresh SQL Server Compact database file in a temporary folder, reached as the programs reach
    /// theirs: a DBEnvironment of type Dynamic that loads the driver 022 by its file name.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public const string DriverAssembly = "BrivoNor.Databases.SQLServerCEDriver";

        public TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "brivonor-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ConnectionString = "Data Source=" + Path.Combine(Folder, "test.sdf");
            Environment = new DBEnvironment(ConnectionString, EConnectionType.Dynamic);
            Environment.DbAssemblyName = DriverAssembly;
            Environment.EstablishConnectionWhileCreating = false;
        }

        public string Folder { get; private set; }

        public string ConnectionString { get; private set; }

        public DBEnvironment Environment { get; private set; }

        /// <summary>Makes this the only environment of the process, as the programs' start-up does.</summary>
        public TestDatabase MakeGlobal()
        {
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(Environment);
            return this;
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
