using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Properties;

namespace BrivoNor.BelmeVioCore.UI.Forms.Main
{
    /// <summary>
    /// Anmeldefenster und Startbild zugleich: zeigt den Fortschritt der Initialisierung und nimmt
    /// Benutzer und Passwort entgegen, sobald die Initialisierung fertig ist. Die Prüfung selbst
    /// macht der Empfänger des Login-Ereignisses (MainUIBootstrapper). Das Fenster läuft auf
    /// einem eigenen Thread; alle öffentlichen Methoden dürfen von anderen Threads gerufen werden.
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// Benutzer und Passwort einer Anmeldung; der Empfänger setzt LoginSucceeded.
        /// </summary>
        public class LoginEventArgs : EventArgs
        {
            private readonly string _userName;
            private readonly string _password;
            private bool _loginSucceeded;

            public LoginEventArgs(string userName, string password)
            {
                _userName = userName;
                _password = password;
            }

            public string UserName
            {
                get { return _userName; }
            }

            public string Password
            {
                get { return _password; }
            }

            public bool LoginSucceeded
            {
                get { return _loginSucceeded; }
                set { _loginSucceeded = value; }
            }
        }

        public event EventHandler<LoginEventArgs> Login;

        protected Label userNameLabel;
        protected TextBox userNameTextBox;
        protected Label passwordLabel;
        protected TextBox passwordTextBox;
        protected Button loginButton;
        protected Button cancelButton;
        protected Label informationLabel;
        protected Label messageLabel;

        public LoginForm()
        {
            InitializeComponent();
            // Bis die Initialisierung fertig ist, kann man sich nicht anmelden.
            setLoginEnabled(false);
            try
            {
                userNameTextBox.Text = BrivoNor.BelmeVioCore.UI.Properties.Settings.Default.UserName;
            }
            catch
            {
                // Eine unlesbare Benutzereinstellung verhindert die Anmeldung nicht.
            }
        }

        private void InitializeComponent()
        {
            this.userNameLabel = new Label();
            this.userNameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.loginButton = new Button();
            this.cancelButton = new Button();
            this.informationLabel = new Label();
            this.messageLabel = new Label();
            this.SuspendLayout();

            this.userNameLabel.Location = new Point(20, 24);
            this.userNameLabel.Size = new Size(90, 20);
            this.userNameLabel.Text = "Benutzer:";
            this.userNameTextBox.Location = new Point(115, 21);
            this.userNameTextBox.Size = new Size(200, 20);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.TabIndex = 0;

            this.passwordLabel.Location = new Point(20, 54);
            this.passwordLabel.Size = new Size(90, 20);
            this.passwordLabel.Text = "Passwort:";
            this.passwordTextBox.Location = new Point(115, 51);
            this.passwordTextBox.Size = new Size(200, 20);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.TabIndex = 1;

            this.loginButton.Location = new Point(115, 84);
            this.loginButton.Size = new Size(95, 26);
            this.loginButton.Name = "loginButton";
            this.loginButton.Text = "Anmelden";
            this.loginButton.TabIndex = 2;
            this.loginButton.Click += new EventHandler(loginButton_Click);

            this.cancelButton.Location = new Point(220, 84);
            this.cancelButton.Size = new Size(95, 26);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Beenden";
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Click += new EventHandler(cancelButton_Click);

            this.informationLabel.Location = new Point(20, 120);
            this.informationLabel.Size = new Size(300, 20);
            this.informationLabel.Name = "informationLabel";

            this.messageLabel.Location = new Point(20, 142);
            this.messageLabel.Size = new Size(300, 44);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.ForeColor = Color.DarkRed;

            this.AcceptButton = this.loginButton;
            this.ClientSize = new Size(340, 196);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.informationLabel);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "LoginForm";
            this.Text = "Anmeldung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void setLoginEnabled(bool enabled)
        {
            userNameTextBox.Enabled = enabled;
            passwordTextBox.Enabled = enabled;
            loginButton.Enabled = enabled;
        }

        private bool _handleDestroyed;

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _handleDestroyed = !this.RecreatingHandle;
            base.OnHandleDestroyed(e);
        }

        private void onUiThread(MethodInvoker action)
        {
            // Beenden während der Initialisierung: das Fenster ist schon zu, es gibt nichts mehr zu zeigen
            // (sonst öffnete der Bootstrapper eine Fehlermeldung, deren Schleife das Beenden verschluckt)
            if (this.IsDisposed || _handleDestroyed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            messageLabel.Text = "";
            LoginEventArgs args = new LoginEventArgs(userNameTextBox.Text, passwordTextBox.Text);
            setLoginEnabled(false);
            if (Login != null)
            {
                Login(this, args);
            }
            if (!args.LoginSucceeded)
            {
                // Falsche Angaben: erneut versuchen lassen.
                setLoginEnabled(true);
                passwordTextBox.Text = "";
                passwordTextBox.Focus();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Zeigt eine Meldung (Fehler, ungültige Anmeldung); ein leerer Text löscht sie.
        /// </summary>
        public void ShowMessage(string title, string message, MessageBoxIcon icon)
        {
            onUiThread(delegate
            {
                messageLabel.Text = string.IsNullOrEmpty(title) ? message : title + ": " + message;
                if (icon == MessageBoxIcon.Hand || icon == MessageBoxIcon.Exclamation)
                {
                    informationLabel.Text = "";
                }
            });
        }

        /// <summary>
        /// Zeigt den Fortschritt der Initialisierung oder Anmeldung.
        /// </summary>
        public void ShowInformation(string information)
        {
            // sofort zeichnen: der Aufrufer arbeitet danach weiter, ohne dass dieser Thread
            // gleichzeitig mit ihm zeichnet
            onUiThread(delegate { informationLabel.Text = information; informationLabel.Update(); });
        }

        /// <summary>
        /// Die Initialisierung ist fertig: die Anmeldung wird freigegeben.
        /// </summary>
        public void InitialisationSucceeded()
        {
            onUiThread(delegate
            {
                informationLabel.Text = "Bitte melden Sie sich an.";
                setLoginEnabled(true);
                if (userNameTextBox.Text.Length > 0)
                {
                    passwordTextBox.Focus();
                }
                else
                {
                    userNameTextBox.Focus();
                }
            });
        }

        /// <summary>
        /// Nach einem Fehler beim Start: keine Anmeldung mehr, nur noch Beenden.
        /// </summary>
        public void SwitchToErrorMode()
        {
            onUiThread(delegate
            {
                setLoginEnabled(false);
                informationLabel.Text = "Die Anwendung konnte nicht gestartet werden.";
                cancelButton.Enabled = true;
            });
        }

        public void CloseForm()
        {
            // Nicht warten: der Aufrufer (CloseLoginFormNow) hält das Fenster gesperrt (lock), und
            // das Schließen sperrt es beim Dispose ebenfalls.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate { this.Close(); });
            }
            else
            {
                this.Close();
            }
        }
    }
}
