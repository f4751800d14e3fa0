using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.Core
{
    /// <summary>
    /// A fresh Core database for each fixture of this namespace, made the global one when the
    /// fixture starts, since fixtures of other namespaces change the global environment too.
    /// </summary>
    public abstract class CoreSetUp
    {
        internal static TestDatabase Db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            Db = CoreDatabase.Create();
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            CoreDatabase.Drop(Db);
        }
    }
}
