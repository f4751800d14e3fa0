using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.UIFramework;
using NUnit.Framework;

namespace BrivoNor.Tests.MainUI
{
    /// <summary>
    /// The program frame started as a program starts it (MainUIBootstrapper.Run on its own thread)
    /// against a new database file on the Compact path: the start creates the schema and seed rows
    /// itself. Run can be started once per process, so one start serves all tests.
    /// </summary>
    internal static class MainUIStart
    {
        public const string DriverFile = "BrivoNor.Databases.SQLServerCEDriver.dll";

        private static Thread _uiThread;
        // shared settings the start changes, given back in Stop for the fixtures after this one
        private static bool _reloadComboData;
        private static Type _comboPopupForm;
        private static DataSourceUpdateModeType _updateMode;
        private static BrivoNor.URMInterfaces.IUserRightsManager _rightsManager;
        private static bool _crossThreadCheck;
        private static string _folder;

        public static Exception InitialisationError;
        public static string WrongPasswordMessage;
        public static MainForm MainForm;

        /// <summary>The configuration the start reads (normally the App.config or the XML beside it).</summary>
        public static void Configure(string connectionString)
        {
            BelmeVioCoreConfig config = new BelmeVioCoreConfig();
            config.ConnectionInformation = connectionString;
            config.ConnectionType = EConnectionType.Dynamic;
            config.DatabaseAssemblyName = DriverFile;
            config.LogonMode = LogonMode.Direct;
            typeof(BelmeVioEnvironment).GetField("_BelmeVioCoreConfig", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(BelmeVioEnvironment.Instance, config);
        }

        /// <summary>Starts the frame once, logs in with a wrong and then the seeded password.</summary>
        public static void EnsureStarted()
        {
            if (_uiThread != null)
            {
                return;
            }
            _folder = Path.Combine(Path.GetTempPath(), "brivonor-mainui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            Configure("Data Source=" + Path.Combine(_folder, "mainui.sdf"));
            // the layout settings beside the database (the program keeps them in its user folder)
            BelmeVioAppConfig.Instance.FolderPath = _folder;
            BelmeVioAppConfig.Instance.FilePath = Path.Combine(_folder, "BelmeVioCoreSettings.xml");
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            DatabaseManager.Instance.ClearObjectCache();
            _reloadComboData = BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.ReloadDataFromDatabase;
            _comboPopupForm = BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.DefaultPopupForm;
            _updateMode = FormManager.Instance.DataSourceUpdateModeType;
            _rightsManager = FormManager.Instance.UserRightsManager;
            // Mono's modal loop (message boxes, dialogs) touches the handle of every form of the
            // process, also of forms other fixtures created on their threads; the program's main
            // window switches the check off itself (its reload timer).
            _crossThreadCheck = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = false;
            CommonBootstrapper.InitialisationFinished += onInitialisationFinished;
            // As a program on the Compact path does (the Trainingstimer plug-in likewise): one
            // connection per thread without pooling, since the file locks as a whole.
            CommonBootstrapper.BeforeInitBusinessObjects += onBeforeInitBusinessObjects;

            // Mono's font code (libgdiplus/fontconfig) is not safe when two UI threads measure the
            // default font for the first time at once (the login thread and the main thread below):
            // measure it once here first.
            using (TextBox warmUp = new TextBox())
            {
                warmUp.CreateControl();
            }

            _uiThread = new Thread(() => MainUIBootstrapper.Run(
                new BootstrapperConfiguration(typeof(MainForm), typeof(LoginForm), null, "Test", null)));
            _uiThread.SetApartmentState(ApartmentState.STA);
            _uiThread.IsBackground = true;
            _uiThread.Start();

            LoginForm login = waitFor(() => Application.OpenForms.Count > 0 ? findOpen<LoginForm>() : null, "login form");
            waitFor(() => InitialisationError != null || control(login, "loginButton").Enabled ? (object)true : null, "initialisation");
            if (InitialisationError != null)
            {
                throw new Exception("Initialisation failed", InitialisationError);
            }

            enter(login, "admin", "falsch");
            WrongPasswordMessage = waitFor(() => { string t = text(login, "messageLabel"); return t.Length > 0 ? t : null; }, "refusal");
            Assert.IsNull(findOpen<MainForm>(), "main form after a wrong password");

            enter(login, "admin", "admin123");
            try
            {
                MainForm = waitFor(() => { MainForm f = findOpen<MainForm>(); return f != null && f.Visible ? f : null; }, "main form");
            }
            catch (TimeoutException)
            {
                string error = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-")).ToArray()) + " ";
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        foreach (var field in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)))
                        {
                            error += field.Name + "=" + field.GetValue(f) + "; ";
                        }
                    }
                    Control[] trace = f.Controls.Find("stacktraceTextBox", true);
                    if (trace.Length > 0)
                    {
                        error = (string)f.Invoke((Func<string>)(() => trace[0].Text));
                    }
                }
                throw new TimeoutException("No main form; login form says: " + text(login, "informationLabel") + " / " + text(login, "messageLabel") + " " + error);
            }
        }

        private static void onInitialisationFinished(object sender, ExceptionEventargs e)
        {
            InitialisationError = e.ThrownException;
        }

        private static void onBeforeInitBusinessObjects(object sender, EventArgs e)
        {
            GlobalDBEnvironment.Instance[0].UseConnectionPooling = false;
        }

        /// <summary>
        /// Closes the main window as the user does (its FormClosed ends the application: every
        /// form closes, the message loop of Run returns), joins every thread of the start and
        /// takes the start's handlers off the shared singletons, so later fixtures are unaffected.
        /// </summary>
        public static void Stop()
        {
            if (_uiThread == null)
            {
                return;
            }
            try
            {
                if (MainForm != null && !MainForm.IsDisposed)
                {
                    // the reload thread of the main window, stopped by its OnClosed
                    Thread reload = field<Thread>(MainForm, typeof(MainForm), "_reloadThread");
                    // screens a failed test left open, then the main window as the user closes it
                    waitFor(() => findOpen<LoginForm>() == null ? (object)true : null, "login form closed");
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != MainForm && f.Visible).Reverse().ToList())
                    {
                        Close(f, DialogResult.OK);
                    }
                    MainForm.BeginInvoke((MethodInvoker)delegate
                    {
                        // Mono posts the quit of Application.Exit to the thread that first used
                        // WinForms (in a program the main thread, here the test runner's): post it
                        // to the UI thread of the start, as it arrives in the program.
                        Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                        typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                            .GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                            .Invoke(null, new object[] { MainForm.Handle, Enum.ToObject(msg, 0x12), IntPtr.Zero, IntPtr.Zero });
                        // the combo popups the start registered live on this thread: close them with it
                        BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.RemoveAll();
                        MainForm.Close();
                    });
                    waitFor(() => answerQuestions() || !_uiThread.IsAlive ? (object)true : null, "end of the UI thread");
                    join(reload, "reload thread");
                }
                join(_uiThread, "UI thread (Run)");
                join(field<Thread>(null, typeof(MainUIBootstrapper), "_splashThread"), "login thread");
                Assert.AreEqual(0, Application.OpenForms.Count, "open forms after the main window closed");
            }
            finally
            {
                _uiThread = null;
                MainForm = null;
                CommonBootstrapper.InitialisationFinished -= onInitialisationFinished;
                CommonBootstrapper.BeforeInitBusinessObjects -= onBeforeInitBusinessObjects;
                CommonBootstrapper.InitialisationFinished -= handler<EventHandler<ExceptionEventargs>>("CommonBootstrapper_InitialisationFinished");
                FormManager.Instance.AfterFormCreated -= handler<EventHandler<AfterFormCreatedEventArgs>>("Instance_AfterFormCreated");
                Application.ThreadException -= handler<ThreadExceptionEventHandler>("Application_ThreadException");
                FormManager.Instance.MdiParentForm = null;
                BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.ReloadDataFromDatabase = _reloadComboData;
                BrivoNor.Win.IBOFListControls.IBOFComboPool.Instance.DefaultPopupForm = _comboPopupForm;
                FormManager.Instance.DataSourceUpdateModeType = _updateMode;
                FormManager.Instance.UserRightsManager = _rightsManager;
                Control.CheckForIllegalCrossThreadCalls = _crossThreadCheck;
            }
        }


        private static void join(Thread thread, string what)
        {
            if (thread != null && !thread.Join(TimeSpan.FromSeconds(20)))
            {
                Assert.Fail(what + " still runs 20 s after the main window closed; open: "
                    + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).ToArray()));
            }
        }

        private static T field<T>(object owner, Type type, string name) where T : class
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        private static T handler<T>(string method) where T : class
        {
            MethodInfo m = typeof(MainUIBootstrapper).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null,
                typeof(T).GetMethod("Invoke").GetParameters().Select(p => p.ParameterType).ToArray(), null);
            return (T)(object)Delegate.CreateDelegate(typeof(T), m);
        }

        /// <summary>
        /// Runs a menu node's action as a click does and returns the screen it opens (dialogs
        /// are modal: the action runs posted, not awaited).
        /// </summary>
        public static Form OpenFromMenu(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity node)
        {
            return OpenOnUi(() => BrivoNor.BelmeVioCore.Menu.Actions.ActionRegistry.Instance.Execute(node, node.CfgMenuActionObj), node.Title);
        }

        public static Form OpenOnUi(MethodInvoker action, string what)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            MainForm.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            Form opened = waitFor(() =>
            {
                if (error != null)
                {
                    return (Form)null;
                }
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !before.Contains(x));
                return f != null && f.Visible ? f : null;
            }, what, () => error != null);
            if (error != null)
            {
                throw new Exception(what + " did not open", error);
            }
            return opened;
        }

        /// <summary>
        /// Closes a screen on its thread (a modal one ends its ShowDialog with the result) and
        /// answers "No" to a question it asks on closing (discard, as a user leaving a screen does).
        /// </summary>
        public static void Close(Form screen, DialogResult result)
        {
            screen.BeginInvoke((MethodInvoker)delegate
            {
                if (screen.Modal)
                {
                    screen.DialogResult = result;
                }
                else
                {
                    screen.Close();
                }
            });
            waitFor(() => answerQuestions() || screen.IsDisposed || !screen.Visible || !Application.OpenForms.Cast<Form>().Contains(screen) ? (object)true : null, "closing " + screen.GetType().Name);
        }

        private static bool answerQuestions()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                box.BeginInvoke((MethodInvoker)(() => box.DialogResult = DialogResult.No));
            }
            return false;
        }

        public static Control Find(Form form, string name)
        {
            return control(form, name);
        }

        public static T WaitFor<T>(Func<T> probe, string what) where T : class
        {
            return waitFor(probe, what);
        }

        public static string Text(Form form, string name)
        {
            return text(form, name);
        }

        /// <summary>Clicks a button of a screen's tool bar as the user does (a combo's own buttons come first).</summary>
        public static void Click(Form form, string button)
        {
            OnUi(() => ((Button)form.Controls.Find(button, true).Last()).PerformClick());
        }

        /// <summary>Clicks a button that shows a message box; returns its text once it is closed with OK.</summary>
        public static string ClickAndAnswer(Form form, string button)
        {
            form.BeginInvoke((MethodInvoker)(() => ((Button)form.Controls.Find(button, true).Last()).PerformClick()));
            Form box = waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), "message box");
            string message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.BeginInvoke((MethodInvoker)(() => box.DialogResult = DialogResult.OK));
            waitFor(() => Application.OpenForms.Cast<Form>().Contains(box) ? null : (object)true, "message box closed");
            return message;
        }

        public static void OnUi(MethodInvoker action)
        {
            MainForm.Invoke(action);
        }

        private static void enter(LoginForm login, string user, string password)
        {
            login.Invoke((MethodInvoker)delegate
            {
                control(login, "messageLabel").Text = "";
                control(login, "userNameTextBox").Text = user;
                control(login, "passwordTextBox").Text = password;
                ((Button)control(login, "loginButton")).PerformClick();
            });
        }

        private static Control control(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        private static string text(Form form, string name)
        {
            return (string)form.Invoke((Func<string>)(() => control(form, name).Text));
        }

        private static T findOpen<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T)
                {
                    return (T)f;
                }
            }
            return null;
        }

        private static T waitFor<T>(Func<T> probe, string what, Func<bool> stop = null) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < end)
            {
                T found = null;
                try
                {
                    found = probe();
                }
                catch (InvalidOperationException)
                {
                    // the open forms changed while they were read
                }
                if (found != null || (stop != null && stop()))
                {
                    return found;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("No " + what + " within 60 s");
        }
    }
}
