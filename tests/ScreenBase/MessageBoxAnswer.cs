using System;
using System.Linq;
using System.Windows.Forms;

namespace BrivoNor.Tests.ScreenBase
{
    /// <summary>
    /// Answers the message box that a screen shows while an action runs, as the user would
    /// (Mono shows MessageBox as a form of its own, which a UI timer can close with a result).
    /// </summary>
    internal static class MessageBoxAnswer
    {
        public static T With<T>(DialogResult answer, Func<T> action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        shown++;
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                T result = action();
                timer.Stop();
                if (shown == 0)
                    throw new InvalidOperationException("no message box was shown");
                return result;
            }
        }
    }
}
