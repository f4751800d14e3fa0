/*
 * Builds a form of six text boxes and a check box, fills them from the configurator, and writes
 * every entry back into the same FinishConfigurator on each change. Each change also refreshes the
 * password mismatch message and raises DataChanged. FinishInstallToken uses that event to query
 * DataComplete and enable or disable Next. The configurator may be null; the slide then works as a
 * plain form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer.Finish.Slides
{
    /// <summary>
    /// Page to enter the first application user. Every change is written to the configurator;
    /// DataComplete tells whether a user name and a confirmed password are there.
    /// </summary>
    public class CreateApplicationUserSlide : InstallerSlide
    {
        private FinishConfigurator _configurator;
        private TextBox _userNameTextBox = new TextBox();
        private TextBox _titleTextBox = new TextBox();
        private TextBox _firstNameTextBox = new TextBox();
        private TextBox _lastNameTextBox = new TextBox();
        private TextBox _passwordTextBox = new TextBox();
        private TextBox _passwordRepeatTextBox = new TextBox();
        private CheckBox _changePwdCheckBox = new CheckBox();

        /// <summary>Raised after each change of the entries.</summary>
        public event EventHandler DataChanged;

        public CreateApplicationUserSlide(FinishConfigurator configurator)
        {
            _configurator = configurator;
            this.contentPanel.SuspendLayout();
            // addRow moves each row 28 pixels down: the text boxes sit at y 10, 38, 66, 94, 122
            // and 150, and the check box follows at 178 in the same column x 130.
            int y = 10;
            addRow("User name:", _userNameTextBox, ref y);
            addRow("Title:", _titleTextBox, ref y);
            addRow("First name:", _firstNameTextBox, ref y);
            addRow("Last name:", _lastNameTextBox, ref y);
            _passwordTextBox.UseSystemPasswordChar = true;
            addRow("Password:", _passwordTextBox, ref y);
            _passwordRepeatTextBox.UseSystemPasswordChar = true;
            addRow("Repeat password:", _passwordRepeatTextBox, ref y);
            _changePwdCheckBox.Text = "Change the password at the first login";
            _changePwdCheckBox.Location = new Point(130, y);
            _changePwdCheckBox.Size = new Size(330, 20);
            _changePwdCheckBox.CheckedChanged += entryChanged;
            this.contentPanel.Controls.Add(_changePwdCheckBox);
            this.contentPanel.ResumeLayout(false);
            this.Name = "CreateApplicationUserSlide";
            if (_configurator != null)
            {
                Title = _configurator.CreateUserHeaderText;
                Description = _configurator.CreateUserDescription;
            }
            // Reload runs last, once every control exists and is placed.
            Reload();
        }

        private void addRow(string text, TextBox textBox, ref int y)
        {
            Label label = new Label();
            label.Text = text;
            // The label sits 3 pixels lower than the text box beside it, at x 10 and 115 wide,
            // leaving the column from 130 to the box.
            label.Location = new Point(10, y + 3);
            label.Size = new Size(115, 20);
            textBox.Location = new Point(130, y);
            textBox.Size = new Size(330, 20);
            textBox.TextChanged += entryChanged;
            this.contentPanel.Controls.Add(label);
            this.contentPanel.Controls.Add(textBox);
            y += 28;
        }

        /// <summary>A user name and a password typed the same twice.</summary>
        public bool DataComplete
        {
            get
            {
                // The user name is trimmed before the check, the password is not: "  " as user
                // name fails, while " " typed twice as password passes.
                return _userNameTextBox.Text.Trim().Length > 0
                    && _passwordTextBox.Text.Length > 0
                    && _passwordTextBox.Text == _passwordRepeatTextBox.Text;
            }
        }

        public override void Reload()
        {
            base.Reload();
            // The password boxes are never filled from the configurator; they keep whatever they
            // already contain.
            if (_configurator == null) return;
            _userNameTextBox.Text = _configurator.UserName;
            _titleTextBox.Text = _configurator.UserTitle;
            _firstNameTextBox.Text = _configurator.FirstName;
            _lastNameTextBox.Text = _configurator.LastName;
            _changePwdCheckBox.Checked = _configurator.ChangePwdAfterFirstLogin;
        }

        private void entryChanged(object sender, EventArgs e)
        {
            if (_configurator != null)
            {
                // All fields are rewritten on every single change, so the configurator always
                // mirrors the form; only the user name is trimmed.
                _configurator.UserName = _userNameTextBox.Text.Trim();
                _configurator.UserTitle = _titleTextBox.Text;
                _configurator.FirstName = _firstNameTextBox.Text;
                _configurator.LastName = _lastNameTextBox.Text;
                _configurator.Password = _passwordTextBox.Text;
                _configurator.ChangePwdAfterFirstLogin = _changePwdCheckBox.Checked;
            }
            // The message appears only once the repeat box has text. Example: password "abc" with
            // an empty repeat shows nothing, while a repeat of "ab" shows the message;
            // DataComplete is false in both cases.
            ErrorText = _passwordRepeatTextBox.Text.Length > 0 && _passwordTextBox.Text != _passwordRepeatTextBox.Text
                ? "The passwords differ." : "";
            // Raised after the configurator and ErrorText are updated, so handlers read the
            // current state.
            if (DataChanged != null) DataChanged(this, EventArgs.Empty);
        }
    }
}
