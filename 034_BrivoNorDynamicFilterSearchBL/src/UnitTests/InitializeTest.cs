/*
 * One-time NUnit setup for the tests in this namespace: it loads the database environments from
 * DBConfig.xml, then creates and initializes all DACs.
 */
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.Datenbank;
using NUnit.Framework;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
	[SetUpFixture]
	public class InitializeTest
	{
		[SetUp]
		public void DoInitialisation()
		{
			GlobalDBEnvironment.LoadFromXml("DBConfig.xml");
            InitializeDAC.DoInitialisation();
		}
	}
}
