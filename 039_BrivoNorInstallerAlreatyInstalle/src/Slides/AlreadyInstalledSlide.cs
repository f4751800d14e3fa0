/*
 * Shows an installer slide whose labels take their text from an AlreadyInstalledConfigurator
 * through a binding source, and copies the title once on load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer;
using BrivoNor.Installer.Slides;


namespace BrivoNor.Installer.AlreatyInstalled.Slides
{
	public class AlreadyInstalledSlide : InstallerSlide
	{
		private AlreadyInstalledConfigurator _configurator;

		private IContainer components;
		private Label titleLabel;
		public Label osLabel;
		private Label captionLabel;
		public Label label1;
		private BindingSource alreadyInstalledConfiguratorBindingSource;


		public AlreadyInstalledSlide( AlreadyInstalledConfigurator configurator )
		{
			InitializeComponent();

			_configurator = configurator;

			// Replaces the type-only data source set in InitializeComponent with this instance, so
			// the bound labels show its values.
			alreadyInstalledConfiguratorBindingSource.DataSource = configurator;

			// Must follow InitializeComponent, which sets the bar visible.
			ProgressBarVisible = false;
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// titleLabel has no binding, so its text is read only here.
			titleLabel.Text = _configurator.TitleText;
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion Dispose

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.titleLabel = new System.Windows.Forms.Label();
			this.osLabel = new System.Windows.Forms.Label();
			this.captionLabel = new System.Windows.Forms.Label();
			this.alreadyInstalledConfiguratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alreadyInstalledConfiguratorBindingSource)).BeginInit();
			this.SuspendLayout();
			this.contentPanel.Controls.Add(this.label1);
			this.contentPanel.Controls.Add(this.osLabel);
			this.contentPanel.Controls.Add(this.captionLabel);
			this.contentPanel.Controls.Add(this.titleLabel);
			titleLabel.AutoSize = true;
			titleLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			titleLabel.Location = new Point(4, 6);
			titleLabel.Name = "titleLabel";
			titleLabel.Size = new Size(0, 15);
			titleLabel.TabIndex = 0;
			osLabel.AutoSize = true;
			osLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.alreadyInstalledConfiguratorBindingSource, "UninstallInfoText", true));
			osLabel.Location = new System.Drawing.Point(3, 71);
			osLabel.Name = "osLabel";
			osLabel.Size = new System.Drawing.Size(93, 14);
			osLabel.TabIndex = 5;
			osLabel.Text = "Operating System";
			captionLabel.AutoSize = true;
			captionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.alreadyInstalledConfiguratorBindingSource, "TitleText", true));
			captionLabel.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			captionLabel.Location = new System.Drawing.Point(3, 6);
			captionLabel.Name = "captionLabel";
			captionLabel.Size = new System.Drawing.Size(89, 15);
			captionLabel.TabIndex = 4;
			captionLabel.Text = "System Check";
			this.alreadyInstalledConfiguratorBindingSource.DataSource = typeof(BrivoNor.Installer.AlreatyInstalled.AlreadyInstalledConfigurator);
			label1.AutoSize = true;
			label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.alreadyInstalledConfiguratorBindingSource, "ReinstallInfoText", true));
			label1.Location = new System.Drawing.Point(3, 96);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(93, 14);
			label1.TabIndex = 6;
			label1.Text = "Operating System";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AlreadyInstalledSlide";
			this.ProgressBarVisible = true;
			this.contentPanel.ResumeLayout(false);
			this.contentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alreadyInstalledConfiguratorBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
