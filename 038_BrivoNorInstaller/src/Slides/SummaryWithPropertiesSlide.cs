/*
 * Extends the summary slide so its text box shows the stored summary text, a confirmation prompt,
 * then one "name = value" line for each public property of the install configuration passed to the
 * constructor. OnLoad saves Description, and InitLayout rebuilds the text from it.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace BrivoNor.Installer.Slides
{
	public class SummaryWithPropertiesSlide : SummarySlide
	{
		private AbstractInstallTokenConfiguration _ao = null;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds an empty string until OnLoad copies Description into it.
		/// </summary>
		private string tmpPrePropertyInfoText = "";
		public SummaryWithPropertiesSlide(AbstractInstallTokenConfiguration ao) : base()
		{
			InitializeComponent();	
			_ao = ao;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			//remember summary text before property info
			tmpPrePropertyInfoText = this.Description;			
		}

		protected override void InitLayout()
		{
			//add property info
			addPropertyInfo();

			base.InitLayout();
		}

		private void addPropertyInfo()
		{
			_textTextBox.Text = tmpPrePropertyInfoText;
			_textTextBox.Text += Environment.NewLine;


			_textTextBox.Text += Environment.NewLine;
			_textTextBox.Text += "Confirm following settings by pressing \"Install\"";
			_textTextBox.Text += Environment.NewLine;
			_textTextBox.Text += Environment.NewLine;

			// Reflection ignores XmlIgnore, so IsAborted and Logger are listed too; a null value
			// prints as nothing after the equals sign.
			foreach (PropertyInfo pi in _ao.GetType().GetProperties())
			{
				_textTextBox.Text += pi.Name + " = " + pi.GetValue(_ao, null) + Environment.NewLine;
			}
		}

		#region Vom Komponenten-Designer generierter Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _titleLabel
            // 
            this._titleLabel.Size = new System.Drawing.Size(479, 33);
            // 
            // _textTextBox
            // 
            this._textTextBox.Size = new System.Drawing.Size(479, 311);
            // 
            // contentPanel
            // 
            this.contentPanel.Size = new System.Drawing.Size(479, 311);
            // 
            // SummaryWithPropertiesSlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SummaryWithPropertiesSlide";
            this.Size = new System.Drawing.Size(479, 370);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
