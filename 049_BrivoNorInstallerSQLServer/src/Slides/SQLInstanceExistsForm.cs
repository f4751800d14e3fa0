/*
 * Builds a fixed-size modal question window whose two buttons close it with DialogResult.Yes or
 * No, so the caller reads the answer from ShowDialog. Enter answers Yes and Esc answers No. All
 * shown texts come from a SQLServerConfigurator; with null they stay empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer.SQLServer.Slides
{
    /// <summary>
    /// Asks what to do when the SQL Server instance to install exists already: use it (Yes) or
    /// install a new instance under another name (No).
    /// </summary>
    public class SQLInstanceExistsForm : Form
    {
        private Label _messageLabel;
        private Label _descriptionLabel;
        private Button _continueButton;
        private Button _installNewInstanceButton;

        public SQLInstanceExistsForm(SQLServerConfigurator sqlServerConfigurator)
        {
            _messageLabel = new Label();
            _descriptionLabel = new Label();
            _continueButton = new Button();
            _installNewInstanceButton = new Button();
            this.SuspendLayout();
            _messageLabel.Location = new Point(12, 12);
            _messageLabel.Size = new Size(400, 36);
            _messageLabel.Name = "_messageLabel";
            _descriptionLabel.Location = new Point(12, 52);
            _descriptionLabel.Size = new Size(400, 70);
            _descriptionLabel.Name = "_descriptionLabel";
            _continueButton.Location = new Point(12, 130);
            _continueButton.Size = new Size(195, 26);
            // A button with a DialogResult closes the modal form and makes ShowDialog return that
            // value without a Click handler.
            _continueButton.DialogResult = DialogResult.Yes;
            _continueButton.Name = "_continueButton";
            _installNewInstanceButton.Location = new Point(217, 130);
            _installNewInstanceButton.Size = new Size(195, 26);
            _installNewInstanceButton.DialogResult = DialogResult.No;
            _installNewInstanceButton.Name = "_installNewInstanceButton";
            this.Controls.Add(_messageLabel);
            this.Controls.Add(_descriptionLabel);
            this.Controls.Add(_continueButton);
            this.Controls.Add(_installNewInstanceButton);
            this.ClientSize = new Size(424, 168);
            // A fixed border with no maximize or minimize box keeps the laid-out client size of
            // 424 by 168.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.AcceptButton = _continueButton;
            // Esc clicks this button and so returns No; closing the window by its title bar
            // returns Cancel, a third answer the caller may see.
            this.CancelButton = _installNewInstanceButton;
            this.Name = "SQLInstanceExistsForm";
            this.ResumeLayout(false);

            if (sqlServerConfigurator != null)
            {
                this.Text = sqlServerConfigurator.SQLServerAlreadyExistsText;
                // Joins the lead text, the instance name in quotes and the trailing text: lead A,
                // name N and trail B give A "N" B.
                _messageLabel.Text = sqlServerConfigurator.AnInstanceNamedText + " \"" + sqlServerConfigurator.InstanceName + "\" " + sqlServerConfigurator.InstanceAlreadyInstalledText;
                _descriptionLabel.Text = sqlServerConfigurator.InstanceExistsDescription;
                _continueButton.Text = sqlServerConfigurator.ContinueButtonText;
                _installNewInstanceButton.Text = sqlServerConfigurator.InstallNewInstanceButtonText;
            }
        }
    }
}
