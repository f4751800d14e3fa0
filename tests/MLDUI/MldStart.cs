using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.UI;
using BrivoNor.UIFramework;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The MLD program started as a user starts it (BrivoNor.MLD.Starter.Program.Main on its own
    /// STA thread) on a new database file on the Compact path; the configuration is the one the
    /// program's App.config gives, pointed at a temporary folder. Main can run once per process.
    /// </summary>
    internal static class MldStart
    {
        private static Thread _mainThread;
        private static string _folder;

        public static MldMainForm MainForm;
        public static string EvaluationDaysText;
        public static BrivoNor.MLD.BusinessObjects.Entities.DeviceEntity Device;
        public static List<string> Messages = new List<string>();

        public static void EnsureStarted()
        {
            if (_mainThread != null)
            {
                return;
            }
            _folder = Path.Combine(Path.GetTempPath(), "brivonor-mld-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            // a new machine: an empty settings folder (Mono keeps user.config there), so no setting of an earlier run
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _folder);
            // App.config: MainDB = Dynamic,BrivoNor.Databases.SQLServerCEDriver.dll with the file beside the program
            BelmeVioCoreConfig config = new BelmeVioCoreConfig();
            config.ConnectionInformation = "Data Source=" + Path.Combine(_folder, "MldDatabaseCe.sdf");
            config.ConnectionType = EConnectionType.Dynamic;
            config.DatabaseAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
            typeof(BelmeVioEnvironment).GetField("_BelmeVioCoreConfig", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(BelmeVioEnvironment.Instance, config);
            BelmeVioAppConfig.Instance.FolderPath = _folder;
            BelmeVioAppConfig.Instance.FilePath = Path.Combine(_folder, "BelmeVioCoreSettings.xml");
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            DatabaseManager.Instance.ClearObjectCache();

            // Under the test runner the program is not the entry assembly, which the bootstrapper
            // searches for plug-ins and tree actions: the same two steps for the program's
            // assemblies once the database is connected.
            CommonBootstrapper.DatabaseConnected += onDatabaseConnected;

            MethodInfo main = Type.GetType("BrivoNor.MLD.Starter.Program, BrivoNor.MLD.Starter", true).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            _mainThread = new Thread(() => main.Invoke(null, null));
            _mainThread.Name = "MLD window";
            _mainThread.SetApartmentState(ApartmentState.STA);
            _mainThread.IsBackground = true;
            _mainThread.Start();

            LoginForm login = waitFor(() => find<LoginForm>(), "login form", 60);
            Assert.AreEqual("BrivoNor.MLD.Starter.MldLoginForm", login.GetType().FullName);
            waitFor(() => control(login, "loginButton").Enabled ? (object)true : null, "initialisation", 120);
            login.Invoke((MethodInvoker)delegate
            {
                control(login, "userNameTextBox").Text = "admin";
                control(login, "passwordTextBox").Text = "admin123";
                ((Button)control(login, "loginButton")).PerformClick();
            });
            // The start page checks the licence first: no key, so the dialog shows the evaluation days.
            Form licence = waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "LicenceViolationForm" && f.Visible), "licence dialog", 120);
            EvaluationDaysText = (string)licence.Invoke((Func<string>)(() => control(licence, "daysLeftLabel").Text));
            licence.Invoke((MethodInvoker)delegate { ((Button)control(licence, "closeButton")).PerformClick(); });
            MainForm = waitFor(() => { MldMainForm f = find<MldMainForm>(); return f != null && f.Visible ? f : null; }, "main form", 60);
            // The start page loads the device on a thread of its own: the active device of the
            // settings, on a new machine the plate, which asks to be reset and, as it delivers no
            // samples, reports its failure before the first demo device is loaded. Both are answered
            // once they have been shown for a second (Mono's X11 driver hangs when a window is
            // closed while it is still being mapped).
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            Device = waitFor(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => (f is ResetPlateForm || f.GetType().Name == "MessageBoxForm") && f.Visible).ToList())
                {
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(1))
                    {
                        seen[f] = DateTime.MaxValue;
                        if (f is ResetPlateForm) f.Invoke((MethodInvoker)((Button)control(f, "resetButton")).PerformClick);
                        else { Messages.Add(text(f)); close(f); }
                    }
                }
                return DriverBootStrapper.Instance.DeviceEntity != null && DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice ? DriverBootStrapper.Instance.DeviceEntity : null;
            }, "demo device", 120);
            settle("demo device");
            // the login window is closed once the main window is shown (its thread must not go on handling window events)
            waitFor(() => find<LoginForm>() == null ? (object)true : null, "login window closed", 60);
        }

        private static void onDatabaseConnected(object sender, EventArgs e)
        {
            new UIPlugin().DoInitialisation();
            Registration.RegisterActionsAndForms(true, new List<Assembly> { typeof(MldMainForm).Assembly, Type.GetType("BrivoNor.MLD.Starter.Program, BrivoNor.MLD.Starter", true).Assembly });
        }

        /// <summary>
        /// Closes the windows of the start, ends the message loop of its window thread,
        /// stops the measuring chain and joins the threads of the start.
        /// </summary>
        public static void Stop()
        {
            if (_mainThread == null)
            {
                return;
            }
            try
            {
                // the measuring chain (demo device) first, from here: its threads report to the
                // window thread, which would otherwise wait for them while it closes
                if (DriverBootStrapper.Instance.DM != null && !DriverBootStrapper.Instance.DM.IsEverythingStopped())
                {
                    DriverBootStrapper.Instance.DM.ShutDown();
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().Where(f => !(f is MldMainForm)).ToList())
                {
                    close(f);
                }
                if (MainForm != null && !MainForm.IsDisposed)
                {
                    // Ends the message loop of the window thread (Run then disposes the main window).
                    // Closing it would end the application through Application.Exit, which under Mono
                    // also sends a close to forms of threads that have ended (the device start's) and
                    // waits for them forever.
                    MainForm.BeginInvoke((MethodInvoker)Application.ExitThread);
                }
                // a start that did not reach the main window: end the message loops of its threads
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    try
                    {
                        f.BeginInvoke((MethodInvoker)Application.Exit);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                // message boxes that threads of the start still show (device start) are answered
                DateTime end = DateTime.Now.AddSeconds(30);
                while (!_mainThread.Join(500) && DateTime.Now < end)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        close(f);
                    }
                }
                Assert.IsFalse(_mainThread.IsAlive, "Main still runs 30 s after the main window closed; open: "
                    + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + "'" + f.Text + "'").ToArray()));
            }
            finally
            {
                _mainThread = null;
                CommonBootstrapper.DatabaseConnected -= onDatabaseConnected;
                MainForm = null;
                FormManager.Instance.MdiParentForm = null;
            }
        }

        private static void close(Form f)
        {
            try
            {
                f.Invoke((MethodInvoker)delegate
                {
                    if (f.Modal) f.DialogResult = DialogResult.Cancel;
                    f.Close();
                });
            }
            catch (Exception)
            {
                // already gone
            }
        }

        /// <summary>
        /// What a test left open (message boxes, dialogs, measuring and athlete windows), newest
        /// first, each until it has gone, so that a failed test does not block the next.
        /// </summary>
        public static void closeLeftovers()
        {
            string[] opened = { "MessageBoxForm", "DialogForm", "ValidJumpActionChooserForm", "InitialWeightForm", "ResetPlateForm", "TestExecutionForm", "MldMajorForm" };
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => opened.Contains(x.GetType().Name)).Reverse().ToList())
            {
                Thread.Sleep(1000); // Mono's X11 driver: let the window be mapped before it closes
                close(f);
                waitFor(() => f.IsDisposed || !f.Visible ? (object)true : null, "closing " + f.GetType().Name, 60);
            }
        }

        /// <summary>
        /// The window of type T that the action, run on the window thread, opens (not one that was
        /// open before), once it is shown and the work behind its wait dialogs has ended.
        /// </summary>
        public static T openWindow<T>(MethodInvoker action, string what) where T : Form
        {
            List<T> before = Application.OpenForms.OfType<T>().ToList();
            MainForm.BeginInvoke(action);
            T opened = waitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible && f.IsHandleCreated), what, 120);
            settle(what);
            return opened;
        }

        /// <summary>Waits until no wait dialog is shown (a window still loading runs a loop of its own behind it).</summary>
        public static void settle(string what)
        {
            waitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "PleaseWaitForm" && f.Visible) ? null : (object)true, what + " without a wait dialog", 120);
            Thread.Sleep(1000); // Mono's X11 driver: let the window be mapped before it closes
        }

        /// <summary>Closes the window and waits until it has gone (a close that comes while it still loads is asked again).</summary>
        public static void closeWindow(Form form)
        {
            settle("closing " + form.Text);
            DateTime asked = DateTime.MinValue;
            waitFor(() =>
            {
                if (form.IsDisposed) return (object)true;
                if (DateTime.Now - asked > TimeSpan.FromSeconds(5))
                {
                    asked = DateTime.Now;
                    form.BeginInvoke((MethodInvoker)form.Close);
                }
                return null;
            }, "closing " + form.Text, 60);
        }

        /// <summary>The text fields of a message box (Mono's MessageBoxForm).</summary>
        private static string text(Form messageBox)
        {
            return string.Join("; ", messageBox.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.Name + "=" + x.GetValue(messageBox)).ToArray());
        }

        public static T find<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>The control of that name is shown and lies wholly inside the window's client area.</summary>
        public static void assertInside(Form form, string name)
        {
            form.Invoke((MethodInvoker)delegate
            {
                Control shown = control(form, name);
                System.Drawing.Rectangle bounds = form.RectangleToClient(shown.RectangleToScreen(shown.ClientRectangle));
                Assert.IsTrue(shown.Visible && form.ClientRectangle.Contains(bounds), name + " " + bounds + " inside " + form.ClientRectangle);
            });
        }

        public static Control control(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>The methods that the window thread runs, innermost first (Mono's state dump names each frame by its module and token).</summary>
        private static string windowThreadStack()
        {
            object state = Type.GetType("Mono.Runtime").GetMethod("DumpStateTotal", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            string dump = (string)state.GetType().GetProperty("Item1").GetValue(state, null);
            int at = dump.IndexOf("\"thread_name\" : \"" + _mainThread.Name + "\"");
            if (at < 0) return "not among the threads of the runtime's dump";
            dump = dump.Substring(at);
            dump = dump.Substring(0, dump.IndexOf("\"unmanaged_frames\""));
            return string.Join(" < ", Regex.Matches(dump, "\"token\" : \"(0x[0-9a-f]+)\",[^}]*?\"filename\" : \"([^\"]+)\"").Cast<Match>().Select(m =>
            {
                Module module = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.ManifestModule).FirstOrDefault(x => x.ScopeName == m.Groups[2].Value);
                try { MethodBase method = module.ResolveMethod(Convert.ToInt32(m.Groups[1].Value, 16)); return method.DeclaringType.Name + "." + method.Name; }
                catch (Exception) { return m.Groups[2].Value + " " + m.Groups[1].Value; }
            }).ToArray());
        }

        public static T waitFor<T>(Func<T> probe, string what, int seconds) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                T result = null;
                try
                {
                    result = probe();
                }
                catch (InvalidOperationException)
                {
                    // the list of open forms changed while it was read
                }
                if (result != null)
                {
                    return result;
                }
                Thread.Sleep(200);
            }
            string error = "";
            if (MainForm != null && !MainForm.IsDisposed && !MainForm.BeginInvoke((MethodInvoker)delegate { }).AsyncWaitHandle.WaitOne(10000))
            {
                error += "the window thread (" + _mainThread.ThreadState + ") does not answer: " + windowThreadStack() + "; ";
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                Control[] trace = f.Controls.Find("stacktraceTextBox", true);
                if (trace.Length > 0)
                {
                    error += (string)f.Invoke((Func<string>)(() => trace[0].Text));
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    error += text(f) + "; ";
                }
            }
            throw new TimeoutException("waiting for " + what + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + "'" + f.Text + "'").ToArray()) + " " + error);
        }
    }
}
