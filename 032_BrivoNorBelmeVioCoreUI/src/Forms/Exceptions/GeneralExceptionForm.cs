/*
 * A modal error dialog that shows an exception to the user. The constructor clears data bindings
 * inherited from the base form, sets the header texts and stamps the current time and the entry
 * assembly's version. The caller then invokes ShowException, which fills a short message box and a
 * detail box. It returns OK from the ignore button or Cancel from the exit button or Escape. The
 * Details toggle resizes the form to reveal the trace, and OnShown pulls the window back inside
 * the screen's working area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.UIFramework;
using System.Reflection;


namespace BrivoNor.BelmeVioCore.UI.Forms.Exceptions
{
    public class GeneralExceptionForm : CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;
        private Button exitButton;
        private Button ignoreButton;
        private Label label1;
        private TextBox errorInfoTextBox;
        private CheckBox detailsCheckBox;
        private TextBox stacktraceTextBox;
        private Label dateTimeStampVersionLabel;

        #region Construction

        public GeneralExceptionForm()
        {
            InitializeComponent();

            // Datenbindung aufheben
            this.DataBindings.Clear();
            // Bindings are removed before the texts below are assigned so that no binding from the
            // base form writes over them.
            headerLabel.DataBindings.Clear();
            subtitleLabel.DataBindings.Clear();
            headerPictureBox.DataBindings.Clear();

            // Ueberschriften setzen
            this.Text = "Applikationsfehler";
            this.headerLabel.Text = "Applikationsfehler";
            this.subtitleLabel.Text = "Ein unerwarteter Ausnahmefehler ist aufgetreten";

            headerPictureBox.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.marienkaefer;

            // The stamp is taken once, at construction, as day.month.year with 24-hour time, not
            // when the dialog is shown.
            this.dateTimeStampVersionLabel.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ", Version: " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        #endregion

        #region Controls Methods

        /// <summary>
        /// The stack trace box starts at height 0 and is anchored top and bottom, so raising the
        /// form to 580 stretches it into view and 255 collapses it again.
        /// </summary>
        private void detailsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (detailsCheckBox.Checked)
            {
                this.Height = 580;
            }
            else
            {
                this.Height = 255;
            }
        }

        #endregion

        public DialogResult ShowException(Exception ex)
        {
           
            beforeShowDialog();
            this.FormBorderStyle = FormBorderStyle.Sizable;

            errorInfoTextBox.Text = this.getMainMessage(ex);
            stacktraceTextBox.Text = this.getErrorMessage(ex);

            // Form in den Vordergrund bringen
            TopMost = true;
            StartPosition = FormStartPosition.CenterParent;
            return this.ShowDialog();

        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Mono centres the box on its parent (the active window) and, unlike .NET, does not keep it
            // on the screen: on a small dialog near the screen's edge its title and buttons lay beyond it.
            Rectangle area = Screen.FromControl(this).WorkingArea;
            // Each coordinate is clamped into the working area, e.g. area width 1920, Width 700,
            // Left 1500: min(1500, 1220) = 1220, then max(0, 1220) keeps 1220.
            Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
        }

        string getMainMessage(Exception ex)
        {
            if (ex == null)
            {
                return "Unbekannt";
            }

            // Only the exact type is unwrapped; if it has no inner exception the recursion yields
            // "Unbekannt".
            if (ex.GetType() == typeof(TargetInvocationException))
            {
                return getMainMessage(ex.InnerException);
            }            
            return "(" + ex.GetType().Name + ")\r\n\r\n" + ex.Message;                
        }

        private string getErrorMessage(Exception ex)
        {
            if (ex == null)
            {
                return "";
            }

            // Recursing on InnerException appends each nested exception's block after its outer
            // one's stack trace, so the chain reads outermost first and ends with the empty
            // string.
            return String.Concat("\r\n\r\nException (" + ex.GetType().Name + "):\r\n", ex.Message, "\r\n\r\nStacktrace:\r\n",
                                 ex.StackTrace, getErrorMessage(ex.InnerException), "\r\n\r\n");

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralExceptionForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.exitButton = new System.Windows.Forms.Button();
            this.ignoreButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.errorInfoTextBox = new System.Windows.Forms.TextBox();
            this.detailsCheckBox = new System.Windows.Forms.CheckBox();
            this.stacktraceTextBox = new System.Windows.Forms.TextBox();
            this.dateTimeStampVersionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Controls.Add(this.ignoreButton);
            this.toolbarPanel.Controls.Add(this.exitButton);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(672, 67);
            this.toolbarPanel.Controls.SetChildIndex(this.exitButton, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.ignoreButton, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerPictureBox, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.subtitleLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.objectStateInfoLabel, 0);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.subtitleLabel.Size = new System.Drawing.Size(354, 20);
            this.subtitleLabel.Text = "Ein unerwarteter Ausnahmefehler ist aufgetreten";
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            this.headerLabel.Size = new System.Drawing.Size(201, 25);
            this.headerLabel.Text = "Applikationsfehler";
            // 
            // editPanel
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.marienkaefer;
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // exitButton
            // 
            this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.exitButton.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Esc_32x32;
            this.exitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exitButton.Location = new System.Drawing.Point(438, 8);
            this.lockProvider.SetLockType(this.exitButton, BrivoNor.UIFramework.LockType.Default);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(101, 42);
            this.exitButton.TabIndex = 21;
            this.exitButton.Text = "Programm beenden";
            this.exitButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exitButton.UseVisualStyleBackColor = true;
            // 
            // ignoreButton
            // 
            this.ignoreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ignoreButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ignoreButton.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Next_32x32;
            this.ignoreButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ignoreButton.Location = new System.Drawing.Point(545, 8);
            this.lockProvider.SetLockType(this.ignoreButton, BrivoNor.UIFramework.LockType.Default);
            this.ignoreButton.Name = "ignoreButton";
            this.ignoreButton.Size = new System.Drawing.Size(120, 42);
            this.ignoreButton.TabIndex = 21;
            this.ignoreButton.Text = "Fehlermeldung ignorieren";
            this.ignoreButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ignoreButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ignoreButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Fehlerbeschreibung:";
            // 
            // errorInfoTextBox
            // 
            this.errorInfoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.errorInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorInfoTextBox.Location = new System.Drawing.Point(15, 88);
            this.lockProvider.SetLockType(this.errorInfoTextBox, BrivoNor.UIFramework.LockType.Default);
            this.errorInfoTextBox.Multiline = true;
            this.errorInfoTextBox.Name = "errorInfoTextBox";
            this.errorInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.errorInfoTextBox.Size = new System.Drawing.Size(645, 104);
            this.errorInfoTextBox.TabIndex = 22;
            // 
            // detailsCheckBox
            // 
            this.detailsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.detailsCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.detailsCheckBox.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Download_24x24_32;
            this.detailsCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.detailsCheckBox.Location = new System.Drawing.Point(570, 195);
            this.lockProvider.SetLockType(this.detailsCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.detailsCheckBox.Name = "detailsCheckBox";
            this.detailsCheckBox.Size = new System.Drawing.Size(90, 29);
            this.detailsCheckBox.TabIndex = 23;
            this.detailsCheckBox.Text = "Details";
            this.detailsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.detailsCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.detailsCheckBox.UseVisualStyleBackColor = false;
            this.detailsCheckBox.CheckedChanged += new System.EventHandler(this.detailsCheckBox_CheckedChanged);
            // 
            // stacktraceTextBox
            // 
            this.stacktraceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stacktraceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stacktraceTextBox.Location = new System.Drawing.Point(15, 226);
            this.lockProvider.SetLockType(this.stacktraceTextBox, BrivoNor.UIFramework.LockType.Default);
            this.stacktraceTextBox.Multiline = true;
            this.stacktraceTextBox.Name = "stacktraceTextBox";
            this.stacktraceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.stacktraceTextBox.Size = new System.Drawing.Size(645, 0);
            this.stacktraceTextBox.TabIndex = 22;
            // 
            // dateTimeStampVersionLabel
            // 
            this.dateTimeStampVersionLabel.AutoSize = true;
            this.dateTimeStampVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dateTimeStampVersionLabel.Location = new System.Drawing.Point(12, 195);
            this.lockProvider.SetLockType(this.dateTimeStampVersionLabel, BrivoNor.UIFramework.LockType.Default);
            this.dateTimeStampVersionLabel.Name = "dateTimeStampVersionLabel";
            this.dateTimeStampVersionLabel.Size = new System.Drawing.Size(142, 13);
            this.dateTimeStampVersionLabel.TabIndex = 25;
            this.dateTimeStampVersionLabel.Text = "dateTimeStampVersionLabel";
            this.dateTimeStampVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GeneralExceptionForm
            // 
            this.AcceptButton = this.ignoreButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.exitButton;
            this.ClientSize = new System.Drawing.Size(672, 231);
            this.ControlBox = false;
            this.Controls.Add(this.errorInfoTextBox);
            this.Controls.Add(this.dateTimeStampVersionLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.stacktraceTextBox);
            this.Controls.Add(this.detailsCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "GeneralExceptionForm";
            this.ShowIcon = false;
            this.Text = "Applikationsfehler";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.detailsCheckBox, 0);
            this.Controls.SetChildIndex(this.stacktraceTextBox, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.dateTimeStampVersionLabel, 0);
            this.Controls.SetChildIndex(this.errorInfoTextBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
