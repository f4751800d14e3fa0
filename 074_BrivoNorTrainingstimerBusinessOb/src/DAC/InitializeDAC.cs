/*
 * Sets up the Trainingstimer data layer in two steps. ConnectToDbAndCreateDbSchemaIfNotExists
 * hands the embedded schema script to each configured database environment. DoInitialisation then
 * walks a fixed list of DAC singletons. For each one it creates the object without initialization,
 * then passes it to initDAC, which initializes it, switches caching on and runs FindAllUntyped.
 * The script is read lazily from the assembly resources and kept in a static field.
 */
using System;
using System.IO;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
    /// <summary>
    /// Creates and initializes the DACs of the Trainingstimer tables (schema Trt) and holds the
    /// script of that schema (embedded CreateDatabase.sql, statements split at @DELIMITER@).
    /// The BelmeVioCore DACs must be initialized first.
    /// </summary>
    public static class InitializeDAC
    {
        /// <summary>
        /// Null until DbSchemaScript first finds the resource; after that, later reads return this
        /// text.
        /// </summary>
        private static String _dbSchemaScript;

        /// <summary>
        /// Runs the same setup for every DAC; DoInitialisation adjusts single DACs only after this
        /// call.
        /// </summary>
        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
            try
            {
                businessobjectDAC.InitializeDAC();
                // Caching is on with reload off, unless a caller changes it afterwards, as
                // DoInitialisation does for two DACs.
                businessobjectDAC.ReloadCachedObjects = false;
                businessobjectDAC.UseCaching = true;
                // Runs with caching already on, so this read happens during startup rather than on
                // a later request.
                businessobjectDAC.FindAllUntyped();
            }
            catch (Exception ex)
            {
                // Adds the DAC type to the text so the failing table is visible; the original
                // exception travels only as message and stack-trace text, not as an inner
                // exception.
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
                // Passes the whole script together with the delimiter text; splitting and the
                // existence check happen inside DBEnvironment.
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
                // If no resource name matches, the field stays null, so every later read searches
                // again and returns null.
                if (_dbSchemaScript == null)
                {
                    foreach (String resource in Assembly.GetExecutingAssembly().GetManifestResourceNames())
                    {
                        // Substring match on the full resource name, which carries the assembly's
                        // namespace prefix; the first matching name wins.
                        if (resource.IndexOf("CreateDatabase.sql") >= 0)
                        {
                            using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)))
                            {
                                _dbSchemaScript = sr.ReadToEnd();
                            }
                            // Stops after the first match, so a second resource whose name also
                            // contains the text is never read.
                            break;
                        }
                    }
                }
                return _dbSchemaScript;
            }
        }

        /// <summary>
        /// Each DAC is created uninitialized first and then initialized and cached, in the order
        /// of the references: referenced tables come before the tables that point to them.
        /// </summary>
        public static void DoInitialisation()
        {
            // Creating first matters: Instance then returns the object made with initializeLater
            // true instead of building one with false. A failure stops the sequence, and the DACs
            // listed after it are not created.
            GenderDAC.CreateInstanceWithoutInitialization();
            initDAC(GenderDAC.Instance);

            CountryDAC.CreateInstanceWithoutInitialization();
            initDAC(CountryDAC.Instance);

            PlaceDAC.CreateInstanceWithoutInitialization();
            initDAC(PlaceDAC.Instance);

            AgeGroupDAC.CreateInstanceWithoutInitialization();
            initDAC(AgeGroupDAC.Instance);

            ComputationTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(ComputationTypeDAC.Instance);

            CategoryDAC.CreateInstanceWithoutInitialization();
            initDAC(CategoryDAC.Instance);

            SubCategoryDAC.CreateInstanceWithoutInitialization();
            initDAC(SubCategoryDAC.Instance);

            ExecutionDAC.CreateInstanceWithoutInitialization();
            initDAC(ExecutionDAC.Instance);

            CategoryExecutionDAC.CreateInstanceWithoutInitialization();
            initDAC(CategoryExecutionDAC.Instance);

            MotorActivityDAC.CreateInstanceWithoutInitialization();
            initDAC(MotorActivityDAC.Instance);

            ExerciseDAC.CreateInstanceWithoutInitialization();
            initDAC(ExerciseDAC.Instance);

            WellBeingStateDAC.CreateInstanceWithoutInitialization();
            initDAC(WellBeingStateDAC.Instance);

            TrainingModuleStateDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingModuleStateDAC.Instance);

            TrainingTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingTypeDAC.Instance);

            ValueUnitDescriptionDAC.CreateInstanceWithoutInitialization();
            initDAC(ValueUnitDescriptionDAC.Instance);

            AppointmentTypeDAC.CreateInstanceWithoutInitialization();
            initDAC(AppointmentTypeDAC.Instance);

            CompetitionDAC.CreateInstanceWithoutInitialization();
            initDAC(CompetitionDAC.Instance);

            TrainingModulePackageDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingModulePackageDAC.Instance);

            GroupDAC.CreateInstanceWithoutInitialization();
            initDAC(GroupDAC.Instance);

            GroupCategoryDAC.CreateInstanceWithoutInitialization();
            initDAC(GroupCategoryDAC.Instance);

            CalendarResourceDAC.CreateInstanceWithoutInitialization();
            initDAC(CalendarResourceDAC.Instance);

            SubGroupDAC.CreateInstanceWithoutInitialization();
            initDAC(SubGroupDAC.Instance);

            PersonDAC.CreateInstanceWithoutInitialization();
            initDAC(PersonDAC.Instance);

            PersonSubGroupDAC.CreateInstanceWithoutInitialization();
            initDAC(PersonSubGroupDAC.Instance);

            ExposureParameterDAC.CreateInstanceWithoutInitialization();
            initDAC(ExposureParameterDAC.Instance);

            PeriodDAC.CreateInstanceWithoutInitialization();
            initDAC(PeriodDAC.Instance);

            PeriodAppointmentDAC.CreateInstanceWithoutInitialization();
            initDAC(PeriodAppointmentDAC.Instance);

            AppointmentDAC.CreateInstanceWithoutInitialization();
            initDAC(AppointmentDAC.Instance);

            CalendarDayFreeTextDAC.CreateInstanceWithoutInitialization();
            initDAC(CalendarDayFreeTextDAC.Instance);

            CalendarResourceWellBeingDAC.CreateInstanceWithoutInitialization();
            initDAC(CalendarResourceWellBeingDAC.Instance);

            TrainingModuleCommonDAC.CreateInstanceWithoutInitialization();
            // initDAC sets ReloadCachedObjects to false, so the override on the next line only
            // holds because it follows this call.
            initDAC(TrainingModuleCommonDAC.Instance);
            // Rows are also written through the derived DACs of the modules, so this cache reloads.
            TrainingModuleCommonDAC.Instance.ReloadCachedObjects = true;

            TrainingModuleDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingModuleDAC.Instance);

            TrainingModuleAppointmentDAC.CreateInstanceWithoutInitialization();
            initDAC(TrainingModuleAppointmentDAC.Instance);

            ExerciseParameterDAC.CreateInstanceWithoutInitialization();
            // As above, the reload override has to come after initDAC or it would be reset.
            initDAC(ExerciseParameterDAC.Instance);
            // Rows are also written through the derived DACs of the modules, so this cache reloads.
            ExerciseParameterDAC.Instance.ReloadCachedObjects = true;

            // The last DAC in the sequence; nothing here initializes a DAC that is not listed.
            CfgUserTrainingModuleDAC.CreateInstanceWithoutInitialization();
            initDAC(CfgUserTrainingModuleDAC.Instance);
        }
    }
}
