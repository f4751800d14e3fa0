/*
 * Brings up the data layer and then the UI registration. DoPrimaryInitialisation picks a path by
 * logon mode: in webservice mode it only stores the service URL; otherwise it builds the
 * connection string and runs InitializeIBOF. InitializeIBOF registers a single database
 * environment, creates the schema if it is missing, tests a connection, initialises the DACs and
 * raises DatabaseConnected. Success or failure reaches callers only through
 * InitialisationFinished, never as a thrown exception. DoMainInitialisation then loads plugins,
 * applies stored layouts and registers forms, combos and the filter search. It dereferences
 * UserRightsManager's current user, so a user must already be set when it runs.
 */
namespace BrivoNor.BelmeVioCore.UI.Initialization
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.DbNameGenerators;
    using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
    using BrivoNor.BelmeVioCore.ClientWS;
    using BrivoNor.BelmeVioCore.GF.Formatter;
    using BrivoNor.BelmeVioCore.UI.Forms.Settings;
    using BrivoNor.UIFramework;
    using BrivoNor.Win.IBOFListControls;
    using BrivoNor.Win.IBOFListControlsInfragistics;
    using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;

    public class CommonBootstrapper
    {
        /// <summary>
        /// Handlers get an ExceptionEventargs carrying null on success or the caught exception on
        /// failure; the sender is a fresh object, not the bootstrapper.
        /// </summary>
        public static event EventHandler<ExceptionEventargs> InitialisationFinished;

        private static void onInitialisationFinished(Exception ex)
        {
            if (InitialisationFinished != null)
                InitialisationFinished(new object(), new ExceptionEventargs(ex));
        }

        /// <summary>
        /// Raised after the database environment is registered and before the schema step and the
        /// DACs are initialised, so a program can still change the environment (e.g. its table
        /// name generator).
        /// </summary>
        public static event EventHandler<EventArgs> BeforeInitBusinessObjects;

        /// <summary>
        /// Not raised in webservice mode, and only after the connection test and DAC initialisation
        /// succeed.
        /// </summary>
        public static event EventHandler<EventArgs> DatabaseConnected;

        private static void onDatabaseConnected(EventArgs e)
        {
            if (DatabaseConnected != null)
                DatabaseConnected(new object(), e);
        }

        /// <summary>
        /// With OleDb the compact-edition check in the worker overload cannot match, so the
        /// environment keeps its default name generator.
        /// </summary>
        public static void InitializeIBOF(string connectionString)
        {
            InitializeIBOF(connectionString, EConnectionType.OleDb, string.Empty);
        }

        public static void DoMainInitialisation()
        {
            IBOFComboPool.Instance.DefaultPopupForm = typeof(InfragisticsPopupForm);
            IBOFComboPool.Instance.ReloadDataFromDatabase = false;

            MainUIBootstrapper.DisplayStatusInformation("Plugins werden geladen ...");
            // The loaded assemblies are handed on to RegisterActionsAndForms below.
            List<System.Reflection.Assembly> assmblies = Registration.LoadPlugins();

            // Throws if CurrentCfgUser is null, because its CfgGroupObj is read while building the
            // list.
            ReverseEngineerFromBL.Execute(new List<GFLayoutStorageEntity>()
            {
                UserRightsManager.Instance.CurrentCfgUser,
                UserRightsManager.Instance.CurrentCfgUser.CfgGroupObj,
                GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault()
            });

            Registration.RegisterActionsAndForms(true, assmblies);
            FormManager.Instance.DataSourceUpdateModeType = DataSourceUpdateModeType.OnPropertyChanged;
            Registration.RegisterIbofCombos();
            Registration.ConfigureFiltersearch();
        }

        /// <summary>
        /// Any exception from either branch is caught here. One thrown by an InitialisationFinished
        /// handler during the success call is caught too, so handlers are then called a second time
        /// with that exception.
        /// </summary>
        public static void DoPrimaryInitialisation()
        {
            try
            {
                FormManager.Instance.UserRightsManager = UserRightsManager.Instance;
                BelmeVioCoreConfig conf = BelmeVioEnvironment.Instance.BelmeVioCoreConfig;

                if (conf.LogonMode == LogonMode.Webservice)
                    CoreWSEnvironment.Instance.WsURL = conf.ConnectionInformation;
                else
                    InitializeIBOF(getConnectionInfo(conf), conf.ConnectionType, conf.DatabaseAssemblyName);
                onInitialisationFinished(null);
            }
            catch (Exception ex)
            {
                onInitialisationFinished(ex);
            }
        }

        /// <summary>
        /// Swaps only the exact, case-sensitive tokens {USERNAME} and {PASSWORD}. For example
        /// "User={USERNAME}" with DbUser "u1" becomes "User=u1". If a credential is null or empty,
        /// its token stays in the string unchanged.
        /// </summary>
        static string getConnectionInfo(BelmeVioCoreConfig conf)
        {
            string e = conf.ConnectionInformation;
            if (!string.IsNullOrEmpty(MainUIBootstrapper.BootStrapperconfiguration.DbUser))
            {
                e = e.Replace("{USERNAME}", MainUIBootstrapper.BootStrapperconfiguration.DbUser);
            }
            if (!string.IsNullOrEmpty(MainUIBootstrapper.BootStrapperconfiguration.DbPassword))
            {
                e = e.Replace("{PASSWORD}", MainUIBootstrapper.BootStrapperconfiguration.DbPassword);
            }
            return e;
        }

        static void InitializeIBOF(string connectionString, EConnectionType eConnectionType, string dbAssemblyName)
        {
            DBEnvironment dbEnvironment = new DBEnvironment(connectionString, eConnectionType);
            dbEnvironment.DbAssemblyName = dbAssemblyName;
            // The assembly name is lower-cased, so the match ignores case, and it must not be null
            // when the type is Dynamic.
            if (eConnectionType == EConnectionType.Dynamic && dbAssemblyName.ToLower() == "brivonor.databases.sqlservercedriver.dll")
            {
                dbEnvironment.DbNameGenerator = new CETableNameGenerator();
            }

            // No connection is opened while the environment is built; the schema step and the test
            // below open the first ones.
            dbEnvironment.EstablishConnectionWhileCreating = false;
            dbEnvironment.UseConnectionPooling = true;
            dbEnvironment.UseOwnConnectionPerThread = true;
            dbEnvironment.UseSynchronousLocking = true;
            dbEnvironment.LockingTimeout = 20000;
            dbEnvironment.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;
            // Clearing first leaves exactly one registered environment, replacing any from an
            // earlier call.
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(dbEnvironment);
            DatabaseManager.Instance.ReloadCachedObjects = false;
            if (BeforeInitBusinessObjects != null)
                BeforeInitBusinessObjects(new object(), EventArgs.Empty);

            // Neue Datenbank (z.B. erster Start auf einem neuen Rechner): Schema der initialisierten
            // Business-Teile anlegen (Core und Filtersuche).
            dbEnvironment.CreateDbSchemaIfNotExists(InitializeDAC.DbSchemaScript + "@DELIMITER@" + BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DbSchemaScript, "@DELIMITER@");
            dbEnvironment.Database.CloseConnection();

            // Opens and closes a connection only to prove one can be made. On failure the cause is
            // kept as the inner exception, and DoPrimaryInitialisation then reports it through
            // InitialisationFinished.
            try
            {
                GlobalDBEnvironment.Instance.Database.Connect();
                GlobalDBEnvironment.Instance.Database.CloseConnection();
            }
            catch (Exception ex)
            {
                throw new Exception("Datenbank-Verbindung konnte nicht aufgebaut werden!", ex);
            }
            // Runs only once the connection test has passed, so the DACs are never initialised
            // against a database that could not be reached.
            InitializeDAC.DoInitialisation();
            onDatabaseConnected(new EventArgs());
        }
    }
}
