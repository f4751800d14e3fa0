using NUnit.Framework;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.UnitTests
{
	///<summary>
	///Diese Klasse dient zur Initialisierung von Unit Tests im Kontext mit NUnit
	///</summary>
	[SetUpFixture]
	public class InitializeTest
	{
        [SetUp]
        public void DoInitialisation()
        {
            // Runs before any fixture in this namespace, so every test sees this SQL Server
            // environment as the only registered environment unless others are added elsewhere.
            GlobalDBEnvironment.Instance.Dbenvironments.Add(new DBEnvironment(@"Data Source=dbserver.example\Repver;Initial Catalog=ThemiSysIndex;User ID=sa;pwd=<password>;", EConnectionType.SqlServer));
        }

    }
}
