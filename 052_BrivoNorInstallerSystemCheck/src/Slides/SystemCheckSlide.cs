/*
 * Builds an installer slide that lists operating system, processor speed and RAM rows, each with a
 * caption, an icon box and a description label, plus notes, a requirements link and an
 * estimated-time row. The caption, the three row captions and the estimated-time label have their
 * Text bound to properties of a SystemCheckConfigurator through one BindingSource. The constructor
 * builds the controls first and then points that BindingSource at the given configurator. The icon
 * and description controls are public, so code outside the class can fill them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Installer.SystemCheck;
using BrivoNor.Utils.Files;
using BrivoNor.Utils.Logger;
namespace BrivoNor.Installer.SystemCheck.Slides
{
    public class SystemCheckSlide : InstallerSlide
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label captionLabel;
        private System.Windows.Forms.Panel additionalInfoPanel;
        public System.Windows.Forms.Label osDescriptionLabel;
        public System.Windows.Forms.PictureBox osPictureBox;
        public System.Windows.Forms.Label osLabel;
        public System.Windows.Forms.Label ramLabel;
        public System.Windows.Forms.Label ramDescriptionLabel;
        public System.Windows.Forms.PictureBox ramPictureBox;
        public System.Windows.Forms.Label processorSpeedLabel;
        public System.Windows.Forms.Label processorSpeedDescriptionLabel;
        public System.Windows.Forms.PictureBox processorSpeedPictureBox;
        public System.Windows.Forms.Panel systemRequirementsInfoPanel;
        public System.Windows.Forms.PictureBox systemRequirementsPictureBox;
        public System.Windows.Forms.Panel processorRamPanel;
        public System.Windows.Forms.Label processorRamLabel;
        public System.Windows.Forms.PictureBox processorRamPictureBox;
        public System.Windows.Forms.LinkLabel systemRequirementsLinkLabel;
        public System.Windows.Forms.Panel estimatedTimePanel;
        public System.Windows.Forms.Label estimatedTimeLabel;
        public System.Windows.Forms.PictureBox estimatedTimePictureBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingSource systemCheckBindingSource;

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemCheckSlide"/> class.
        /// </summary>
        /// <param name="systemCheckConfigurator">The system check configurator.</param>
        public SystemCheckSlide(SystemCheckConfigurator systemCheckConfigurator)
        {
            InitializeComponent();
            // InitializeComponent creates this BindingSource and gives it only the configurator
            // type; assigning the instance afterwards makes the bound labels show its values.
            this.systemCheckBindingSource.DataSource = systemCheckConfigurator;
            base.ProgressBarVisible = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource, because it was created with this container, so
            // disposing it releases the binding source too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels inside additionalInfoPanel dock Top, and the later-added one sits above. So
        /// processorRamPanel (49 high) takes y 0 and the requirements row starts at y 49.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemCheckSlide));
            this.captionLabel = new System.Windows.Forms.Label();
            this.osDescriptionLabel = new System.Windows.Forms.Label();
            this.osLabel = new System.Windows.Forms.Label();
            this.processorSpeedLabel = new System.Windows.Forms.Label();
            this.processorSpeedDescriptionLabel = new System.Windows.Forms.Label();
            this.ramLabel = new System.Windows.Forms.Label();
            this.ramDescriptionLabel = new System.Windows.Forms.Label();
            this.additionalInfoPanel = new System.Windows.Forms.Panel();
            this.systemRequirementsInfoPanel = new System.Windows.Forms.Panel();
            this.systemRequirementsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.systemRequirementsPictureBox = new System.Windows.Forms.PictureBox();
            this.processorRamPanel = new System.Windows.Forms.Panel();
            this.processorRamLabel = new System.Windows.Forms.Label();
            this.processorRamPictureBox = new System.Windows.Forms.PictureBox();
            this.ramPictureBox = new System.Windows.Forms.PictureBox();
            this.processorSpeedPictureBox = new System.Windows.Forms.PictureBox();
            this.osPictureBox = new System.Windows.Forms.PictureBox();
            this.estimatedTimePanel = new System.Windows.Forms.Panel();
            this.estimatedTimeLabel = new System.Windows.Forms.Label();
            this.estimatedTimePictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.systemCheckBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contentPanel.SuspendLayout();
            this.additionalInfoPanel.SuspendLayout();
            this.systemRequirementsInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemRequirementsPictureBox)).BeginInit();
            this.processorRamPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processorRamPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ramPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processorSpeedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osPictureBox)).BeginInit();
            this.estimatedTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estimatedTimePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemCheckBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.panel2);
            this.contentPanel.Controls.Add(this.estimatedTimePanel);
            this.contentPanel.Controls.Add(this.additionalInfoPanel);
            this.contentPanel.Controls.Add(this.ramLabel);
            this.contentPanel.Controls.Add(this.ramDescriptionLabel);
            this.contentPanel.Controls.Add(this.ramPictureBox);
            this.contentPanel.Controls.Add(this.processorSpeedLabel);
            this.contentPanel.Controls.Add(this.processorSpeedDescriptionLabel);
            this.contentPanel.Controls.Add(this.processorSpeedPictureBox);
            this.contentPanel.Controls.Add(this.osLabel);
            this.contentPanel.Controls.Add(this.osDescriptionLabel);
            this.contentPanel.Controls.Add(this.osPictureBox);
            this.contentPanel.Controls.Add(this.captionLabel);
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.systemCheckBindingSource, "SlideHeaderText", true));
            this.captionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.Location = new System.Drawing.Point(3, 6);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(89, 15);
            this.captionLabel.TabIndex = 0;
            this.captionLabel.Text = "System Check";
            // 
            // osDescriptionLabel
            // 
            this.osDescriptionLabel.AutoSize = true;
            this.osDescriptionLabel.Location = new System.Drawing.Point(166, 46);
            this.osDescriptionLabel.Name = "osDescriptionLabel";
            this.osDescriptionLabel.Size = new System.Drawing.Size(76, 14);
            this.osDescriptionLabel.TabIndex = 2;
            this.osDescriptionLabel.Text = "OSDescription";
            // 
            // osLabel
            // 
            this.osLabel.AutoSize = true;
            this.osLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.systemCheckBindingSource, "OperatingSystemText", true));
            this.osLabel.Location = new System.Drawing.Point(3, 46);
            this.osLabel.Name = "osLabel";
            this.osLabel.Size = new System.Drawing.Size(93, 14);
            this.osLabel.TabIndex = 3;
            this.osLabel.Text = "Operating System";
            // 
            // processorSpeedLabel
            // 
            this.processorSpeedLabel.AutoSize = true;
            this.processorSpeedLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.systemCheckBindingSource, "ProcessorSpeedText", true));
            this.processorSpeedLabel.Location = new System.Drawing.Point(3, 70);
            this.processorSpeedLabel.Name = "processorSpeedLabel";
            this.processorSpeedLabel.Size = new System.Drawing.Size(91, 14);
            this.processorSpeedLabel.TabIndex = 6;
            this.processorSpeedLabel.Text = "Processor Speed";
            // 
            // processorSpeedDescriptionLabel
            // 
            this.processorSpeedDescriptionLabel.AutoSize = true;
            this.processorSpeedDescriptionLabel.Location = new System.Drawing.Point(166, 70);
            this.processorSpeedDescriptionLabel.Name = "processorSpeedDescriptionLabel";
            this.processorSpeedDescriptionLabel.Size = new System.Drawing.Size(76, 14);
            this.processorSpeedDescriptionLabel.TabIndex = 5;
            this.processorSpeedDescriptionLabel.Text = "OSDescription";
            // 
            // ramLabel
            // 
            this.ramLabel.AutoSize = true;
            this.ramLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.systemCheckBindingSource, "RAMText", true));
            this.ramLabel.Location = new System.Drawing.Point(3, 94);
            this.ramLabel.Name = "ramLabel";
            this.ramLabel.Size = new System.Drawing.Size(30, 14);
            this.ramLabel.TabIndex = 9;
            this.ramLabel.Text = "RAM";
            // 
            // ramDescriptionLabel
            // 
            this.ramDescriptionLabel.AutoSize = true;
            this.ramDescriptionLabel.Location = new System.Drawing.Point(166, 94);
            this.ramDescriptionLabel.Name = "ramDescriptionLabel";
            this.ramDescriptionLabel.Size = new System.Drawing.Size(76, 14);
            this.ramDescriptionLabel.TabIndex = 8;
            this.ramDescriptionLabel.Text = "OSDescription";
            // 
            // additionalInfoPanel
            // 
            this.additionalInfoPanel.Controls.Add(this.systemRequirementsInfoPanel);
            this.additionalInfoPanel.Controls.Add(this.processorRamPanel);
            this.additionalInfoPanel.Location = new System.Drawing.Point(144, 145);
            this.additionalInfoPanel.Name = "additionalInfoPanel";
            this.additionalInfoPanel.Size = new System.Drawing.Size(332, 121);
            this.additionalInfoPanel.TabIndex = 13;
            // 
            // systemRequirementsInfoPanel
            // 
            this.systemRequirementsInfoPanel.Controls.Add(this.systemRequirementsLinkLabel);
            this.systemRequirementsInfoPanel.Controls.Add(this.systemRequirementsPictureBox);
            this.systemRequirementsInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.systemRequirementsInfoPanel.Location = new System.Drawing.Point(0, 49);
            this.systemRequirementsInfoPanel.Name = "systemRequirementsInfoPanel";
            this.systemRequirementsInfoPanel.Size = new System.Drawing.Size(332, 25);
            this.systemRequirementsInfoPanel.TabIndex = 2;
            // 
            // systemRequirementsLinkLabel
            // 
            this.systemRequirementsLinkLabel.AutoSize = true;
            this.systemRequirementsLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.systemRequirementsLinkLabel.Location = new System.Drawing.Point(22, 2);
            this.systemRequirementsLinkLabel.Name = "systemRequirementsLinkLabel";
            this.systemRequirementsLinkLabel.Size = new System.Drawing.Size(112, 14);
            this.systemRequirementsLinkLabel.TabIndex = 13;
            this.systemRequirementsLinkLabel.TabStop = true;
            this.systemRequirementsLinkLabel.Text = "System Requirements";
            this.systemRequirementsLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // systemRequirementsPictureBox
            // 
            this.systemRequirementsPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("systemRequirementsPictureBox.Image")));
            this.systemRequirementsPictureBox.Location = new System.Drawing.Point(0, 0);
            this.systemRequirementsPictureBox.Name = "systemRequirementsPictureBox";
            this.systemRequirementsPictureBox.Size = new System.Drawing.Size(16, 16);
            this.systemRequirementsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.systemRequirementsPictureBox.TabIndex = 12;
            this.systemRequirementsPictureBox.TabStop = false;
            // 
            // processorRamPanel
            // 
            this.processorRamPanel.Controls.Add(this.processorRamLabel);
            this.processorRamPanel.Controls.Add(this.processorRamPictureBox);
            this.processorRamPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.processorRamPanel.Location = new System.Drawing.Point(0, 0);
            this.processorRamPanel.Name = "processorRamPanel";
            this.processorRamPanel.Size = new System.Drawing.Size(332, 49);
            this.processorRamPanel.TabIndex = 1;
            // 
            // processorRamLabel
            // 
            this.processorRamLabel.Location = new System.Drawing.Point(22, 3);
            this.processorRamLabel.Name = "processorRamLabel";
            this.processorRamLabel.Size = new System.Drawing.Size(307, 43);
            this.processorRamLabel.TabIndex = 13;
            this.processorRamLabel.Text = "OSDescription";
            // 
            // processorRamPictureBox
            // 
            this.processorRamPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("processorRamPictureBox.Image")));
            this.processorRamPictureBox.Location = new System.Drawing.Point(0, 0);
            this.processorRamPictureBox.Name = "processorRamPictureBox";
            this.processorRamPictureBox.Size = new System.Drawing.Size(16, 16);
            this.processorRamPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.processorRamPictureBox.TabIndex = 12;
            this.processorRamPictureBox.TabStop = false;
            // 
            // ramPictureBox
            // 
            this.ramPictureBox.Location = new System.Drawing.Point(144, 94);
            this.ramPictureBox.Name = "ramPictureBox";
            this.ramPictureBox.Size = new System.Drawing.Size(16, 16);
            this.ramPictureBox.TabIndex = 7;
            this.ramPictureBox.TabStop = false;
            // 
            // processorSpeedPictureBox
            // 
            this.processorSpeedPictureBox.Location = new System.Drawing.Point(144, 70);
            this.processorSpeedPictureBox.Name = "processorSpeedPictureBox";
            this.processorSpeedPictureBox.Size = new System.Drawing.Size(16, 16);
            this.processorSpeedPictureBox.TabIndex = 4;
            this.processorSpeedPictureBox.TabStop = false;
            // 
            // osPictureBox
            // 
            this.osPictureBox.Location = new System.Drawing.Point(144, 46);
            this.osPictureBox.Name = "osPictureBox";
            this.osPictureBox.Size = new System.Drawing.Size(16, 16);
            this.osPictureBox.TabIndex = 1;
            this.osPictureBox.TabStop = false;
            // 
            // estimatedTimePanel
            // 
            this.estimatedTimePanel.Controls.Add(this.estimatedTimeLabel);
            this.estimatedTimePanel.Controls.Add(this.estimatedTimePictureBox);
            this.estimatedTimePanel.Location = new System.Drawing.Point(6, 273);
            this.estimatedTimePanel.Name = "estimatedTimePanel";
            this.estimatedTimePanel.Size = new System.Drawing.Size(429, 20);
            this.estimatedTimePanel.TabIndex = 14;
            // 
            // estimatedTimeLabel
            // 
            this.estimatedTimeLabel.AutoSize = true;
            this.estimatedTimeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.systemCheckBindingSource, "EstimatedTimeTextForLabel", true));
            this.estimatedTimeLabel.Location = new System.Drawing.Point(22, 3);
            this.estimatedTimeLabel.Name = "estimatedTimeLabel";
            this.estimatedTimeLabel.Size = new System.Drawing.Size(137, 14);
            this.estimatedTimeLabel.TabIndex = 13;
            this.estimatedTimeLabel.Text = "Estimated Installation Time: ";
            // 
            // estimatedTimePictureBox
            // 
            this.estimatedTimePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("estimatedTimePictureBox.Image")));
            this.estimatedTimePictureBox.Location = new System.Drawing.Point(0, 0);
            this.estimatedTimePictureBox.Name = "estimatedTimePictureBox";
            this.estimatedTimePictureBox.Size = new System.Drawing.Size(16, 16);
            this.estimatedTimePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.estimatedTimePictureBox.TabIndex = 12;
            this.estimatedTimePictureBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(94, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(50, 76);
            this.panel2.TabIndex = 14;
            // 
            // systemCheckBindingSource
            // 
            this.systemCheckBindingSource.DataSource = typeof(SystemCheckConfigurator);
            // 
            // SystemCheckSlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SystemCheckSlide";
            this.ProgressBarVisible = true;
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.additionalInfoPanel.ResumeLayout(false);
            this.systemRequirementsInfoPanel.ResumeLayout(false);
            this.systemRequirementsInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemRequirementsPictureBox)).EndInit();
            this.processorRamPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processorRamPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ramPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processorSpeedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osPictureBox)).EndInit();
            this.estimatedTimePanel.ResumeLayout(false);
            this.estimatedTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estimatedTimePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemCheckBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
