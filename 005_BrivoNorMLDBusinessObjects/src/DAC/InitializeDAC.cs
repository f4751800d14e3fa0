/*
 * Starts the data access objects of this library's tables and can create the database schema from
 * a script embedded in the assembly. DoInitialisation creates each DAC singleton without
 * initialization, and initDAC then initializes it, turns caching on and reads all of its rows
 * once. ConnectToDbAndCreateDbSchemaIfNotExists gets the script through DbSchemaScript, which
 * reads it lazily and keeps it in _dbSchemaScript, and hands it to every configured database
 * environment.
 */
using System;
using System.IO;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Startet die DACs der MLD-Tabellen (Schema Mld) und legt bei Bedarf das Schema an (eingebettetes CreateDatabase.sql).
    /// </summary>
    public static class InitializeDAC
    {
        /// <summary>
        /// Null until DbSchemaScript finds the embedded script, and it stays null if no resource
        /// matches.
        /// </summary>
        private static String _dbSchemaScript;

        /// <summary>
        /// Initializes the DAC and sets UseCaching on and ReloadCachedObjects off before
        /// FindAllUntyped, so the full read runs with these settings already in place.
        /// </summary>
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
                // Any failure is rethrown as a plain Exception. Its message is the DAC's type
                // name, a space, then the original message and stack trace, so the failing DAC can
                // be told from the text alone.
                throw new Exception(businessobjectDAC.GetType().ToString() + " " + ex.Message + ex.StackTrace);
            }
        }

        public static void ConnectToDbAndCreateDbSchemaIfNotExists()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Every environment in GlobalDBEnvironment gets the same script, together with the
                // marker string "@DELIMITER@".
                dbenvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
        }

        public static String DbSchemaScript
        {
            get
            {
                if (_dbSchemaScript == null)
                {
                    // Takes the first resource whose name contains "CreateDatabase.sql" anywhere,
                    // so a namespace prefix on the resource name does not matter. The loop stops
                    // at that first match.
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
                // If no resource matched, this returns null, and the search runs again on the next
                // read.
                return _dbSchemaScript;
            }
        }

        /// <summary>
        /// Each DAC is created with CreateInstanceWithoutInitialization before initDAC runs.
        /// Instance therefore returns that same object instead of constructing one with
        /// initializeLater false. The DACs are set up one after another in the listed order, and an
        /// exception from one stops the sequence, leaving every DAC after it unstarted.
        /// </summary>
        public static void DoInitialisation()
        {
            LanguageDAC.CreateInstanceWithoutInitialization();
            initDAC(LanguageDAC.Instance);

            ParameterUnitDAC.CreateInstanceWithoutInitialization();
            initDAC(ParameterUnitDAC.Instance);

            ParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(ParameterDAC.Instance);

            JumpTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(JumpTypeDAC.Instance);

            ExecutionTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(ExecutionTypeDAC.Instance);

            DiagnosticTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(DiagnosticTypeDAC.Instance);

            DeviceDAC.CreateInstanceWithoutInitialization();
            initDAC(DeviceDAC.Instance);

            PerformanceFilterDAC.CreateInstanceWithoutInitialization();
            initDAC(PerformanceFilterDAC.Instance);

            ConfigurationObjectDAC.CreateInstanceWithoutInitialization();
            initDAC(ConfigurationObjectDAC.Instance);

            WidgetDAC.CreateInstanceWithoutInitialization();
            initDAC(WidgetDAC.Instance);

            MeasurementDAC.CreateInstanceWithoutInitialization();
            initDAC(MeasurementDAC.Instance);

            MldReportLogoDAC.CreateInstanceWithoutInitialization();
            initDAC(MldReportLogoDAC.Instance);

            ActionDAC.CreateInstanceWithoutInitialization();
            initDAC(ActionDAC.Instance);

            GuidanceDAC.CreateInstanceWithoutInitialization();
            initDAC(GuidanceDAC.Instance);

            TestSuiteDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuiteDAC.Instance);

            TestSuiteActionDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuiteActionDAC.Instance);

            TestSuiteParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuiteParameterDAC.Instance);

            TestSuiteWidgetDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuiteWidgetDAC.Instance);

            TestSuitePersonDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuitePersonDAC.Instance);

            TestSuiteSubGroupDAC.CreateInstanceWithoutInitialization();
            initDAC(TestSuiteSubGroupDAC.Instance);

            PerformanceParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(PerformanceParameterDAC.Instance);

            ParameterGraphScalingDAC.CreateInstanceWithoutInitialization();
            initDAC(ParameterGraphScalingDAC.Instance);

            ParametersToShowDAC.CreateInstanceWithoutInitialization();
            initDAC(ParametersToShowDAC.Instance);

            JumpConfigurationSettingsDAC.CreateInstanceWithoutInitialization();
            initDAC(JumpConfigurationSettingsDAC.Instance);

            JumpConfigurationDAC.CreateInstanceWithoutInitialization();
            initDAC(JumpConfigurationDAC.Instance);

            TrainingsFocusDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingsFocusDAC.Instance);

            TestExecutedDAC.CreateInstanceWithoutInitialization();
            initDAC(TestExecutedDAC.Instance);

            ExecutedActionDAC.CreateInstanceWithoutInitialization();
            initDAC(ExecutedActionDAC.Instance);

            AdviceDAC.CreateInstanceWithoutInitialization();
            initDAC(AdviceDAC.Instance);

            ActionAdviceDAC.CreateInstanceWithoutInitialization();
            initDAC(ActionAdviceDAC.Instance);

            AdviceParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(AdviceParameterDAC.Instance);

            AdviceVariableDAC.CreateInstanceWithoutInitialization();
            initDAC(AdviceVariableDAC.Instance);

            AdviceVariableValueDAC.CreateInstanceWithoutInitialization();
            initDAC(AdviceVariableValueDAC.Instance);

            AdviceJumpConfigurationSettingsDAC.CreateInstanceWithoutInitialization();
            initDAC(AdviceJumpConfigurationSettingsDAC.Instance);

            VariableJumpConfigurationAssignmentDAC.CreateInstanceWithoutInitialization();
            initDAC(VariableJumpConfigurationAssignmentDAC.Instance);

            // StandardValueDAC is started last. A DAC added to the library is only created and
            // cached at start-up if it gets its own pair of lines in this sequence.
            StandardValueDAC.CreateInstanceWithoutInitialization();
            initDAC(StandardValueDAC.Instance);

        }
    }
}
