/*
 * Entry point of an installer launcher that only proceeds when run by an administrator and when no
 * process whose name contains the client starter's name is running. With no arguments it installs;
 * with one argument it uninstalls or prints help; with more than one it does nothing. Both install
 * paths build an InstallProcess, show a splash whose text the process can override, then hand
 * control to it. Exceptions from the try block and from the UI thread are shown in a message box
 * through the same formatter, and the splash is closed on every exit from that block.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics;
using System.Runtime.InteropServices;
using BrivoNor.Utils.Logger;
using BrivoNor.Common.GUI;
using BrivoNor.Installer.Starter;

namespace BrivoNor.Installer.Starter
{
    static class Program
    {
        /// <summary>
        /// Substring, case-sensitive match against every running process name, returning on the
        /// first hit; a process named "X.Starter.vshost" would also count as a match for
        /// "X.Starter".
        /// </summary>
        private static bool isProcessOpen(String name)
        {

            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.Contains(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
            BelmeVioCore.BusinessObjects.Custom.BelmeVioCoreOptions.UseSecurityCheck = false;

            
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Unhandled exceptions on the Windows Forms UI thread are routed to the same
                // message-box formatting used by the catch block below.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);


                ILogger iLogger = new TextLogger();

                //Check Admin
                AppDomain oAppDomain = Thread.GetDomain();
                // Without this policy Thread.CurrentPrincipal is not a WindowsPrincipal and the
                // cast on the next line would fail, so it has to be set before the principal is
                // read.
                oAppDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                WindowsPrincipal principal = (WindowsPrincipal)Thread.CurrentPrincipal;
                if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    MessageBox.Show("Um die Installation durchführen zu können, werden Administrator-Rechte benötigt. Bitte kontaktieren Sie Ihren Administrator.", "Installer");
                    return;
                }

                // see if client app is already running..
                if (isProcessOpen("BrivoNor.Trainingstimer.Starter"))
                {
                    MessageBox.Show("Derzeit läuft eine Instanz von Trainingsstudio. Um die Installation durchführen zu können, müssen Sie diese schließen.", "Installer");
                    return;
                }


                try
                {

                    if (args.Length == 0) // Standard Start
                    {
                        startInstallation(iLogger);

                    }
                    else if (args.Length == 1)
                    {
                        // Upper-casing makes the switches case-insensitive, so "/u", "-u" and
                        // "-uninstall" all match below.
                        String sCommand = args[0].ToUpper();

                        if (sCommand == "-U" || sCommand == "/U" || sCommand == "-UNINSTALL")// Uninstalling
                        {
                            startUninstallation(iLogger);
                            return;
                        }

                        // After printing help, control falls to the end; any other single argument
                        // runs nothing.
                        if (sCommand == "/?" || sCommand == "-HELP") 	// Help
                        {
                            printCmdHelp();
                    	}
                    }
                }
                catch (Exception ex)
                {
                    // ThreadAbortException is left silent; other errors close the splash first so
                    // the message box shows without it.
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        Splasher.CloseSplash();
                        MessageBox.Show(CreateExceptionInfoString(ex));
                    }
                }
                finally
                {
                    // Runs on every exit from the try block, including the early return after
                    // uninstalling.
                    Splasher.CloseSplash();
                }
        }


        private static void startUninstallation(ILogger iLogger)
        {
            // The timestamp is day.month.year with 24-hour time.
            iLogger.LogText("Uninstallation of BrivoNor® Trainingsstudio started at " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"),
                            "Uninstall", "started");

            // The process is created before the splash so its configurator can supply the splash
            // text; the default is kept when the configurator is null or its text is empty.
            InstallProcess ip = new InstallProcess(iLogger, EInstallType.Uninstall);
            string lSplasherText = "Starting uninstallation...";
            if (ip.UIIdentifierConfigurator != null && !string.IsNullOrEmpty(ip.UIIdentifierConfigurator.StartingUnInstallationSplasherText))
            {
                lSplasherText = ip.UIIdentifierConfigurator.StartingUnInstallationSplasherText;
            }

            Splasher.ShowSplash("Please wait!",lSplasherText );
            ip.StartUninstallProcess();
        }

        private static void startInstallation(ILogger iLogger)
        {
            iLogger.LogText("Installation of BrivoNor® Trainingsstudio started at " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"),
                            "Install", "started");

            // Same flow as uninstallation, using the default install type of this constructor and
            // the installation splash text.
            InstallProcess ip = new InstallProcess(iLogger);
            string lSplasherText = "Starting installation...";
            if (ip.UIIdentifierConfigurator != null && !string.IsNullOrEmpty(ip.UIIdentifierConfigurator.StartingInstallationSplasherText))
            {
                lSplasherText = ip.UIIdentifierConfigurator.StartingInstallationSplasherText;
            }


            Splasher.ShowSplash("Please wait!", lSplasherText);
            ip.StartInstallProcess();

        }

        private static void printCmdHelp()
        {
            Console.Out.WriteLine("BrivoNor.Installer (c) 2007 - " + DateTime.Now.Year + " BrivoNor IT Solutions GmbH");
            Console.Out.WriteLine(Environment.NewLine + "Commandline parameters:");
            Console.Out.WriteLine("/?, -Help\t\tThese lines...");
            Console.Out.WriteLine("/u, -Uninstall\t\tStarts Uninstallation of previous installed components.");
        }

        /// <summary>
        /// Recurses down the InnerException chain, one message per level separated by a line of
        /// hashes; an outer "A" wrapping an inner "B" yields "A", a blank line, the hashes, then
        /// "B".
        /// </summary>
        private static String CreateExceptionInfoString(Exception ex)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append(ex.Message);
            sb.Append(Environment.NewLine);

            if (ex.InnerException != null)
            {
                sb.Append(Environment.NewLine);
                sb.Append("#########################################");
                sb.Append(Environment.NewLine);
                sb.Append(CreateExceptionInfoString(ex.InnerException));
            }

            return sb.ToString();
        }


        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (!(e.Exception is System.Threading.ThreadAbortException))
            {
                MessageBox.Show(CreateExceptionInfoString(e.Exception));
            }
        }
    }
}
