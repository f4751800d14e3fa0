using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Exceptions;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.ThemiSync;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// "Datenaustausch", "Importieren..." with a file that is no training data: the error box's
        /// exception, whether it lies on the screen, then its "Fehlermeldung ignorieren" clicked and the
        /// error boxes left; the exchange dialog closed by "Schließen".
        /// </summary>
        public List<string> ImportNoTrainingData(string file)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                SyncManagerForm exchange = null;
                try
                {
                    clickTreeNode("Datenaustausch", 1);
                    exchange = TrtStart.waitFor(() => Application.OpenForms.OfType<SyncManagerForm>().FirstOrDefault(f => f.Visible), "Datenaustausch", 30);
                    // the exchange dialog is the active window, as a window manager makes the window the user works in
                    // (Xvfb has none): the error box takes it as its parent
                    IntPtr window = TrtStart.OnUi(() => exchange.Handle);
                    System.Diagnostics.Process.Start("xdotool", "windowfocus " + window).WaitForExit();
                    ScreenClick.At(exchange.Controls.OfType<Button>().First(b => b.Text == "Importieren..."));
                    Form dialog = TrtStart.waitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal), "file dialog", 30);
                    System.Threading.Thread.Sleep(500);
                    ScreenClick.Type(dialog, file);
                    ScreenClick.Key(dialog, "Return");
                    GeneralExceptionForm box = TrtStart.waitFor(() => Application.OpenForms.OfType<GeneralExceptionForm>().FirstOrDefault(f => f.Visible), "error box", 60);
                    System.Threading.Thread.Sleep(500);
                    seen.Add(TrtStart.OnUi(() => TrtStart.Find(box, "errorInfoTextBox").Text.Split('\r', '\n')[0]));
                    seen.Add("box on the screen: " + TrtStart.OnUi(() => Screen.FromControl(box).Bounds.Contains(box.Bounds)));
                    ScreenClick.At(all(box).First(c => c is Button && c.Text.Contains("ignorieren")));
                    seen.Add("error boxes: " + TrtStart.OnUi(() => Application.OpenForms.OfType<GeneralExceptionForm>().Count(f => f.Visible)));
                    ScreenClick.At(exchange.Controls.OfType<Button>().First(b => b.Text == "Schließen"));
                    return seen;
                }
                finally
                {
                    // an error box left open is ignored (its other button ends the program)
                    foreach (GeneralExceptionForm box in TrtStart.OnUi(() => Application.OpenForms.OfType<GeneralExceptionForm>().ToList()))
                        box.Invoke((MethodInvoker)delegate { box.DialogResult = DialogResult.OK; });
                    if (exchange != null && !exchange.IsDisposed) TrtStart.Close(exchange);
                }
            });
        }
    }
}
