using System.Windows.Forms;

namespace BrivoNor.Installer.InstallTypeToken.Slides
{
    partial class InstallTypeSlide
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.basicRadioButton = new System.Windows.Forms.RadioButton();
			this.advancedRadioButton = new System.Windows.Forms.RadioButton();
			this.installTypeConfiguratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._basicDescriptionLabel = new System.Windows.Forms.Label();
			this._advancedDescriptionLabel = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this._quickInstallLabel = new System.Windows.Forms.Label();
			this.quickInstallCheckBox = new System.Windows.Forms.CheckBox();
			this.localDemoButton = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.installTypeConfiguratorBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// contentPanel
			// 
			this.contentPanel.BackColor = System.Drawing.Color.White;
			this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.contentPanel.Controls.Add(this.label1);
			this.contentPanel.Controls.Add(this.localDemoButton);
			this.contentPanel.Controls.Add(this._advancedDescriptionLabel);
			this.contentPanel.Controls.Add(this.advancedRadioButton);
			this.contentPanel.Controls.Add(this.quickInstallCheckBox);
			this.contentPanel.Controls.Add(this._quickInstallLabel);
			this.contentPanel.Controls.Add(this.titleLabel);
			this.contentPanel.Controls.Add(this._basicDescriptionLabel);
			this.contentPanel.Controls.Add(this.basicRadioButton);
			this.contentPanel.Padding = new System.Windows.Forms.Padding(10);
			// 
			// basicRadioButton
			// 
			this.basicRadioButton.AutoSize = true;
			this.basicRadioButton.Checked = true;
			this.basicRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.basicRadioButton.Location = new System.Drawing.Point(44, 58);
			this.basicRadioButton.Name = "basicRadioButton";
			this.basicRadioButton.Size = new System.Drawing.Size(138, 17);
			this.basicRadioButton.TabIndex = 0;
			this.basicRadioButton.TabStop = true;
			this.basicRadioButton.Text = "Install Local Version";
			this.basicRadioButton.UseVisualStyleBackColor = true;
			this.basicRadioButton.Visible = false;
			// 
			// advancedRadioButton
			// 
			this.advancedRadioButton.AutoSize = true;
			this.advancedRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installTypeConfiguratorBindingSource, "AdvancedInstallationText", true));
			this.advancedRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.advancedRadioButton.Location = new System.Drawing.Point(44, 123);
			this.advancedRadioButton.Name = "advancedRadioButton";
			this.advancedRadioButton.Size = new System.Drawing.Size(427, 17);
			this.advancedRadioButton.TabIndex = 1;
			this.advancedRadioButton.Text = "Advanced Configuration for Production or Demonstration Environments";
			this.advancedRadioButton.UseVisualStyleBackColor = true;
			// 
			// installTypeConfiguratorBindingSource
			// 
			this.installTypeConfiguratorBindingSource.DataSource = typeof(BrivoNor.Installer.InstallType.InstallTypeConfigurator);
			// 
			// _basicDescriptionLabel
			// 
			this._basicDescriptionLabel.Location = new System.Drawing.Point(62, 78);
			this._basicDescriptionLabel.Name = "_basicDescriptionLabel";
			this._basicDescriptionLabel.Size = new System.Drawing.Size(404, 16);
			this._basicDescriptionLabel.TabIndex = 3;
			this._basicDescriptionLabel.Text = "Recommended for local single user installations.";
			this._basicDescriptionLabel.Visible = false;
			// 
			// _advancedDescriptionLabel
			// 
			this._advancedDescriptionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installTypeConfiguratorBindingSource, "AdvancedInstallationDescription", true));
			this._advancedDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this._advancedDescriptionLabel.Location = new System.Drawing.Point(62, 143);
			this._advancedDescriptionLabel.Name = "_advancedDescriptionLabel";
			this._advancedDescriptionLabel.Size = new System.Drawing.Size(404, 77);
			this._advancedDescriptionLabel.TabIndex = 4;
			this._advancedDescriptionLabel.Text = "Recommended for server or remote installations. \r\nAdvanced configuration options." +
    " Advanced database support.";
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installTypeConfiguratorBindingSource, "SlideHeaderText", true));
			this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(27, 24);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(116, 16);
			this.titleLabel.TabIndex = 5;
			this.titleLabel.Text = "Installation Type";
			// 
			// _quickInstallLabel
			// 
			this._quickInstallLabel.Enabled = false;
			this._quickInstallLabel.Location = new System.Drawing.Point(387, 125);
			this._quickInstallLabel.Name = "_quickInstallLabel";
			this._quickInstallLabel.Size = new System.Drawing.Size(404, 59);
			this._quickInstallLabel.TabIndex = 6;
			this._quickInstallLabel.Text = "Check if you want to perform a quick installation including MS Access Database Sy" +
    "stem instead of MS SQL Server Express. This option decreases installation time.";
			this._quickInstallLabel.Visible = false;
			// 
			// quickInstallCheckBox
			// 
			this.quickInstallCheckBox.AutoSize = true;
			this.quickInstallCheckBox.Enabled = false;
			this.quickInstallCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.quickInstallCheckBox.Location = new System.Drawing.Point(390, 106);
			this.quickInstallCheckBox.Name = "quickInstallCheckBox";
			this.quickInstallCheckBox.Size = new System.Drawing.Size(125, 17);
			this.quickInstallCheckBox.TabIndex = 7;
			this.quickInstallCheckBox.Text = "Quick Installation";
			this.quickInstallCheckBox.UseVisualStyleBackColor = true;
			this.quickInstallCheckBox.Visible = false;
			// 
			// localDemoButton
			// 
			this.localDemoButton.AutoSize = true;
			this.localDemoButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installTypeConfiguratorBindingSource, "LocalDemoInstallationText", true));
			this.localDemoButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.localDemoButton.Location = new System.Drawing.Point(44, 58);
			this.localDemoButton.Name = "localDemoButton";
			this.localDemoButton.Size = new System.Drawing.Size(160, 17);
			this.localDemoButton.TabIndex = 8;
			this.localDemoButton.TabStop = true;
			this.localDemoButton.Text = "Quick Demo Installation";
			this.localDemoButton.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.installTypeConfiguratorBindingSource, "LocalDemoInstallationDescription", true));
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label1.Location = new System.Drawing.Point(62, 78);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(413, 33);
			this.label1.TabIndex = 9;
			this.label1.Text = "Recommended for local installations up to 10 users for demonstration or evaluatio" +
    "n purposes.";
			// 
			// InstallTypeSlide
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "InstallTypeSlide";
			this.ProgressBarVisible = true;
			this.contentPanel.ResumeLayout(false);
			this.contentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.installTypeConfiguratorBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion        

        protected internal RadioButton localDemoButton;
        private Label label1;

        private Label _basicDescriptionLabel;
        private Label _advancedDescriptionLabel;

        protected internal RadioButton basicRadioButton;
        protected internal RadioButton advancedRadioButton;
        private Label titleLabel;
        private Label _quickInstallLabel;
        public CheckBox quickInstallCheckBox;
        private BindingSource installTypeConfiguratorBindingSource;
    }
}
