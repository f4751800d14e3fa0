using System;
using System.IO;
using System.Reflection;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects
{
	/// <summary>
	/// Holds the script of the licence table (embedded CreateDatabase.sql, statements split at @DELIMITER@) and
	/// initializes its DAC. The BelmeVioCore and Trainingstimer DACs must be initialized first.
	/// </summary>
	public static class InitializeDAC
	{
		private static String _dbSchemaScript;

		public static void ConnectToDbAndCreateDbSchemaIfNotExists()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				dbenvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
			}
		}

		public static String DbSchemaScript
		{
			get
			{
				if (_dbSchemaScript == null)
				{
					foreach (String resource in Assembly.GetExecutingAssembly().GetManifestResourceNames())
					{
						if (resource.IndexOf("CreateDatabase.sql") >= 0)
						{
							using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)))
							{
								_dbSchemaScript = sr.ReadToEnd();
							}
							break;
						}
					}
				}
				return _dbSchemaScript;
			}
		}

		public static void DoInitialisation()
		{
			LicenceDAC.CreateInstanceWithoutInitialization();
			LicenceDAC.Instance.InitializeDAC();
		}
	}
}
