using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.Starter
{
    static class Program
    {
        private static readonly Guid TRT_MUTEX_ID = new Guid("5f3c1e7a-9b2d-4c84-a6e1-0d7f2b9c4e13");

        [STAThread]
        static void Main()
        {
            try
            {
                // The named mutex is held for the whole run, so a second process sees it as taken.
                using (Mutex mutex = new Mutex(false, TRT_MUTEX_ID.ToString()))
                {
                    if (mutex.WaitOne(TimeSpan.FromSeconds(2)) == false)
                    {
                        MessageBox.Show("Trainingsstudio ist bereits geöffnet und kann nicht noch einmal gestartet werden!", "Trainingsstudio", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    try
                    {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Infragistics.Win.DrawUtility.UseGDIPlusTextRendering = false;
                    Control.CheckForIllegalCrossThreadCalls = false;

                    BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
                    BelmeVioCoreOptions.UseExtendedLogging = false;
                    BelmeVioCoreOptions.UseSecurityCheck = false;

                    CommonBootstrapper.BeforeInitBusinessObjects += CommonBootstrapper_BeforeInitBusinessObjects;
                    CommonBootstrapper.DatabaseConnected += CommonBootstrapper_DatabaseConnected;
                    FormManager.Instance.AfterFormCreated += FormManager_AfterFormCreated;

                    // Mono: fontconfig/pango are not thread-safe on first use; the fonts are measured
                    // once here, before the login thread and this thread build their forms at the same time.
                    using (TextBox warmUp = new TextBox())
                    {
                        warmUp.CreateControl();
                    }

                    MainUIBootstrapper.Run(new BootstrapperConfiguration(typeof(TrtMainForm), typeof(TrtLoginForm), null, "Trainingsstudio", Properties.Resources.trt));
                    }
                    finally
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in the inner chain is shown, outermost first.
                for (Exception e = ex; e != null; e = e.InnerException)
                    MessageBox.Show(e.Message + "\n" + e.StackTrace);
            }
        }

        /// <summary>
        /// Neue Datenbank (erster Start): Schema und Stammdaten aller Teile des Trainingstimers anlegen.
        /// Die Compact-Datenbank sperrt die Datei als Ganzes: schon vor der Anmeldung ohne Pooling
        /// (eine Verbindung je Thread), wie es UIPlugin danach für SQL Server Compact einstellt.
        /// </summary>
        private static void CommonBootstrapper_BeforeInitBusinessObjects(object sender, EventArgs e)
        {
            GlobalDBEnvironment.Instance.Dbenvironments.First().UseConnectionPooling = false;
            GlobalDBEnvironment.Instance.Dbenvironments.First().CreateDbSchemaIfNotExists(TrtDatabaseSchema.Script, TrtDatabaseSchema.DELIMITER);
            TrtDatabaseSchema.SetStartPagePicture(GlobalDBEnvironment.Instance.Dbenvironments.First().Database);
            TrtDatabaseSchema.CreateThemiSysDatabases();
        }

        /// <summary>
        /// Nach den DACs von BelmeVioCore: die DACs des Trainingstimers und seiner Module (Kern und
        /// Ausdauer zuerst), damit die Auswahllisten (IBOFCombo) der Moduldialoge deren Typen kennen.
        /// </summary>
        private static void CommonBootstrapper_DatabaseConnected(object sender, EventArgs e)
        {
            BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.GameBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.PowerBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.InitializeDAC.DoInitialisation();
            BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC.InitializeDAC.DoInitialisation();
        }

        /// <summary>
        /// Nach den Plug-ins, wenn das Hauptfenster entsteht: hat das ThemiSys-Plug-in die
        /// Dokumentenverwaltung gestartet, deren Datenzugriff an ihre Indexdatenbank binden.
        /// </summary>
        private static void FormManager_AfterFormCreated(object sender, AfterFormCreatedEventArgs e)
        {
            if (!(e.Form is TrtMainForm)) return;
            FormManager.Instance.AfterFormCreated -= FormManager_AfterFormCreated;
            if (BrivoNor.ThemiSys.ClientInterface.ThemiSysClientFacade.Instance.IsThemiSysActive)
                BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
        }
    }
}
