using System;
using System.IO;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.DAC
{
    /// <summary>
    /// Creates and initializes the DACs of the Power tables (schema Power) and holds the script of
    /// that schema (embedded CreateDatabase.sql, statements split at @DELIMITER@).
    /// The DACs of the Trainingstimer core must be initialized first.
    /// </summary>
    public static class InitializeDAC
    {
        private static String _dbSchemaScript;

        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
            try
            {
                businessobjectDAC.InitializeDAC();
                businessobjectDAC.ReloadCachedObjects = false;
                businessobjectDAC.UseCaching = true;
                businessobjectDAC.FindAllUntyped();
            }
            catch (Exception ex)
            {
                throw new Exception(businessobjectDAC.GetType().ToString() + " " + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs the schema script on every environment whose database does not exist yet.
        /// </summary>
        public static void ConnectToDbAndCreateDbSchemaIfNotExists()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                dbenvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
        }

        /// <summary>
        /// The embedded CreateDatabase.sql of this assembly, read once.
        /// </summary>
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

        /// <summary>
        /// Each DAC is created uninitialized first and then initialized and cached; referenced
        /// tables come before the tables that point to them.
        /// </summary>
        public static void DoInitialisation()
        {
            ExerciseParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(ExerciseParameterDAC.Instance);

            TrainingModuleDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingModuleDAC.Instance);
        }
    }
}
