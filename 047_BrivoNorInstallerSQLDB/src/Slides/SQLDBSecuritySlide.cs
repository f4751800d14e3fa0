/*
 * A wizard slide edits an SQLDBConfigurator through data binding, with one credential section for
 * installation and one for runtime. Each Windows authentication checkbox greys out and locks its
 * section's username and password boxes. The test button builds a connection string to the master
 * database from the installation settings and reports in a message box whether a connection could
 * be opened.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Installer.Icons;
using BrivoNor.Datenbank;
using BrivoNor.Common.GUI;

namespace BrivoNor.Installer.SQLDB.Slides
{
	public partial class SQLDBSecuritySlide : InstallerSlide
	{
		public SQLDBSecuritySlide(SQLDBConfigurator sqlDBConfigurator)
		{
			_sqlDBConfigurator = sqlDBConfigurator;
			// The field is set first, then the designer code creates the controls and a binding
			// source typed on the configurator class.
			InitializeComponent();
			initIcons();
			// Swapping in the live instance makes every bound control show and write back to this
			// configurator's values.
			sQLDBBindingSource.DataSource = sqlDBConfigurator;
		}
		private void initIcons()
		{
			_securityPictureBox.Image = IconFactory.Instance.GetImage32(EIcons.Security);
			_securityPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			_userPictureBox.Image = IconFactory.Instance.GetImage32(EIcons.User);
			_userPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			_userPictureBox.Image = IconFactory.Instance.GetImage32(EIcons.Database);
			_userPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		}
		private void _testConnectionButton_Click(object sender, EventArgs e)
		{
			try
			{
				Splasher.ShowSplash("Please wait!");
				string conStr = "";
				// The checkbox state is read directly rather than the bound configurator property.
				if (userWindowsAuthenticationForInstallationCheckBox.Checked)
				{
					conStr = "Data Source=" + _sqlDBConfigurator.ServerName + ";Initial Catalog=master;Integrated Security=true";
				}
				else
				{
					SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
					builder.DataSource = _sqlDBConfigurator.ServerName ?? "";
					builder.InitialCatalog = "master";
					// Credentials come from the text boxes; the null-coalescing keeps the builder
					// from receiving null.
					builder.UserID = sQLServerAdminUsernameTextBox.Text ?? "";
					builder.Password = sQLServerAdminPasswordTextBox.Text ?? "";
					conStr = builder.ConnectionString;
				}

				DBEnvironment dBEnvironment = new DBEnvironment(conStr, EConnectionType.SqlServer);
				dBEnvironment.EstablishConnectionWhileCreating = false;
				
				try
				{
					dBEnvironment.Database.GetConnection();
					// The splash is closed before the message box so it does not cover the dialog.
					Splasher.CloseSplash();
					if (dBEnvironment.Database.IsOpen)
					{
						MessageBox.Show("Test successful", "Connection Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("Test failed!", "Connection Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				finally
				{
					dBEnvironment.Database.CloseConnection();
					// Closing again here also clears the splash when GetConnection throws.
					Splasher.CloseSplash();
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the connection attempt or from the finally block are shown with
				// their message appended.
				MessageBox.Show("Test failed! " + "\n\n" + ex.Message, "Connection Test", MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
		}

		private void userWindowsAuthenticationForInstallationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Read-only rather than disabled, so the bound values stay in place while greyed out.
			sQLServerAdminPasswordTextBox.ReadOnly = userWindowsAuthenticationForInstallationCheckBox.Checked;
			sQLServerAdminPasswordTextBox.BackColor = userWindowsAuthenticationForInstallationCheckBox.Checked ? SystemColors.ControlLight : SystemColors.Window;
			sQLServerAdminUsernameTextBox.ReadOnly = userWindowsAuthenticationForInstallationCheckBox.Checked;
			sQLServerAdminUsernameTextBox.BackColor = userWindowsAuthenticationForInstallationCheckBox.Checked ? SystemColors.ControlLight : SystemColors.Window;
		}

		private void useWindowsAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			dbUserNameTextBox.ReadOnly = useWindowsAuthenticationCheckBox.Checked;
			dbUserNameTextBox.BackColor = useWindowsAuthenticationCheckBox.Checked ? SystemColors.ControlLight : SystemColors.Window;
			dbUserPasswordTextBox.ReadOnly = useWindowsAuthenticationCheckBox.Checked;
			dbUserPasswordTextBox.BackColor = useWindowsAuthenticationCheckBox.Checked ? SystemColors.ControlLight : SystemColors.Window;
		}
	}
}
