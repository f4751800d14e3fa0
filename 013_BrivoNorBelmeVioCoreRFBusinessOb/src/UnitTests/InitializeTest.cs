/*
 * Runs once before the fixtures in this namespace. It adds an OleDb database environment and turns
 * off reloading of cached objects. It then initialises the DAC layer of the
 * BelmeVioCore.BusinessObjects.DAC namespace and logs in with the user name of the first CfgUser
 * record.
 */
using System.Data.OleDb;
using System.Data.SqlTypes;
using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;


namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.UnitTests
{
	[SetUpFixture]
	public class InitializeTest
	{   
		[SetUp()]
        public void DoInitialisation()
        {
			// Datenbank initialisieren
			GlobalDBEnvironment.Instance.Dbenvironments.Add(new DBEnvironment("Data Source=dbserver.example,3495;Initial Catalog=BelmeVioCore;User ID=sa;pwd=<password>;", EConnectionType.OleDb));

            DatabaseManager.Instance.ReloadCachedObjects = false;
            
			// BusinessObjects in DAC´s registrieren und Initialisierungs- und Finzalisierungscode registrieren
			BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
			// Login must come after DoInitialisation because it reads through CfgUserDAC. If
			// FindFirst yields null, reading UserName throws NullReferenceException.
			UserRightsManager.Instance.Login(BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindFirst().UserName);
        }
	}
}
