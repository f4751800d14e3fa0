using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;

namespace BrivoNor.Tests.Core
{
    /// <summary>
    /// A fresh database made by the Core schema step (InitializeDAC.ConnectToDbAndCreateDbSchemaIfNotExists
    /// with the embedded CreateDatabase.sql) on the Compact path, with the DACs initialised as the
    /// programs start them. The DACs are singletons: their caches are emptied when a new database
    /// becomes the global one.
    /// </summary>
    internal static class CoreDatabase
    {
        public static TestDatabase Create()
        {
            TestDatabase db = new TestDatabase().MakeGlobal();
            db.Environment.DbNameGenerator = new CETableNameGenerator();
            DatabaseManager.Instance.ClearObjectCache();
            InitializeDAC.ConnectToDbAndCreateDbSchemaIfNotExists();
            InitializeDAC.DoInitialisation();
            return db;
        }

        /// <summary>Makes an existing database the global one again.</summary>
        public static void Use(TestDatabase db)
        {
            db.MakeGlobal();
            DatabaseManager.Instance.ClearObjectCache();
            InitializeDAC.DoInitialisation();
        }

        public static void Drop(TestDatabase db)
        {
            db.Environment.Database.CloseConnection();
            db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }
    }
}
