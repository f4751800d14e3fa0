/*
 * Starts the desktop client as a single instance. A named mutex, keyed by a fixed GUID, lets one
 * process go on, and any later process gives up after a two-second wait. The process that holds
 * the mutex installs the custom rights manager factory, sets Windows Forms and library options,
 * hooks the bootstrapper events, restores the saved UI language and then hands control to
 * MainUIBootstrapper.Run. The BeforeInitBusinessObjects handler runs during that bootstrap to
 * prepare the first database environment. Once Run returns, a finally block releases the mutex,
 * and any exception that escapes startup is shown along its whole inner-exception chain.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using System.Globalization;

using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.BelmeVioCore.RF.DeveloperExpress;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.MLD.UI;
using BrivoNor.MLD.UI.Properties;
using Settings = BrivoNor.MLD.UI.Properties.Settings;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.Starter
{
    static class Program
    {
        /// <summary>
        /// Its string form is the name of a system-wide mutex, so every process of this program
        /// shares the same lock.
        /// </summary>
        private static readonly Guid MLD_MUTEXT_ID = new Guid("588283A3-B4E6-42D8-BAD5-7868BB879588");

        [STAThread]
        static void Main()
        {
            try
            {
                // initiallyOwned is false, so this process owns the mutex only if the WaitOne
                // below succeeds; the using disposes the handle afterwards.
                using (Mutex mutex = new Mutex(false, MLD_MUTEXT_ID.ToString()))
                {
                    #region 2. Instanz
                    // WaitOne returns false if another process still holds the mutex after two
                    // seconds; that instance keeps running, and this one stops before any
                    // initialisation.
                    if (mutex.WaitOne(TimeSpan.FromSeconds(2)) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("MLD ist bereits geöffnet und kann nicht noch einmal gestartet werden!" + Environment.NewLine + Environment.NewLine + "Sollte das MLD-Symbol nicht mehr in der Taskleiste angezeigt werden, dann beenden Sie bitte den Prozess \"BrivoNor.MLD.Starter.exe\" im Windows Task-Manager.", "MLD", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    #endregion

                    // This try/finally is entered only after WaitOne has succeeded, so
                    // ReleaseMutex in the finally block is called only by the owning thread.
                    try
                    {
                    #region SET SECURITY OPTIONS AND FASTUSERRIGHTSMANAGER
                    //Mit der nachfolgenden Methode "UserRightsManager.CREATE_CUSTOM_USER_RIGHTS_MANAGER_FUNC_OBJ" wird bei BelmeVioCore ein eigener
                    //Rechte-Manager für die Rechteabfragen verwendet.
                    UserRightsManager.CREATE_CUSTOM_USER_RIGHTS_MANAGER_FUNC_OBJ = () => { return new FastUserRightsManager(); };

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    Infragistics.Win.DrawUtility.UseGDIPlusTextRendering = false;

                    Control.CheckForIllegalCrossThreadCalls = false;

                    BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
                    BelmeVioCoreOptions.UseExtendedLogging              = false;
                    BelmeVioCoreOptions.UseSecurityCheck                = false;

                    // The factory is registered by type, so the report manager creates reports
                    // through the DevExpress implementation.
                    ReportManager.Instance.SetReportFactory(typeof(DeveloperExpressReportFactory));

                    // Both handlers are attached before MainUIBootstrapper.Run, which starts the
                    // bootstrap that raises these events.
                    CommonBootstrapper.BeforeInitBusinessObjects += CommonBootstrapper_BeforeInitBusinessObjects;

                    CommonBootstrapper.InitialisationFinished    += CommonBootstrapper_InitialisationFinished;

                    #endregion

                    #region set language
                    try
                    {
                        //dynamic language change - enable feature
                        LocalizationManager.UseEmbeddedResource       = true;
                        LocalizationManager.Instance.Enabled          = true;

                        //Restore MLD-Language from last session and propagate it to all modules
                        CultureInfo savedLanguage = null;

                        try
                        {
                            // Reading this setting loads user.config, and a corrupt file throws
                            // ConfigurationErrorsException, which the catch below handles.
                            savedLanguage = Settings.Default.UILanguage;
                        }

                        #region Error recovery in case of a corrupt user.config - only used once (e.g. after 64bit/32bit release change)
                        catch (System.Configuration.ConfigurationErrorsException cfgerr)
                        {
                            try
                            {
                                var configFile = cfgerr.Filename;

                                // The outer exception can carry an empty file name while the inner
                                // one holds the path, so the inner exception is checked as a
                                // fallback.
                                if (string.IsNullOrEmpty(configFile) && cfgerr.InnerException is System.Configuration.ConfigurationErrorsException)
                                    configFile = ((System.Configuration.ConfigurationErrorsException)cfgerr.InnerException).Filename;

                                System.IO.File.Delete(configFile);

                                // Restart starts a new process and this one returns; the mutex is
                                // then released and disposed so the new instance can acquire it
                                // within its two second wait.
                                Application.Restart();
                                return;
                            }
                            catch
                            {
                            }

                            // Reached if the delete or the restart failed. The setting is read
                            // again, and if it throws a second time, the outer language catch
                            // shows the error and startup continues without setting a language.
                            savedLanguage = Settings.Default.UILanguage;
                        }
                        #endregion

                        // If no language was saved, de-AT is used as the default.
                        if (savedLanguage == null)
                        {
                            savedLanguage = CultureInfo.GetCultureInfo("de-AT");
                            if (savedLanguage == null)
                                savedLanguage = CultureInfo.CurrentUICulture;
                        }

                        // The same culture goes to both localization managers; the second one
                        // receives only its name, for example "de-AT".
                        LocalizationManager.Instance.ChoosenLanguage = savedLanguage;

                        BrivoNor.Core.Localization.LocalizationManager.Instance.SetLanguage(savedLanguage.Name);

                    }
                    catch(Exception ex)
                    {
                        //improve error message
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                    }
                    #endregion

                    // Mono: fontconfig/pango are not thread-safe on first use; the fonts are measured
                    // once here, before the login thread and this thread build their forms at the same time.
                    using (TextBox warmUp = new TextBox())
                    {
                        warmUp.CreateControl();
                    }

                    // Run receives the main form type, the login form type, the title "MLD" and
                    // the icon; when it returns, the finally block releases the mutex.
                    MainUIBootstrapper.Run(new BootstrapperConfiguration(typeof(MldMainForm), typeof(MldLoginForm), null, "MLD", Properties.Resources.mldicon_simple));
                    }
                    finally
                    {
                        // The mutex is released before the using disposes it, and the early return
                        // on the restart path also passes through here.
                        mutex.ReleaseMutex();
                    }
                }
            }
            // Improve error handling
            // display error message in low-level cases - in InitBusinessObjects, otherwise the application simply terminates
            catch (Exception ex)
            {
                // The loop shows one message box for each exception in the InnerException chain,
                // outermost first; a wrapper with one cause gives two boxes.
                Exception deepest = ex;

                while (deepest != null)
                {
                    MessageBox.Show(deepest.Message + "\n" + deepest.StackTrace);
                    deepest = deepest.InnerException;
                }
            }
        }

        static void CommonBootstrapper_InitialisationFinished(object sender, ExceptionEventargs e)
        {
        }


        /// <summary>
        /// Called by the bootstrapper before business objects are initialised. It uses only the
        /// first configured database environment, and First() throws if none is configured. The
        /// name generator is assigned before CreateDbSchemaIfNotExists is called on that same
        /// environment.
        /// </summary>
        private static void CommonBootstrapper_BeforeInitBusinessObjects(object sender, EventArgs e)
        {
            //special table name generation for the SQL Server database
            GlobalDBEnvironment.Instance.Dbenvironments.First().DbNameGenerator = new SpecialSQLServerTableNameGenerator();
            // Neue Datenbank (erster Start): Schema und Stammdaten aller Teile des MLD anlegen.
            GlobalDBEnvironment.Instance.Dbenvironments.First().CreateDbSchemaIfNotExists(MldDatabaseSchema.Script, MldDatabaseSchema.DELIMITER);
        }
    }
}
