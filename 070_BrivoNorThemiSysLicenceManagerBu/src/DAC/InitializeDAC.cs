/*
 * Creates the database schema from a SQL script embedded in this assembly, running it against each
 * configured database environment. DbSchemaScript reads the first manifest resource whose name
 * contains "CreateDatabase.sql" once and caches the text. ConnectToDbAndCreateDbSchemaIfNotExists
 * hands that script and the "@DELIMITER@" token to every environment. DoInitialisation runs the
 * private initialisation hook.
 */
namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.DAC
{
    using System;
    using System.Reflection;
    using System.IO;
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;

    /// <summary>
    /// This class initializes the DataAccessClasses (DAC).
    /// This class is NOT automatically generated, and may be changed in your business layer.
    /// </summary>
    public static class InitializeDAC
    {
        #region fields

        /// <summary>
        /// Cached script text. It stays null until a matching resource is found, so if none exists
        /// every read scans the resources again.
        /// </summary>
        private static string _dbSchemaScript;

        #endregion

        #region private methods

        private static void initPrivate()
        {
        }

        /// <summary>
        /// Initializes the businessobjectDAC.
        /// Called within <code>BusinessObjectDAC.SetTheInstance()</code>
        /// </summary>
        /// <param name="businessobjectDAC">The businessobject DAC.</param>
        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
        }

        #endregion

        public static void ConnectToDbAndCreateDbSchemaIfNotExists()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Each environment gets the same cached script and delimiter token and decides for
                // itself whether its schema already exists.
                dbEnv.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
        }

        public static string DbSchemaScript
        {
            get
            {
                if (_dbSchemaScript == null)
                {
                    string[] names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                    foreach (string str in names)
                    {
                        // This is a substring match, so a name with a namespace prefix such as
                        // "X.Y.CreateDatabase.sql" matches. The break below means the first match
                        // wins.
                        if (str.IndexOf("CreateDatabase.sql") >= 0)
                        {
                            StreamReader streamReader = null;
                            try
                            {
                                streamReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(str));
                                _dbSchemaScript = streamReader.ReadToEnd();
                            }
                            finally
                            {
                                // The reader is closed even when reading throws. The exception
                                // still propagates and the cache stays null.
                                if (streamReader != null)
                                    streamReader.Close();
                            }
                            break;
                        }
                    }
                }
                // Returns null when no resource name matches.
                return _dbSchemaScript;
            }
        }

        public static void DoInitialisation()
        {
            initPrivate();
        }

        /// <summary>
        /// Initializes the businessObjectDAC.
        /// Called within <code>BusinessObjectDAC.SetTheInstance()</code>
        /// </summary>
        /// <param name="businessObjectDAC">The businessObject DAC.</param>
        private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
        {
            // The local initDAC hook runs before the DAC's own InitializeDAC call.
            initDAC(businessObjectDAC);
            businessObjectDAC.InitializeDAC();
        }
    }
}
