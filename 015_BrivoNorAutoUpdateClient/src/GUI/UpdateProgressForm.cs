/*
 * Once the dialog is shown, a background thread runs SaveAndApplyUpdates on the given update info,
 * and the client's ProgressInit and Progress events drive the progress bar. All UI work goes
 * through ui, which moves it to the UI thread and drops it after the form is disposed. When the
 * client call returns, the user is asked: OK lets the client close and restart the application,
 * while Cancel only closes the dialog.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.AutoUpdate.Client;
using BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs;

namespace BrivoNor.AutoUpdater.GUI
{
    /// <summary>
    /// Lädt die gemeldeten Updates mit Fortschrittsanzeige und bietet danach den Neustart an,
    /// bei dem der Updater sie einspielt.
    /// </summary>
    public class UpdateProgressForm : Form
    {
        private readonly UpdateInfo _updateInfo;
        private readonly string _regNumber;
        private readonly uint _windowsProductKey;
        private readonly AutoUpdateClient _client = new AutoUpdateClient();
        private readonly ProgressBar _progressBar = new ProgressBar();
        private readonly Label _label = new Label();

        public UpdateProgressForm(UpdateInfo updateInfo, string regNumber, uint windowsProductKey)
        {
            _updateInfo = updateInfo;
            _regNumber = regNumber;
            _windowsProductKey = windowsProductKey;

            Text = "Update";
            Width = 400;
            Height = 120;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            _label.Text = "Updates werden geladen...";
            _label.Dock = DockStyle.Top;
            _progressBar.Dock = DockStyle.Bottom;
            Controls.Add(_progressBar);
            Controls.Add(_label);

            // The maximum is kept between 1 and int.MaxValue: for example, 0 becomes 1 and
            // 5,000,000,000 becomes 2,147,483,647. Progress is capped at that maximum, so reading
            // past the announced length leaves the bar full instead of throwing.
            _client.ProgressInit += (s, e) => ui(() => { _progressBar.Maximum = (int)Math.Min(int.MaxValue, Math.Max(1, e.Value)); _progressBar.Value = 0; });
            _client.Progress += (s, e) => ui(() => _progressBar.Value = (int)Math.Min(_progressBar.Maximum, e.Value));
        }

        private void ui(Action action)
        {
            // Progress events arriving after the dialog closed are ignored rather than invoked on
            // a disposed form.
            if (IsDisposed)
                return;
            // BeginInvoke queues the update without blocking the thread that reports progress.
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A background thread does not keep the process alive if the dialog closes while
            // downloading.
            new Thread(() =>
            {
                _client.SaveAndApplyUpdates(_updateInfo, _regNumber, _windowsProductKey);
                ui(() =>
                {
                    if (MessageBox.Show(this, "Die Updates wurden geladen. Das Programm wird jetzt beendet und das Update eingespielt.", "Update", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        _client.CloseAndRestartApplication(true);
                    else
                        Close();
                });
            }) { IsBackground = true }.Start();
        }
    }
}
