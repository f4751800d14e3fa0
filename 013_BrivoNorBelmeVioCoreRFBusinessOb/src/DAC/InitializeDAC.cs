/*
 * Loads an SQL script embedded in the assembly to create the database schema, and sets up the DAC
 * singletons. ConnectToDbAndCreateDbSchemaIfNotExists passes that script, loaded on first use, to
 * every registered DBEnvironment. DoInitialisation builds each DAC without initialising it, then
 * initialises it through initDACPrivate.
 */
using System;
using System.IO;
using System.Reflection;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC
{
	public static class InitializeDAC
	{
		#region Anlegen DB-Schema falls nicht existent
		/// <summary>
		/// Cache for DbSchemaScript. It stays null when no resource matches, so every later read
		/// scans the manifest resources again.
		/// </summary>
		private static string _dbSchemaScript = null;

		private static void initPrivate()
		{
		}

		private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
        }

		public static void ConnectToDbAndCreateDbSchemaIfNotExists()
		{
			foreach (DBEnvironment de in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Each environment gets the same script together with the literal marker
				// @DELIMITER@.
				de.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
			}
		}

		public static string DbSchemaScript
		{
			get
			{
				if (_dbSchemaScript == null)
				{
					// laden vom Schema-Script
					string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                    foreach (string resource in resources)
                    {
                        // IndexOf matches the name anywhere in the resource name, so the first
                        // resource containing CreateDatabase.sql wins, and the break below stops
                        // after that one is read.
                        if (resource.IndexOf("CreateDatabase.sql") >= 0)
                        {
                            StreamReader stream = null;
                            try
                            {
                                stream = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource));
                                _dbSchemaScript = stream.ReadToEnd();
                            }
                            finally
                            {
                                // Closes the reader even when ReadToEnd throws; in that case
                                // _dbSchemaScript is still null.
                                if (stream != null)
                                {
                                    stream.Close();
                                }
                            }
                            break;
                        }
                    }
                }
                return _dbSchemaScript;
			}
		}
		#endregion

		/// <summary>
		/// Initialisieren aller Datenbankklassen bzw. für Testfixtures, Registrieren des DataAccesLayers im DatabaseManager
		/// </summary>
		public static void DoInitialisation()
		{
			initPrivate();
            
			// The order matters. In TypeDAC, CreateInstanceWithoutInitialization builds the
			// singleton with initializeLater true, so the Instance read on the next line returns
			// that object instead of building one with false. InitializeDAC then finishes the
			// setup.
			CategoryDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CategoryDAC.Instance);
			ReportDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(ReportDAC.Instance);
			TypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(TypeDAC.Instance);
		}

        private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
        {
            initDAC(businessObjectDAC);
            // initDAC runs before the DAC's own InitializeDAC.
            businessObjectDAC.InitializeDAC();
        }
	}
}
