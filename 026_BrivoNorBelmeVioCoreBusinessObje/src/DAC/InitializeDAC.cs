/*
 * Prepares the data layer for use: it registers a value calculator, then builds and configures the
 * DAC singletons in a fixed order, and it can create the database schema from an embedded SQL
 * script. DoInitialisation is the entry point. For each DAC it first creates the instance in
 * deferred mode, then passes it through initDACPrivate and initDAC, which initialize it, turn
 * caching on and preload its rows. The four log DACs are left uncached and are not preloaded. The
 * schema script is read from the assembly resources and kept in a static field for later calls.
 */
using System;
using System.IO;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Calculators;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
    public static class InitializeDAC {
        /// <summary>
        /// Holds the schema script after its first successful read; null means it has not been
        /// loaded yet.
        /// </summary>
        private static String _dbSchemaScript;

        /// <summary>
        /// Registered before any DAC is set up, since DoInitialisation calls this first.
        /// </summary>
        private static void initPrivate() {
            //Registrierung der Wertebestimmer
            CalculatorFactory.Instance.RegisterCalculator(new CurrentUserCalculator());
        }

        /// <summary>
        /// Initializes one DAC and enables caching. For all but the four log DACs, it then loads
        /// all rows at once while caching is on.
        /// </summary>
        private static void initDAC(IBusinessObjectDAC businessobjectDAC) {
            try {
                businessobjectDAC.InitializeDAC();
                businessobjectDAC.ReloadCachedObjects = false;
                businessobjectDAC.UseCaching = true;
                // Log DACs switch caching back off and skip the full load.
                if(businessobjectDAC is LogDataRowDAC || businessobjectDAC is LogDataFieldDAC || businessobjectDAC is LogExceptionDAC || businessobjectDAC is LogInformationDAC) {
                    businessobjectDAC.UseCaching = false;
                }
                else {
                    businessobjectDAC.FindAllUntyped();
                }
            }
            catch(Exception ex) {
                // Rethrows with the DAC's type name in front of the original message and stack
                // trace, so a startup failure shows which DAC broke.
                throw new Exception(businessobjectDAC.GetType().ToString() + " " + ex.Message + ex.StackTrace);
            }
        }

        public static void ConnectToDbAndCreateDbSchemaIfNotExists() {
            foreach(DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                dbenvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
        }

        public static String DbSchemaScript {
            get {
                // Scans the resource names for the first one containing CreateDatabase.sql and
                // reads it fully. If no name matches, the value stays null and the scan repeats on
                // the next access.
                if(_dbSchemaScript == null) {
                    String[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                    foreach(String resource in resources) {
                        if(resource.IndexOf("CreateDatabase.sql") >= 0) {
                            StreamReader sr = null;
                            try {
                                sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource));
                                _dbSchemaScript = sr.ReadToEnd();
                            }
                            finally {
                                // The reader is closed in finally, even if reading throws.
                                if(sr != null) {
                                    sr.Close();
                                }
                            }
                            break;
                        }
                    }
                }
                return _dbSchemaScript;
            }
        }

        /// <summary>
        /// The calculator is registered first, then each DAC in turn. A failing DAC stops the whole
        /// sequence through the exception thrown by initDAC.
        /// </summary>
        public static void DoInitialisation() {
            initPrivate();

            // CreateInstanceWithoutInitialization builds the singleton in deferred mode, so the
            // Instance call right after returns that object rather than one built fully;
            // initialization then happens in initDACPrivate. The same two-step pattern repeats for
            // every DAC below.
            CfgDataTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgDataTypeDAC.Instance);

            CfgFieldDefinitionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgFieldDefinitionDAC.Instance);

            CfgFormMappingDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgFormMappingDAC.Instance);

            CfgGroupDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgGroupDAC.Instance);

            CfgGroupCfgMenuActionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgGroupCfgMenuActionDAC.Instance);

            CfgGroupCfgTableDefinitionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgGroupCfgTableDefinitionDAC.Instance);

            CfgLogDataRowTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgLogDataRowTypeDAC.Instance);

            CfgMenuActionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgMenuActionDAC.Instance);

            CfgMenuNodeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgMenuNodeDAC.Instance);

            CfgMenuProfileDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgMenuProfileDAC.Instance);

            CfgTableDefinitionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgTableDefinitionDAC.Instance);

            CfgUserDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgUserDAC.Instance);

            CfgUserGroupDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgUserGroupDAC.Instance);

            GFBandDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFBandDAC.Instance);

            GFBandLayoutStorageDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFBandLayoutStorageDAC.Instance);

            GFBandLayoutStorageColumnDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFBandLayoutStorageColumnDAC.Instance);

            GFBandLayoutStorageSortedColumnDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFBandLayoutStorageSortedColumnDAC.Instance);

            GFColumnDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFColumnDAC.Instance);

            GFDefaultLayoutStorageDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFDefaultLayoutStorageDAC.Instance);

            GFGridFormatDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFGridFormatDAC.Instance);

            GFGridFormatLayoutStorageDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFGridFormatLayoutStorageDAC.Instance);

            GFLayoutStorageDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GFLayoutStorageDAC.Instance);

            GlobalSettingDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(GlobalSettingDAC.Instance);

            // This DAC and the next three are the log DACs that initDAC leaves uncached and does
            // not preload.
            LogDataFieldDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LogDataFieldDAC.Instance);

            LogDataRowDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LogDataRowDAC.Instance);

            LogExceptionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LogExceptionDAC.Instance);

            LogInformationDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LogInformationDAC.Instance);

            LogInformationTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LogInformationTypeDAC.Instance);

            PrintSettingDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(PrintSettingDAC.Instance);

            CfgGroupRightDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgGroupRightDAC.Instance);

            CfgRightDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgRightDAC.Instance);

            CfgRightTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgRightTypeDAC.Instance);

            CfgLanguageDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgLanguageDAC.Instance);

            CfgControlTooltipDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgControlTooltipDAC.Instance);
        }

        /// <summary>
        /// Runs initDAC, then calls InitializeDAC on the same DAC once more, after caching and
        /// preloading are done.
        /// </summary>
        private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC) {
            initDAC(businessObjectDAC);
            businessObjectDAC.InitializeDAC();
        }
    }
}
