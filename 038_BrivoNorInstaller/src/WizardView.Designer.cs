using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace BrivoNor.Installer {
    public class WizardView : System.Windows.Forms.Form {

        private System.ComponentModel.IContainer components = null;

        public BrivoNor.Installer.Slides.SummarySlide Summaryslide {
            get { return _summaryslide; }
            set { _summaryslide = value; }
        }

        public Infragistics.Win.Misc.UltraButton WVPreviousButton
        {
            get { return this._previousButton; }
        }

        public Infragistics.Win.Misc.UltraButton WVNextButton
        {
            get { return this._nextButton; }
        }
        public Infragistics.Win.Misc.UltraButton WVSkipButton
        {
            get { return this._skipButton; }
        }
        public Infragistics.Win.Misc.UltraButton WVHelpButton
        {
            get { return this._helpButton; }

        }
        public Infragistics.Win.Misc.UltraButton WVCancelButton
        {
            get { return this._cancelButton; }

        }
        public Infragistics.Win.Misc.UltraButton WVAbortButton
        {
            get { return this._abortButton; }
        }
        public ListView WVTokenListView
        {
            get { return this._listView; }
        }
        private Slides.SummarySlide _summaryslide;
        private InstallerSlide _activeSlide;

        public WizardView() {
            InitializeComponent();
            this.BringToFront();
            _summaryslide = new BrivoNor.Installer.Slides.SummarySlide();
        }

        public void SetSlideToView(InstallerSlide installerSlide) {
            _contentPanel.Controls.Clear();               // Remove old slides
            installerSlide.Dock = System.Windows.Forms.DockStyle.Fill;
            _contentPanel.Controls.Add(installerSlide);  // Add new
            _activeSlide = installerSlide;                // Save active
            _activeSlide.Focus();                         // Focus...
        }

        public void ShowSummarySlide(string title, string text)
        {
            if (_summaryslide != null)
            {
                _summaryslide.Title       = title;
                _summaryslide.Description = text;
                SetSlideToView(_summaryslide);
            }
        }
        
        public InstallerSlide ActiveSlide {
            get { return _activeSlide;  }
            set { SetSlideToView(value); }
        }

        protected internal System.Windows.Forms.ListView InstallItemsListView {
            get { return _listView; }
        }

        #region FORM_EVENTS

        private void WizardView_Load(object sender, EventArgs e) {
            Activate();
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
        }

        private void WizardView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            Keys key = e.KeyData;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            global::Infragistics.Win.Appearance appearance1 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance4 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance5 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance6 = new global::Infragistics.Win.Appearance();
            this._titlePanel = new System.Windows.Forms.Panel();
            this._leftListPanel = new System.Windows.Forms.Panel();
            this._listView = new System.Windows.Forms.ListView();
            this._listViewImageList32 = new System.Windows.Forms.ImageList(this.components);
            this._listViewImageList16 = new System.Windows.Forms.ImageList(this.components);
            this._contentPanel = new System.Windows.Forms.Panel();
            this.rightBorderPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this._skipButton = new Infragistics.Win.Misc.UltraButton();
            this._abortButton = new Infragistics.Win.Misc.UltraButton();
            this._previousButton = new Infragistics.Win.Misc.UltraButton();
            this._nextButton = new Infragistics.Win.Misc.UltraButton();
            this._helpButton = new Infragistics.Win.Misc.UltraButton();
            this._cancelButton = new Infragistics.Win.Misc.UltraButton();


            this._leftListPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _titlePanel 
            //             
            this._titlePanel.BackColor = System.Drawing.Color.Transparent;
            this._titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._titlePanel.Location = new System.Drawing.Point(0, 0);
            this._titlePanel.Name = "_titlePanel";
            this._titlePanel.Size = new System.Drawing.Size(747, 84);
            this._titlePanel.TabIndex = 1;
            // 
            // _leftListPanel
            // 
            this._leftListPanel.BackColor = System.Drawing.Color.Transparent;
            this._leftListPanel.Controls.Add(this._listView);
            this._leftListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this._leftListPanel.Location = new System.Drawing.Point(0, 84);
            this._leftListPanel.Name = "_leftListPanel";
            this._leftListPanel.Padding = new System.Windows.Forms.Padding(10);
            this._leftListPanel.Size = new System.Drawing.Size(242, 370);
            this._leftListPanel.TabIndex = 2;
            // 
            // _listView
            // 
            this._listView.BackColor = System.Drawing.Color.White;
            this._listView.BackgroundImageTiled = true;
            this._listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._listView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._listView.LargeImageList = this._listViewImageList32;
            this._listView.Location = new System.Drawing.Point(26, 0);
            this._listView.Name = "_listView";
            this._listView.Size = new System.Drawing.Size(206, 357);
            this._listView.SmallImageList = this._listViewImageList16;
            this._listView.TabIndex = 0;
            this._listView.TabStop = false;
            this._listView.UseCompatibleStateImageBehavior = false;
            this._listView.View = System.Windows.Forms.View.List;
            // 
            // _listViewImageList32
            // 
            this._listViewImageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._listViewImageList32.ImageSize = new System.Drawing.Size(32, 32);
            this._listViewImageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _listViewImageList16
            // 
            this._listViewImageList16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._listViewImageList16.ImageSize = new System.Drawing.Size(16, 16);
            this._listViewImageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _contentPanel
            // 
            this._contentPanel.BackColor = System.Drawing.Color.Transparent;
            this._contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._contentPanel.Location = new System.Drawing.Point(242, 84);
            this._contentPanel.Name = "_contentPanel";
            this._contentPanel.Size = new System.Drawing.Size(482, 370);
            this._contentPanel.TabIndex = 6;
            // 
            // rightBorderPanel
            // 
            this.rightBorderPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightBorderPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightBorderPanel.Location = new System.Drawing.Point(724, 84);
            this.rightBorderPanel.Name = "rightBorderPanel";
            this.rightBorderPanel.Size = new System.Drawing.Size(23, 370);
            this.rightBorderPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._cancelButton);
            this.panel1.Controls.Add(this._helpButton);
            this.panel1.Controls.Add(this._nextButton);
            this.panel1.Controls.Add(this._previousButton);
            this.panel1.Controls.Add(this._abortButton);
            this.panel1.Controls.Add(this._skipButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(747, 35);
            this.panel1.TabIndex = 0;
            // 
            // Configure Skip button
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance1.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor2 = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._skipButton.Appearance = appearance1;
            this._skipButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._skipButton.Location = new System.Drawing.Point(3, 3);
            this._skipButton.Name = "_skipButton";
            this._skipButton.Size = new System.Drawing.Size(107, 29);
            this._skipButton.TabIndex = 0;
            this._skipButton.Text = "Skip";
            // 
            // Configure Abort button
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance2.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor2 = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._abortButton.Appearance = appearance2;
            this._abortButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._abortButton.Location = new System.Drawing.Point(116, 3);
            this._abortButton.Name = "_abortButton";
            this._abortButton.Size = new System.Drawing.Size(107, 29);
            this._abortButton.TabIndex = 10;
            this._abortButton.Text = "Abort";
            // 
            // Configure Prev button
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance3.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor2 = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._previousButton.Appearance = appearance3;
            this._previousButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._previousButton.Location = new System.Drawing.Point(242, 3);
            this._previousButton.Name = "_previousButton";
            this._previousButton.Size = new System.Drawing.Size(107, 29);
            this._previousButton.TabIndex = 11;
            this._previousButton.Text = "Back";
            // 
            // Configure Next button
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance4.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._nextButton.Appearance = appearance4;
            this._nextButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._nextButton.Location = new System.Drawing.Point(355, 3);
            this._nextButton.Name = "_nextButton";
            this._nextButton.Size = new System.Drawing.Size(107, 29);
            this._nextButton.TabIndex = 12;
            this._nextButton.Text = "Next";
            // 
            // Configure Help button
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance5.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._helpButton.Appearance = appearance5;
            this._helpButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._helpButton.Location = new System.Drawing.Point(493, 3);
            this._helpButton.Name = "_helpButton";
            this._helpButton.Size = new System.Drawing.Size(107, 29);
            this._helpButton.TabIndex = 13;
            this._helpButton.Text = "Help";
            // 
            // Configure Cancel button
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._cancelButton.Appearance = appearance6;
            this._cancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancelButton.Location = new System.Drawing.Point(631, 3);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(107, 29);
            this._cancelButton.TabIndex = 14;
            this._cancelButton.Text = "Cancel";

            // 
            // WizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 489);
            this.Controls.Add(this._contentPanel);
            this.Controls.Add(this.rightBorderPanel);
            this.Controls.Add(this._leftListPanel);
            this.Controls.Add(this._titlePanel);
            this.Controls.Add(this.panel1);
            this.Name = "WizardView";
            this.Text = "View";
            this.Load += new System.EventHandler(this.WizardView_Load);
            this.Shown += new System.EventHandler(this.WizardView_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WizardView_KeyUp);
            this._leftListPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected System.Windows.Forms.Panel _titlePanel;
        protected System.Windows.Forms.Panel _leftListPanel;
        protected System.Windows.Forms.ListView _listView;
        protected internal System.Windows.Forms.Panel _contentPanel;
        protected System.Windows.Forms.ImageList _listViewImageList16;
        protected System.Windows.Forms.ImageList _listViewImageList32;
        private System.Windows.Forms.Panel rightBorderPanel;
        protected System.Windows.Forms.Panel panel1;

        protected Infragistics.Win.Misc.UltraButton _skipButton;
        protected Infragistics.Win.Misc.UltraButton _abortButton;
        protected Infragistics.Win.Misc.UltraButton _cancelButton;
        protected Infragistics.Win.Misc.UltraButton _helpButton;
        protected Infragistics.Win.Misc.UltraButton _nextButton;
        protected Infragistics.Win.Misc.UltraButton _previousButton;
    }
}
