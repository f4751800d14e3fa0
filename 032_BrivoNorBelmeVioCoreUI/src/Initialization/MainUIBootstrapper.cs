/*
 * Starts the Windows Forms client and hands control from a login form to the main form. Run
 * subscribes to form creation, end of initialisation and thread exceptions. It then shows an
 * invisible off-screen form on the main thread, starts the login form on its own STA thread, and
 * runs the main message loop. Once the login form is shown, primary initialisation is invoked onto
 * the main thread. After a successful webservice or database login and any forced password change,
 * main initialisation runs and the main form is shown. The off-screen form and the login thread
 * are then shut down. Static fields hold the shared state: both forms, the login thread, the main
 * thread's SynchronizationContext and the _alreadyInitialized and _loggedIn flags, which let a
 * login after Logout skip initialisation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.ClientWS;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Forms.Exceptions;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Forms.Rights;
using BrivoNor.BelmeVioCore.UI.Properties;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Datenbank;
using System.Diagnostics;

namespace BrivoNor.BelmeVioCore.UI.Initialization
{
    /// <summary>
    /// Every member is static, so the whole start-up state is shared process-wide and Logout reuses
    /// it.
    /// </summary>
    public class MainUIBootstrapper
    {
        #region fields

        /// <summary>
        /// Background STA thread that runs the login form's message loop; closeLoginThread and
        /// CloseLoginFormNow wait for it to end with Join.
        /// </summary>
        private static System.Threading.Thread _splashThread = null;
        /// <summary>
        /// The login form, created on the login thread (or on the calling thread by Logout) and set
        /// back to null once that thread has ended, which is why most methods test it for null
        /// first.
        /// </summary>
        private static LoginForm _loginSplashForm = null;
        /// <summary>
        /// Invisible form shown on the main thread; other threads Invoke onto its handle to run
        /// primary initialisation and showMainform in the main loop until mainForm_Shown closes it.
        /// </summary>
        private static Form _threadInMainMsgLoop = null;
        /// <summary>
        /// Main thread context, captured after the helper form exists so the WinForms context is
        /// installed; splashScreenThread posts ExitThread through it.
        /// </summary>
        private static SynchronizationContext _mainThreadContext = null;
        /// <summary>
        /// Must be set before CreateSplashScreen, which reads the splash icon and title, and before
        /// the login form and main form are requested from it.
        /// </summary>
        private static BootstrapperConfiguration _bootStrapperconfiguration = null;
        /// <summary>
        /// Held by the login thread while it creates the login form.
        /// </summary>
        private static object _lockObject = new object();
        /// <summary>
        /// False until the main form has been shown once; afterwards logins skip primary and main
        /// initialisation and run showMainform on the MDI parent's thread instead.
        /// </summary>
        private static bool _alreadyInitialized = false;
        /// <summary>
        /// Tells splashScreenThread whether the end of the login loop must also end the main loop;
        /// closeLoginThread sets it before closing the login form.
        /// </summary>
        private static bool _loggedIn = false;

        /// <summary>
        /// Frees the native icon handle that Bitmap.GetHicon creates in Instance_AfterFormCreated.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Gives access to the same field that Run assigns.
        /// </summary>
        public static BootstrapperConfiguration BootStrapperconfiguration
        {
            get { return MainUIBootstrapper._bootStrapperconfiguration; }
            set { MainUIBootstrapper._bootStrapperconfiguration = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Runs the ui with the specified configuration parameters
        /// </summary>
        /// <param name="bootStrapperconfiguration"> startup configuration</param>
        public static void Run(BootstrapperConfiguration bootStrapperconfiguration)
        {
            // Exceptions thrown during start-up or escaping the message loop are passed to
            // Application_ThreadException, with the exception itself as sender.
            try
            {
                // Stored first, because CreateSplashScreen and createLoginSplathForm read it.
                _bootStrapperconfiguration = bootStrapperconfiguration;
                // Set before any login, because the webservice login path uses CoreBelmeVioClient.
                CoreWSEnvironment.Instance.CoreBelmeVioClientType = bootStrapperconfiguration.WebServiceClient;
                // Subscribed before any form exists, so the login form and the main form also pass
                // through Instance_AfterFormCreated.
                FormManager.Instance.AfterFormCreated += new EventHandler<AfterFormCreatedEventArgs>(Instance_AfterFormCreated);
                CommonBootstrapper.InitialisationFinished += new EventHandler<ExceptionEventargs>(CommonBootstrapper_InitialisationFinished);

                // Subscribed on the main thread, so exceptions in the main message loop are routed
                // to the shared handler.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                CreateSplashScreen();

                // Runs without a main form, so closing a form does not end it; it ends through
                // Application.Exit or the ExitThread posted by splashScreenThread.
                Application.Run();

                // Once the loop has ended, the MDI parent is disposed and the reference cleared.
                if (FormManager.Instance.MdiParentForm != null)
                {
                    FormManager.Instance.MdiParentForm.Dispose();
                }
                FormManager.Instance.MdiParentForm = null;
            }
            catch (Exception ex)
            {
                Application_ThreadException(ex, new ThreadExceptionEventArgs(ex));
            }
        }

        /// <summary>
        /// Handler bubbled up from all UIs to main application entry to display suitable forms
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">basisparameterklasse</param>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // A SecurityException, such as the one Instance_AfterFormCreated throws without read
            // permission, is shown in the ExceptionForm and neither logged nor passed on.
            if (e.Exception is SecurityException)
            {
                using (ExceptionForm exceptionForm = new ExceptionForm()) exceptionForm.ShowDialog();
                return;
            }

            // An aborted save is reported as a plain message box and not logged.
            if (e.Exception is BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions.SavingAbortedException)
            {
                MessageBox.Show(e.Exception.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A failure while logging is swallowed so the error can still be shown.
            try
            {
                DBExceptionLogger.LogException(e.Exception);
            }
            catch
            {
                
            }

            // Cancel in the general exception form ends the application; any other result keeps it
            // running.
            try
            {
                GeneralExceptionForm f = FormManager.Instance.GetForm(typeof(GeneralExceptionForm)) as GeneralExceptionForm;
                if(f.ShowException(e.Exception) == DialogResult.Cancel)
                {
                    Application.Exit();
                }
                
                
            }
            catch 
            {
                // Fallback when the exception form cannot be obtained or shown: walks the
                // InnerException chain, so an exception with one inner exception gives two
                // "EXCEPTION:" blocks with message and stack trace.
                Exception ex = e.Exception;
                string traceString = "";
                while (ex != null)
                {
                    traceString += "EXCEPTION: " + ex.Message + "\n\n" + ex.StackTrace + "\n\n\n";
                    ex = ex.InnerException;
                }
                MessageBox.Show(traceString, "Applikationsfehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Event-Handler to assign handlers to all permission protected forms
        /// </summary>
        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Args</param>
        private static void Instance_AfterFormCreated(object sender, AfterFormCreatedEventArgs e)
        {
            // Permission, title and icon are handled only once at least one database environment
            // is registered; until then only the control handlers are attached.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                // Only CoreBelmeVioEditBaseForm carries a MainType to check permissions against.
                CoreBelmeVioEditBaseForm coreBaseForm = e.Form as CoreBelmeVioEditBaseForm;
                if (coreBaseForm != null)
                {
                    Type coretype = null;
                    try
                    {
                        coretype = coreBaseForm.MainType;
                    }
                    catch
                    {
                        // this is caught if no main type is specified
                    }
                    if (coretype != null)
                    {
                        // Without read permission on the form's main type, a SecurityException is
                        // thrown; when it reaches Application_ThreadException, it is answered with
                        // the ExceptionForm.
                        if (!FormManager.Instance.UserRightsManager.GetPermission(coretype).Read)
                        {
                            throw new SecurityException("Keine Berechtigung");
                        }
                    }
                }
                // The form mapping is looked up by short class name first and by full name only if
                // that finds nothing.
                CfgFormMappingEntity formMappingEntity = CfgFormMappingDAC.Instance.FindByFormClassNameCached(e.Form.GetType().Name);
                if (formMappingEntity == null)
                {
                    formMappingEntity = CfgFormMappingDAC.Instance.FindByFormClassNameCached(e.Form.GetType().FullName);
                }
                if (formMappingEntity != null)
                {
                    // A null Title keeps the form's own text.
                    if (formMappingEntity.Title != null)
                    {
                        e.Form.Text = formMappingEntity.Title;
                    }

                    if (formMappingEntity.ImageSmall != null)
                    {
                        // Bitmap to HICON to Icon: the clone owns its own data, so the form keeps
                        // a valid icon after the temporary icon is disposed and the native handle
                        // is destroyed.
                        using (Bitmap bm = new Bitmap(formMappingEntity.ImageSmall))
                        {
                            IntPtr hIcon = bm.GetHicon();
                            using (Icon tmpIcon = System.Drawing.Icon.FromHandle(hIcon))
                            {
                                Icon formIcon = (Icon)tmpIcon.Clone();
                                e.Form.Icon = formIcon;
                                // The cloned icon lives exactly as long as the form.
                                e.Form.Disposed += delegate { formIcon.Dispose(); };
                            }
                            // user32 exists only on Windows; under Mono the call throws.
                            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                                DestroyIcon(hIcon);
                        }
                    }
                }
                
            }

            // Attached for every created form, whether or not a database environment exists.
            HandleEventsForEachControl(e.Form);

        }

        /// <summary>
        /// Handles the finished initialisation of the application core
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">basisparameterklasse</param>
        private static void CommonBootstrapper_InitialisationFinished(object sender, ExceptionEventargs e)
        {
            // Reports the outcome of initialisation on the login form: an exception shows its
            // message, and success calls InitialisationSucceeded; a failure of those calls falls
            // back to a message box.
            try
            {
                if (e.ThrownException != null)
                {
                    _loginSplashForm.ShowMessage("Fehler", e.ThrownException.Message, MessageBoxIcon.Hand);
                }
                else
                {
                    _loginSplashForm.InitialisationSucceeded();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Erstellt den Splash-Screen
        /// </summary>
        public static void CreateSplashScreen()
        {
            // UI-Thread verwaltet die MainForm 
            _threadInMainMsgLoop = new Form();
            // Manual position and a left edge of -99999 keep the helper form off-screen while it
            // still gets a window handle for Invoke.
            _threadInMainMsgLoop.StartPosition = FormStartPosition.Manual;
            // Activating the hidden helper form passes activation on to the login form.
            _threadInMainMsgLoop.Activated += new EventHandler(_threadInMainMsgLoop_Activated);
            _threadInMainMsgLoop.Left = -99999;
            _threadInMainMsgLoop.Icon = _bootStrapperconfiguration.SplashScreenIcon;
            _threadInMainMsgLoop.Text = _bootStrapperconfiguration.SplashScreenTitle;
            _threadInMainMsgLoop.ControlBox = false;
            // Show creates the handle that later Invoke calls from other threads rely on.
            _threadInMainMsgLoop.Show();
            // Read after the first form was created on this thread, so it is the main thread's
            // WinForms context.
            _mainThreadContext = SynchronizationContext.Current;

            // The login form runs its own message loop on a separate STA thread. This keeps it
            // responsive while the main thread is busy with initialisation. Because the thread is
            // a background thread, it does not keep the process alive once the main loop ends.
            // Erst danach der Anmelde-Thread: Mono's Schriftcode (libgdiplus/pango) verträgt keine
            // zwei Threads, die gleichzeitig ihr erstes Fenster anlegen.
            _splashThread = new Thread(new ThreadStart(splashScreenThread));
            _splashThread.Name = "Login Splash Screen";
            _splashThread.IsBackground = true;
            // A WinForms message loop needs a single-threaded apartment.
            _splashThread.SetApartmentState(ApartmentState.STA);
            _splashThread.Start();
            // Yields the rest of the time slice so the new thread can start.
            Thread.Sleep(0);
        }

        
        /// <summary>
        /// Invoke runs Activate on the login form's own thread; the checks skip a form whose handle
        /// does not exist yet or that is already disposed.
        /// </summary>
        private static void _threadInMainMsgLoop_Activated(object sender, EventArgs e)
        {
            if (_loginSplashForm != null && _loginSplashForm.IsHandleCreated && !_loginSplashForm.IsDisposed)
            {
                _loginSplashForm.Invoke(new MethodInvoker(_loginSplashForm.Activate));
            }
        }

        /// <summary>
        /// Body of the login thread. It creates the login form under the lock and runs its message
        /// loop until the form closes. If that happens without a login, it posts ExitThread to the
        /// main thread so that Run returns and the program ends.
        /// </summary>
        private static void splashScreenThread()
        {
            lock (_lockObject)
            {
                createLoginSplathForm();
            }
            Application.ThreadException += new ThreadExceptionEventHandler(splashh_app_except);
            Application.Run(_loginSplashForm);
            // Mono: Application.Exit (Beenden) ends only this thread's loop; without a login the main loop ends too
            if (!_loggedIn)
            {
                _mainThreadContext.Post(delegate { Application.ExitThread(); }, null);
            }
        }

        private static void splashh_app_except(object sender, ThreadExceptionEventArgs e)
        {

        }

        /// <summary>
        /// The form comes from FormManager, so Instance_AfterFormCreated runs for it. This method
        /// is used both by the login thread and by Logout, and it attaches a new Login handler each
        /// time.
        /// </summary>
        private static void createLoginSplathForm()
        {
            _loginSplashForm = FormManager.Instance.GetForm(_bootStrapperconfiguration.SplashScreen) as LoginForm;
            _loginSplashForm.Login += new EventHandler<LoginForm.LoginEventArgs>(_loginSplashForm_Login);

            // TopLevel is set only before the first initialisation.
            if (!_alreadyInitialized)
            {
                _loginSplashForm.TopLevel = true;
            }

            _loginSplashForm.ShowInTaskbar = false;
            _loginSplashForm.TopMost = true;
            _loginSplashForm.StartPosition = FormStartPosition.CenterScreen;
            _loginSplashForm.MaximizeBox = false;
            _loginSplashForm.MinimizeBox = false;
            _loginSplashForm.ControlBox = false;
            // The Shown handler starts primary initialisation on first start only.
            _loginSplashForm.Shown += new EventHandler(_loginSplashForm_Shown);
            

            
        }

        /// <summary>
        /// A new thread does the synchronous Invoke, so the login thread stays responsive while
        /// DoPrimaryInitialisation runs inside the main loop through the helper form. Once
        /// initialised, showing the form does nothing.
        /// </summary>
        private static void _loginSplashForm_Shown(object sender, EventArgs e)
        {
            if (_alreadyInitialized)
            {
                return;
            }

            new Thread(() => _threadInMainMsgLoop.Invoke(new MethodInvoker(delegate
            {
                CommonBootstrapper.DoPrimaryInitialisation();
            }))).Start();
            
        }

        /// <summary>
        /// Displays information to the user while connecting to the database and wainting for login
        /// </summary>
        /// <param name="info">information</param>
        public static void DisplayStatusInformation(string info)
        {
            // Does nothing before the login form exists or after it has been released.
            if (_loginSplashForm != null)
            {
                _loginSplashForm.ShowInformation(info);
            }
        }


        /// <summary>
        /// Handles the credentials from the login form. In webservice mode the login runs
        /// asynchronously on a worker thread and finishes in dsCli_LoginFinished. Otherwise the
        /// database login runs synchronously, and its result is passed to the same handler.
        /// </summary>
        private static void _loginSplashForm_Login(object sender, LoginForm.LoginEventArgs e)
        {
            try
            {

                if (BelmeVioEnvironment.Instance.BelmeVioCoreConfig.LogonMode == LogonMode.Webservice)
                {
                    DisplayStatusInformation("Benutzerdaten werden vom Webservice überprüft ...");
                    new Thread(() =>
                                   {
                                       try
                                       {
                                           // Removing first and then adding keeps a single
                                           // LoginFinished subscription across repeated attempts;
                                           // removing a delegate that is not subscribed does
                                           // nothing.
                                           CoreWSEnvironment.Instance.CoreBelmeVioClient.LoginFinished -=
                                               new EventHandler<LoginEventArgs>(dsCli_LoginFinished);
                                           CoreWSEnvironment.Instance.CoreBelmeVioClient.LoginFinished +=
                                               new EventHandler<LoginEventArgs>(dsCli_LoginFinished);
                                           CoreWSEnvironment.Instance.CoreBelmeVioClient.LoginAsynchron(e.UserName,
                                                                                                        e.Password);
                                       }
                                       catch(Exception ex)
                                       {
                                           if (_loginSplashForm != null)
                                           {
                                               _loginSplashForm.ShowMessage("Fehler", ex.Message + "\n" + ex.StackTrace,
                                                                            MessageBoxIcon.Error);
                                           }
                                       }
                                   }).Start();
                }
                else
                {
                    DisplayStatusInformation("Benutzerdaten werden von der Datenbank überprüft ...");
                    // Runs on the login form's thread; the result and user name are wrapped so
                    // both modes share one completion path.
                    LoginEventArgs args =  new LoginEventArgs(UserRightsManager.Instance.Login(e.UserName, e.Password), e.UserName);
                    dsCli_LoginFinished(args, args);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown with message and stack trace on the login form, which stays
                // open for another attempt.
                if (_loginSplashForm != null)
                {
                    _loginSplashForm.ShowMessage("Fehler", ex.Message +"\n"+ ex.StackTrace, MessageBoxIcon.Hand);
                }
            }

        }


        /// <summary>
        /// Completes a login on the thread that raised it. An exception or wrong credentials shows
        /// a message and returns, leaving the login form open. On success it saves the user name,
        /// prepares the rights manager in webservice mode, enforces a pending password change and
        /// then starts showMainform.
        /// </summary>
        private static void dsCli_LoginFinished(object sender, LoginEventArgs e)
        {
            if (e.WasExceptionThrown)
            {
                if (_loginSplashForm != null)
                {
                    _loginSplashForm.ShowMessage("Fehler", e.ThrownException.Message, MessageBoxIcon.Hand);
                }
                return;
            }

            if (!e.LoginSucceeded)
            {
                if (_loginSplashForm != null)
                {
                    _loginSplashForm.ShowMessage("Ungültig", "Falscher Benutzer oder falsches Passwort", MessageBoxIcon.Exclamation);
                }
                return;
            }

            // ################################ Login erfolgreich ############################

            // benutzername speichern
            Settings.Default.UserName = e.UserName;
            // The user name is stored in the user settings only after a successful login.
            Settings.Default.Save();
            DisplayStatusInformation("Datenbankverbindung wird aufgebaut ...");

            // In webservice mode the database connection string comes from the webservice, and
            // IBOF is initialised only once. The rights manager then logs in by name alone, since
            // the webservice has already checked the password.
            if (BelmeVioEnvironment.Instance.BelmeVioCoreConfig.LogonMode == LogonMode.Webservice)
            {
                if (!_alreadyInitialized)
                {
                    CommonBootstrapper.InitializeIBOF(CoreWSEnvironment.Instance.CoreBelmeVioClient.GetBelmeVioConnectionString());
                }
                UserRightsManager.Instance.Login(e.UserName);
            }

            // ####################### Check Passwort-Change######################
            if (UserRightsManager.Instance.CurrentCfgUser.ChangePasswordOnNextLogin)
            {
                // ######## bewusst synchronen Invoke verwenden #############
                bool cancel = false;
                // The synchronous Invoke runs the dialog on the login form's thread and makes this
                // thread wait, so cancel is set before it is read. The loop repeats until the flag
                // is cleared and the user is saved, and errors from SetNewPasswort or Save show a
                // message and reopen the dialog.
                _loginSplashForm.Invoke(new MethodInvoker(delegate
                                                              {
                                                                  ResetPassword resetPasswordForm = new ResetPassword();
                                                                  resetPasswordForm.TopMost = true;
                                                                  resetPasswordForm.Text = "Bitte geben sie ein neues Passwort ein:";
                                                                  while (UserRightsManager.Instance.CurrentCfgUser.ChangePasswordOnNextLogin || !UserRightsManager.Instance.CurrentCfgUser.IsSaved)
                                                                  {
                                                                      if (resetPasswordForm.ShowDialog() == DialogResult.OK)
                                                                      {
                                                                          try
                                                                          {
                                                                              UserRightsManager.Instance.CurrentCfgUser.SetNewPasswort(
                                                                                  UserRightsManager.Instance.CurrentCfgUser.Password,
                                                                                  resetPasswordForm.NewPassword);
                                                                              UserRightsManager.Instance.CurrentCfgUser.ChangePasswordOnNextLogin =
                                                                                  false;
                                                                              UserRightsManager.Instance.CurrentCfgUser.Save();
                                                                          }
                                                                          catch (SecurityException exc)
                                                                          {
                                                                              MessageBox.Show(exc.Message, "Achtung!",
                                                                                              MessageBoxButtons.OK,
                                                                                              MessageBoxIcon.Hand);
                                                                          }
                                                                          catch (Exception exc)
                                                                          {
                                                                              MessageBox.Show(exc.Message, "Fehler!",
                                                                                              MessageBoxButtons.OK,
                                                                                              MessageBoxIcon.Hand);
                                                                          }
                                                                      }
                                                                      else
                                                                      {
                                                                          // Cancelling the password dialog ends the
                                                                          // application and skips the main form.
                                                                          Application.Exit();
                                                                          cancel = true;
                                                                          return;
                                                                      }
                                                                  }
                                                              }));
                if (cancel)
                {
                    if (_loginSplashForm != null)
                    {
                        _loginSplashForm.ShowMessage("", "", MessageBoxIcon.None);
                    }
                    return;
                }
            }
            e.LoginSucceeded = true;
            // After the first start, the main form is shown on the MDI parent's thread. Otherwise
            // a new thread invokes showMainform onto the main thread through the helper form, so
            // this thread does not block.
            if (_alreadyInitialized)
            {
                FormManager.Instance.MdiParentForm.Invoke((MethodInvoker)delegate()
                                                                               {
                                                                                   showMainform();
                                                                               });
            }
            else
            {
                new Thread(() => _threadInMainMsgLoop.Invoke(
                    new MethodInvoker(showMainform))).Start();
            }
        }

    

        /// <summary>
        /// Runs on the main thread and builds the main form; any exception is reported and, if the
        /// login form still has a handle, it is switched to error mode.
        /// </summary>
        private static void showMainform()
        {
            try
            {
            
            
            // Main initialisation runs only on the first login.
            if (!_alreadyInitialized)
            {
                CommonBootstrapper.DoMainInitialisation();
            }

                
                

            DisplayStatusInformation("Hauptfenster wird gestartet ...");
            // The notify icon of an existing MainForm is closed and the MDI parent reference
            // cleared before the main form is requested.
            if (FormManager.Instance.MdiParentForm != null 
                && FormManager.Instance.MdiParentForm is MainForm)
            {
                (FormManager.Instance.MdiParentForm as MainForm).CloseNotifyIcon();
            }
            FormManager.Instance.MdiParentForm = null;
            // Mono's X11 driver shares its lists of windows between the threads: the login thread's
            // loop ends (its form closed through its own thread) before this thread creates the main window
            if (!_alreadyInitialized)
            {
                // On first start, the login thread is ended before the main window is created.
                closeLoginThread();
            }

            // mainForm_Shown completes the handover once the form is visible.
            Form mainForm = FormManager.Instance.GetForm(_bootStrapperconfiguration.MainForm);
            mainForm.Shown += new EventHandler(mainForm_Shown);
            // Mono's X11 driver maximizes only through a window manager: the main window covers the screen itself
            mainForm.StartPosition = FormStartPosition.Manual;
            // The bounds are set to the primary screen's working area before maximizing, so the
            // window covers the screen.
            mainForm.Bounds = Screen.PrimaryScreen.WorkingArea;
            mainForm.WindowState = FormWindowState.Maximized;
            // After a re-login the existing MainForm's menu tree is refreshed.
            if (_alreadyInitialized)
            {
                ((MainForm)mainForm).RefreshMenuTree();
            }
            mainForm.Show();

            }
            catch(Exception ex)
            {
                // The error is handled on the login form's thread while its handle exists;
                // otherwise it is handled directly on this thread.
                if(_loginSplashForm != null && _loginSplashForm.IsHandleCreated)
                {
                    _loginSplashForm.Invoke(new MethodInvoker(delegate()
                                                                  {
                                                                      Application_ThreadException(ex,
                                                                                                  new ThreadExceptionEventArgs(ex));
                                                                      _loginSplashForm.SwitchToErrorMode();
                                                                  }));
                }
                else
                {
                    Application_ThreadException(ex, new ThreadExceptionEventArgs(ex));
                }
            }

        }

        /// <summary>Closes the login form through its own thread and waits for the end of that thread.</summary>
        private static void closeLoginThread()
        {
            // Works on a local copy of the form. It returns when there is no form or the login
            // thread has already ended.
            LoginForm login = _loginSplashForm;
            if (login == null || _splashThread == null || !_splashThread.IsAlive)
            {
                return;
            }
            // the end of the login thread's loop no longer ends the program
            _loggedIn = true;
            // The form is closed through its own thread. If the thread has not ended after 1000
            // ms, its loop is ended with ExitThread, and the wait continues without a limit.
            login.BeginInvoke(new MethodInvoker(login.Close));
            if (!_splashThread.Join(1000))
            {
                login.BeginInvoke(new MethodInvoker(Application.ExitThread));
                _splashThread.Join();
            }
            // Cleared so that CloseLoginFormNow, called from mainForm_Shown, finds nothing left to
            // close.
            _loginSplashForm = null;
        }

        public static bool LoggedIn
        {
            get { return _loggedIn; }
        }

        /// <summary>
        /// Closes the off-screen helper form, so later Invoke targets are the MDI parent. It then
        /// marks the process as initialised and logged in, and closes any remaining login form.
        /// </summary>
        private static void mainForm_Shown(object sender, EventArgs e)
        {
            if(_threadInMainMsgLoop != null)
            {
                _threadInMainMsgLoop.Hide();
                _threadInMainMsgLoop.Close();
                _threadInMainMsgLoop = null;
            }
            _alreadyInitialized = true;
            _loggedIn = true;
            CloseLoginFormNow();
        }


        #endregion

        /// <summary>
        /// When a login form is still set, a background thread waits 200 ms, closes it and waits
        /// for the login thread as closeLoginThread does. Errors are logged through
        /// DBExceptionLogger, and the reference is cleared afterwards.
        /// </summary>
        public static void CloseLoginFormNow()
        {
            try
            {
                if (_loginSplashForm != null)
                {
                    Thread returnOnMainThread = new Thread(new ThreadStart(delegate()
                    {
                        try
                        {
                            Thread.Sleep(200);
                            Control.CheckForIllegalCrossThreadCalls = false;
                            lock (_loginSplashForm)
                            {
                                _loginSplashForm.CloseForm();
                            }
                            // Mono: a form that a modal dialog (of any thread) has disabled ignores its close,
                            // and the login thread's loop handles the window events of all threads: the loop
                            // ends before the check goes back on
                            if (!_splashThread.Join(1000))
                            {
                                _loginSplashForm.BeginInvoke(new MethodInvoker(Application.ExitThread));
                                _splashThread.Join();
                            }
                            _loginSplashForm = null;
                        }
                        catch (Exception ex)
                        {
                            DBExceptionLogger.LogException(new Exception("Excpetion in CloseLoginFormNow(MainUIBootstrapper)\n\n" + ex.Message + "\n" + ex.StackTrace, ex));
                        }
                        finally
                        {
                            Control.CheckForIllegalCrossThreadCalls = true;
                        }
                    }));
                    returnOnMainThread.Start();
                }
            }
            catch (Exception)
            {

            }

        }

        #region handle TextBox Controls

        /// <summary>
        /// Walks the whole control tree of a form recursively. Each data binding gets a Parse
        /// handler, and text and check boxes get Enter and Leave handlers. Calling it again on the
        /// same controls adds the handlers again.
        /// </summary>
        private static void HandleEventsForEachControl(Control startingControl)
        {
            foreach (Control ctl in startingControl.Controls)
            {
                // Mono gibt einen leeren Wert (DBNull) unverändert an die Datenquelle zurück, .NET
                // als null (z.B. ein leerer Fremdschlüssel Guid? aus einer Combobox).
                foreach (Binding binding in ctl.DataBindings) binding.Parse += (s, e) => { if (e.Value == DBNull.Value) e.Value = null; };
                if (ctl is CheckBox || ctl is TextBox || ctl is CheckBox)
                {
                    ctl.Enter += new EventHandler(c_Enter);
                    ctl.Leave += new EventHandler(c_Leave);
                }

                if (ctl.HasChildren)
                {
                    // heavy recursive call for all the child controls !
                    HandleEventsForEachControl(ctl);
                }
            }
        }

       
        private static void c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                new Thread(() => selectNextControl(sender as Control)).Start();
            }
        }

        /// <summary>
        /// Holds the original BackColor of the focused control; c_Enter clears it every time, so it
        /// has at most one entry.
        /// </summary>
        private static Dictionary<Control, Color> _colorControl = new Dictionary<Control, Color>();
        /// <summary>
        /// Restores the stored color; locked controls and controls without an entry are left
        /// unchanged.
        /// </summary>
        private static void c_Leave(object sender, EventArgs e)
        {
            if (CoreBelmeVioEditBaseForm.GetLockedState((Control)sender)) return;
            if (_colorControl.ContainsKey((Control)sender))
            {
                ((Control)sender).BackColor = _colorControl[((Control)sender)];
            }
        }

        /// <summary>
        /// Example: entering a white TextBox stores White and paints it LightYellow. When focus
        /// moves on, its Leave restores White before the next control's Enter clears the
        /// dictionary.
        /// </summary>
        private static void c_Enter(object sender, EventArgs e)
        {
            if (CoreBelmeVioEditBaseForm.GetLockedState((Control)sender)) return;
            _colorControl.Clear();
            _colorControl[((Control)sender)] = ((Control)sender).BackColor;
            ((Control)sender).BackColor = Color.FromKnownColor(KnownColor.LightYellow);
        }



        /// <summary>
        /// When called from another thread, it re-invokes itself on the control's thread. It then
        /// moves focus forward from the form's active control, counting only tab stops, including
        /// nested controls and wrapping around at the end.
        /// </summary>
        private static void selectNextControl(object controlObj)
        {
            Control ctl = controlObj as Control;
            if (ctl.InvokeRequired)
            {
                ctl.Invoke(new ParameterizedThreadStart(selectNextControl), new object[] { controlObj });
                return;
            }
            ctl.FindForm().SelectNextControl(ctl.FindForm().ActiveControl,
                                                                  true, true, true, true);
        }

        /// <summary>
        /// Hides the login form without closing it; does nothing if none exists.
        /// </summary>
        public static void HideSplashForm()
        {
            if(_loginSplashForm == null)
            {
                return;
            }
            _loginSplashForm.Visible = false;
        }

        /// <summary>
        /// Shows the login form again and brings it to the front; does nothing if none exists.
        /// </summary>
        internal static void ShowSplashForm()
        {
            if(_loginSplashForm == null)
            {
                return;
            }
            _loginSplashForm.Visible = true;
            _loginSplashForm.BringToFront();
            _loginSplashForm.Activate();
        }

        /// <summary>
        /// Hides the MDI parent and shows a new login form on the calling thread. Because
        /// _alreadyInitialized is true, its Shown handler starts no initialisation, so
        /// InitialisationSucceeded is called directly. The next login then shows the main form
        /// through the MDI parent's thread.
        /// </summary>
        internal static void Logout()
        {
            FormManager.Instance.MdiParentForm.Visible = false;
            _loggedIn = false;
            createLoginSplathForm();
            _loginSplashForm.MdiParent = null;
            _loginSplashForm.Show();
            _loginSplashForm.InitialisationSucceeded();
        }

        /// <summary>
        /// Routes the exception to the shared handler, with the exception as sender.
        /// </summary>
        public static void HandleUnkownException(Exception ex)
        {
            Application_ThreadException(ex, new ThreadExceptionEventArgs(ex));
        }
        #endregion

    }
}
