using System;
using BrivoNor.BelmeVioCore.UI.Forms.Main;

namespace BrivoNor.Trainingstimer.Starter
{
    /// <summary>
    /// Anmeldung am Trainingsstudio. Sobald die Datenbank bereit ist und die Anmeldung freigegeben
    /// wird, prüft sie die Lizenz (LicenceManager.IsLoginAllowed: aktivierte Basislizenz oder
    /// Testzeitraum mit verbleibenden Tagen); ohne gültige Lizenz bleibt die Anmeldung gesperrt.
    /// </summary>
    public class TrtLoginForm : LoginForm
    {
        private bool _checking;

        public TrtLoginForm()
        {
            Text = "Trainingsstudio - Anmeldung";
            Icon = Properties.Resources.trt;
            loginButton.EnabledChanged += loginButton_EnabledChanged;
        }

        private void loginButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!loginButton.Enabled || _checking) return;
            _checking = true;
            bool allowed = false;
            try
            {
                allowed = BrivoNor.Trainingstimer.LicenceManager.Cryptography.LicenceManager.Instance.IsLoginAllowed();
            }
            finally
            {
                // auch wenn die Prüfung nicht möglich war (Ausnahme): Anmeldung gesperrt
                if (!allowed)
                {
                    loginButton.Enabled = false;
                    userNameTextBox.Enabled = false;
                    passwordTextBox.Enabled = false;
                    informationLabel.Text = "";
                    messageLabel.Text = "Keine gültige Lizenz: Der Testzeitraum ist abgelaufen oder es ist keine Registriernummer eingetragen.";
                }
                _checking = false;
            }
        }
    }
}
