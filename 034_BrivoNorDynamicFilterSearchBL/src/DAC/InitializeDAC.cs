/*
 * Creates and initializes the data access singletons for the filter search entities, and prepares
 * the database schema from an embedded SQL resource. DoInitialisation builds every DAC in two
 * steps: it creates the instance without initialization, then calls InitializeDAC on it.
 * ConnectToDbAndCreateDbSchemaIfNotExists hands the cached script to each configured database
 * environment.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Reflection;

namespace BrivoNor.DynamicFilterSearch.BL.DAC
{
	public static class InitializeDAC
	{
		/// <summary>
		/// Cached schema script text; it stays null until a matching embedded resource has been
		/// read.
		/// </summary>
		private static String _dbSchemaScript;

        private static void initPrivate()
		{
		}

		private static void initDAC(IBusinessObjectDAC businessobjectDAC)
		{

		}

		public static void ConnectToDbAndCreateDbSchemaIfNotExists()
		{
			foreach(DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Every environment receives the same script text together with the @DELIMITER@
				// marker string.
				environment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
			}
		}

		public static String DbSchemaScript
		{
			get
			{
				// The script is loaded lazily, once. If no resource matches, the field stays null,
				// null is returned, and the resource scan repeats on the next read.
				if(_dbSchemaScript == null)
				{
					String[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
					foreach(String resourceName in resourceNames)
					{
						// Matching is by substring, so the first resource whose full manifest name
						// contains CreateDatabase.sql is used, whatever namespace prefix it
						// carries.
						if(resourceName.IndexOf("CreateDatabase.sql") >= 0)
						{
							System.IO.StreamReader sr = null;
							try
							{
								sr = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName));
								_dbSchemaScript = sr.ReadToEnd();
							}
							finally
							{
								// The finally block closes the reader even when reading the stream
								// throws.
								if(sr != null)
									sr.Close();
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
			initPrivate();

			// Each DAC constructor registers its instance with DatabaseManager. Creating all
			// instances before use lets entity code look up its DAC by type.
			AllowedOperatorForDatatypeDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(AllowedOperatorForDatatypeDAC.Instance);
			ControlPropertyDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(ControlPropertyDAC.Instance);
			DatabaseDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(DatabaseDAC.Instance);
			DataTypeDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(DataTypeDAC.Instance);
			FieldDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(FieldDAC.Instance);
			GroupDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(GroupDAC.Instance);
			OperatorDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(OperatorDAC.Instance);
			QueryDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(QueryDAC.Instance);
			SavedDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(SavedDAC.Instance);
			SavedFieldDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(SavedFieldDAC.Instance);
			ValueListDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(ValueListDAC.Instance);
			ValueListTypeDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(ValueListTypeDAC.Instance);
			SavedUserDefaultDAC.CreateInstanceWithoutInitialization();
			initDACPrivate(SavedUserDefaultDAC.Instance);

		}

		private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
		{
			initDAC(businessObjectDAC);
			// Second half of the two-step setup: the instance was created with initialization
			// deferred, and it is completed here.
			businessObjectDAC.InitializeDAC();
		}
	}
}
