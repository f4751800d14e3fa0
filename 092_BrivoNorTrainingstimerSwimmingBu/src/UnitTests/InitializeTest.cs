/*
 * Prepares the database environment for the tests in this namespace. The configuration is loaded
 * from DBConfig.xml first, and only then are the DACs initialized.
 */
using NUnit.Framework;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.SwimmingBusinessObjects.UnitTests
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
