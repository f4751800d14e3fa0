using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Trainingstimer.UI;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>
    /// The Trainingstimer's windows in its own domain: its login stays locked by the licence (no
    /// key); the start goes on behind it as the bootstrapper goes on after a successful login (its
    /// LoginFinished with the seeded user), up to TrtMainForm.
    /// </summary>
    internal static class TrtStart
    {
        public static TrtMainForm MainForm;
        public static string LicenceMessage;

        /// <summary>
        /// In the program's domain (its Main runs there as the domain's program): the locked login,
        /// then the bootstrapper's continuation after a successful login, up to the main window.
        /// </summary>
        public static void EnsureStarted()
        {
            if (MainForm != null)
            {
                return;
            }
            LoginForm login = waitFor(() => Application.OpenForms.OfType<LoginForm>().FirstOrDefault(), "login form", 60);
            LicenceMessage = waitFor(() => { string t = text(login, "messageLabel"); return t.Length > 0 ? t : null; }, "licence check", 180);
            if (!LicenceMessage.StartsWith("Keine gültige Lizenz")) throw new Exception(LicenceMessage);
            // behind the licence: the bootstrapper's continuation after a successful login
            login.Invoke((MethodInvoker)delegate
            {
                var args = new BrivoNor.BelmeVioCore.ClientWS.LoginEventArgs(UserRightsManager.Instance.Login("admin", "admin123"), "admin");
                typeof(MainUIBootstrapper).GetMethod("dsCli_LoginFinished", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args, args });
            });
            MainForm = waitFor(() => { TrtMainForm f = Application.OpenForms.OfType<TrtMainForm>().FirstOrDefault(); return f != null && f.Visible ? f : null; }, "main form", 180);
            waitFor(() => typeof(MainUIBootstrapper).GetField("_loginSplashForm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) == null ? (object)true : null, "login window closed", 60);
        }

        /// <summary>Closes the open windows and ends the message loop of the window thread (Main returns).</summary>
        public static void Stop()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().Where(f => !(f is TrtMainForm)).ToList())
            {
                Close(f);
            }
            if (MainForm != null && !MainForm.IsDisposed)
            {
                MainForm.BeginInvoke((MethodInvoker)Application.ExitThread);
            }
        }

        public static void Close(Form f)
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

        /// <summary>Runs the action on the window thread and returns its result.</summary>
        public static T OnUi<T>(Func<T> action)
        {
            return (T)MainForm.Invoke(action);
        }

        /// <summary>
        /// The new window of type T that the action (queued on the window thread) opens, once shown.
        /// </summary>
        public static T OpenWindow<T>(MethodInvoker action, string what) where T : Form
        {
            List<T> before = Application.OpenForms.OfType<T>().ToList();
            Exception error = null;
            MainForm.BeginInvoke((MethodInvoker)delegate { try { action(); } catch (Exception ex) { error = ex; } });
            T form = waitFor(() =>
            {
                if (error != null) throw new Exception(what, error);
                return Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
            }, what, 60);
            Thread.Sleep(500);
            return form;
        }

        public const int WM_MOUSEMOVE = 0x0200, WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;

        /// <summary>
        /// A mouse message at the point of the control, as the window system hands on the user's hand
        /// (on the window thread): the pointer moved there, then the message to the control's window.
        /// </summary>
        public static void Mouse(Control control, int message, Point point, bool leftPressed)
        {
            Cursor.Position = control.PointToScreen(point);
            Message m = Message.Create(control.Handle, message, (IntPtr)(leftPressed ? 1 : 0), (IntPtr)((point.Y << 16) | point.X));
            control.WindowTarget.OnMessage(ref m);
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).First();
        }

        private static string text(Control form, string name)
        {
            return (string)form.Invoke((Func<string>)(() => Find(form, name).Text));
        }

        public static T waitFor<T>(Func<T> probe, string what, int seconds) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                T result;
                // the window thread may change the open forms while a probe reads them: read again
                try { result = probe(); } catch (InvalidOperationException) { result = null; }
                if (result != null)
                {
                    return result;
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("waited in vain for the " + what + "; open: "
                + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.GetType().Name == "MessageBoxForm"
                    ? " '" + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)).ToArray()) + "'" : "")
                    + string.Join("", f.Controls.Find("stacktraceTextBox", true).Select(c => " '" + c.Text + "'").ToArray())).ToArray()));
        }
    }
}
