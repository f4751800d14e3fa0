/*
 * A Windows Forms wizard window, built on WizardView, takes its header and button captions from a
 * UIIdentifierConfigurator through one BindingSource. The constructor builds the controls first
 * and then points the binding source at the configurator instance. Callers switch the next and
 * previous captions by passing a fixed English key, which rebinds that button's Text to the
 * matching configurator property. Mouse movement over panel1 drives a balloon tooltip on the next
 * button, which shows only when the flag is set and both the title and the text are non-empty.
 * LeftListPanelVisible shows or hides the left list by toggling a panel that covers it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer.Starter {
    public class WizardForm : BrivoNor.Installer.WizardView {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox topTitlePictureBox;
        private System.Windows.Forms.Label estimatedTimeLabel;
        private Panel hiderPanel;
        /// <summary>
        /// Every caption binding in the form goes through this source. Its DataSource stays a
        /// design-time type until the constructor assigns a real instance.
        /// </summary>
        private BindingSource uiIdentifierConfiguratorBindingSource;
        private bool _showNextButtonToolTip;
        /// <summary>
        /// Records whether the balloon is currently up, so panel1_MouseMove does not call Show
        /// again on every pixel of movement over the next button.
        /// </summary>
        private bool _toolTipIsShown;
        private string _toolTipText = "";
        private string _toolTipTitle = "";
        private ToolTip toolTip;

        /// <summary>
        /// constructor
        /// </summary>
        public WizardForm(UIIdentifierConfigurator uiIdentifierConfigurator)
            : base() {
            InitializeComponent();
            // This must run after InitializeComponent, because the bindings made there were
            // created against the type; assigning the instance makes them show its property
            // values.
            this.uiIdentifierConfiguratorBindingSource.DataSource = uiIdentifierConfigurator;
        }

        #region PUBLIC PROPERTIES
        /// <summary>
        /// The value is the inverse of hiderPanel.Visible. The panel is placed at 0,0 with size
        /// 242x371 inside _leftListPanel, so when it is shown it covers the list and the time
        /// label.
        /// </summary>
        public bool LeftListPanelVisible {
            get { return !this.hiderPanel.Visible; }
            set {
                if (value == true) {
                    this.hiderPanel.Visible = false;
                }
                else {
                    this.hiderPanel.Visible = true;
                }
                // InitializeComponent's SetChildIndex calls leave the label in front, then the
                // list, then hiderPanel at the back. Without BringToFront the shown panel would
                // sit behind them and hide nothing.
                if (this.hiderPanel.Visible == true) {
                    this.hiderPanel.BringToFront();
                }

            }
        }


        /// <summary>
        /// This is write-only and replaces the designer text "Estimated Time Left:".
        /// </summary>
        public string EstimatedTimeText {
            set { this.estimatedTimeLabel.Text = value; }
        }

        public void SetNextButtonText(string buttonText) {
            // A control accepts only one binding per property, so the old Text binding is removed
            // first. If the key is unknown, the throw below leaves the button with no Text binding
            // at all.
            this._nextButton.DataBindings.Clear();

            // For example, "Install" binds Text to InstallButtonText, so the caption is whatever
            // the configurator returns for that property.
            if (buttonText == "Install") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "InstallButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Next") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "NextButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Reinstall") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "ReinstallButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Uninstall") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "UninstallButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Finish") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "FinishButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Install MS-SQL") {
                this._nextButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "InstallMSSQLButtonText", true, DataSourceUpdateMode.Never));
            }
            else {
                throw new NotImplementedException("SetNextButtonText");
            }
            // Repaints right away so the new caption shows without waiting for the next paint.
            this._nextButton.Refresh();
        }

        public void SetPreviousButtonText(string buttonText) {
            this._previousButton.DataBindings.Clear();

            if (buttonText == "Back") {
                this._previousButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "BackButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Uninstall") {
                this._previousButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "UninstallButtonText", true, DataSourceUpdateMode.Never));
            }
            else if (buttonText == "Next") {
                // the welcome text (046) and the database page (047) label their back button so;
                // it only reads the label: Mono's validation wrote the button's shown "Back" into it
                this._previousButton.DataBindings.Add(new Binding("Text", this.uiIdentifierConfiguratorBindingSource, "NextButtonText", true, DataSourceUpdateMode.Never));
            }
            else {
                throw new NotImplementedException("SetPreviousButtonText");
            }
            this._previousButton.Refresh();
        }

        /// <summary>
        /// These four setters only check the key. Their buttons keep the Text bindings made in
        /// InitializeComponent, and any other key throws.
        /// </summary>
        public void SetSkipButtonText(string buttonText) {
            if (buttonText == "Skip") {
            }
            else {
                throw new NotImplementedException("SetSkipButtonText");
            }
        }

        public void SetCancelButtonText(string buttonText) {
            if (buttonText == "Cancel") {
            }
            else {
                throw new NotImplementedException("SetCancelButtonText");
            }
        }

        public void SetAbortOperationButtonText(string buttonText) {
            if (buttonText == "Abort Operation") {
            }
            else {
                throw new NotImplementedException("SetAbortOperationButtonText");
            }
        }

        public void SetHelpButtonText(string buttonText) {
            if (buttonText == "Help") {
            }
            else {
                throw new NotImplementedException("SetHelpButtonText");
            }
        }


        public System.Windows.Forms.ListView ListView {
            get { return this._listView; }
        }

        /// <summary>
        /// panel1_MouseMove reads this flag, so a change takes effect on the next mouse move.
        /// </summary>
        public bool ShowNextButtonToolTip {
            get { return this._showNextButtonToolTip; }
            set { this._showNextButtonToolTip = value; }
        }

        public string ToolTipTitle {
            get { return this._toolTipTitle; }
            set { this._toolTipTitle = value; }
        }

        public string ToolTipText {
            get { return this._toolTipText; }
            set { this._toolTipText = value; }
        }
        #endregion

        #region TOOLTIP
        private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            // e.Location is relative to panel1, which matches what GetChildAtPoint expects; the
            // result is null when the pointer is over no child.
            Control subControl = panel1.GetChildAtPoint(e.Location);
            if (subControl == this.WVNextButton) {
                if (this.ShowNextButtonToolTip == true && this._toolTipIsShown == false && !string.IsNullOrEmpty(this.ToolTipText) && !string.IsNullOrEmpty(this.ToolTipTitle)) {
                    // The offset is relative to the button: with a width of 75 the balloon anchors
                    // at x 55, 75 pixels above the button's top edge.
                    Point origin = new Point(WVNextButton.Width - 20, -75);
                    // The title is copied on every show, which overrides the designer default set
                    // in InitializeComponent.
                    this.toolTip.ToolTipTitle = this.ToolTipTitle;
                    this.toolTip.Show(ToolTipText, subControl, origin.X, origin.Y);
                    this._toolTipIsShown = true;
                }
            }
            else {
                // Any movement inside panel1 that is off the button hides the balloon and clears
                // the flag, so a later return to the button shows it again.
                this.toolTip.Hide(this.WVNextButton);
                this._toolTipIsShown = false;
            }
        }

        private void panel1_MouseLeave(object sender, EventArgs e) {
            // After the pointer leaves panel1 no further MouseMove arrives, so the balloon is
            // hidden and the flag reset here.
            this.toolTip.Hide(this.WVNextButton);
            this._toolTipIsShown = false;
        }
        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container owns the tooltip and the binding source, so disposing it
            // releases both.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.topTitlePictureBox = new System.Windows.Forms.PictureBox();
            this.estimatedTimeLabel = new System.Windows.Forms.Label();
            this.hiderPanel = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uiIdentifierConfiguratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._titlePanel.SuspendLayout();
            this._leftListPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topTitlePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiIdentifierConfiguratorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _titlePanel
            // 
            this._titlePanel.Controls.Add(this.topTitlePictureBox);
            // 
            // _leftListPanel
            // 
            this._leftListPanel.Controls.Add(this.estimatedTimeLabel);
            this._leftListPanel.Controls.Add(this.hiderPanel);
            this._leftListPanel.Controls.SetChildIndex(this.hiderPanel, 0);
            this._leftListPanel.Controls.SetChildIndex(this._listView, 0);
            this._leftListPanel.Controls.SetChildIndex(this.estimatedTimeLabel, 0);
            // 
            // _listViewImageList16
            // 
            // The three list images come one by one from the resources: Mono reads no ImageListStreamer.
            this._listViewImageList16.Images.AddRange(new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("empty16"))), ((System.Drawing.Image)(resources.GetObject("rightarrow-16"))), ((System.Drawing.Image)(resources.GetObject("check_16"))) });
            this._listViewImageList16.Images.SetKeyName(0, "empty16.png");
            this._listViewImageList16.Images.SetKeyName(1, "rightarrow-16.png");
            this._listViewImageList16.Images.SetKeyName(2, "check_16.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // _listView
            // 
            this._listView.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._listView.Size = new System.Drawing.Size(206, 231);
            // 
            // _skipButton
            // 
            this._skipButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "SkipButtonText", true));
            this._skipButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // _abortButton
            // 
            this._abortButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "AbortOperationButtonText", true));
            this._abortButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // _cancelButton
            // 
            this._cancelButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "CancelButtonText", true));
            this._cancelButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // _helpButton
            // 
            this._helpButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "HelpButtonText", true));
            this._helpButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // _nextButton
            // 
            this._nextButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "NextButtonText", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this._nextButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // _previousButton
            // 
            this._previousButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "BackButtonText", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this._previousButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            // 
            // topTitlePictureBox
            // 
            this.topTitlePictureBox.Image = global::BrivoNor.Installer.Starter.Properties.Resources.wizardView;
            this.topTitlePictureBox.Location = new System.Drawing.Point(12, 12);
            this.topTitlePictureBox.Name = "topTitlePictureBox";
            this.topTitlePictureBox.Size = new System.Drawing.Size(200, 64);
            this.topTitlePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.topTitlePictureBox.TabIndex = 0;
            this.topTitlePictureBox.TabStop = false;
            // 
            // estimatedTimeLabel
            // 
            this.estimatedTimeLabel.AutoSize = true;
            this.estimatedTimeLabel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.estimatedTimeLabel.Location = new System.Drawing.Point(23, 343);
            this.estimatedTimeLabel.Name = "estimatedTimeLabel";
            this.estimatedTimeLabel.Size = new System.Drawing.Size(103, 14);
            this.estimatedTimeLabel.TabIndex = 9;
            this.estimatedTimeLabel.Text = "Estimated Time Left:";
            // 
            // hiderPanel
            // 
            this.hiderPanel.Location = new System.Drawing.Point(0, 0);
            this.hiderPanel.Name = "hiderPanel";
            this.hiderPanel.Size = new System.Drawing.Size(242, 371);
            this.hiderPanel.TabIndex = 10;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 1000;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Trainingsstudio";
            // 
            // uiIdentifierConfiguratorBindingSource
            // 
            this.uiIdentifierConfiguratorBindingSource.DataSource = typeof(BrivoNor.Installer.Starter.UIIdentifierConfigurator);
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::BrivoNor.Installer.Starter.Properties.Resources.installerBG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(747, 489);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uiIdentifierConfiguratorBindingSource, "WizardFormHeaderText", true));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WizardForm";
            this._titlePanel.ResumeLayout(false);
            this._leftListPanel.ResumeLayout(false);
            this._leftListPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topTitlePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiIdentifierConfiguratorBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
