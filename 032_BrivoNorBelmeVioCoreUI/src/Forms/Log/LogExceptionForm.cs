/*
 * Shows one logged exception entity in read-only controls that InitializeComponent binds to
 * logExceptionEntityBindingSource. The constructor builds the controls and then registers that
 * binding source with the base form. The Show Parent button passes the current entity's
 * LogExceptionObj to the base Show method. beforeShowDialog makes the dialog resizable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.BelmeVioCore.UI.Forms.Log
{
    /// <summary>
    /// Form for <see cref="LogExceptionEntity"/>.
    /// </summary>
    [SingeltonForm]
    public class LogExceptionForm : CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource logExceptionEntityBindingSource;
        private TextBox messageTextBox;
        private TextBox sourceTextBox;
        private TextBox stackTraceTextBox;
        private CheckBox isInnerExceptionCheckBox;
        private TextBox exceptionTypeTextBox;
        private Button parentButton;
        private Label insertDateTimeLabel1;
        private Label clientIPLabel1;
        private Label computerNameLabel1;


        public LogExceptionForm()
        {
            InitializeComponent();
            
            // Registers the binding source with the base form under its field name, once
            // InitializeComponent has created it.
            this.addToBindings("logExceptionEntityBindingSource", this.logExceptionEntityBindingSource);
        }

        private void parentButton_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so there is no parent to show.
            if (this.logExceptionEntityBindingSource.Current == null)
            {
                return;
            }

            BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogExceptionEntity lEntity
                = logExceptionEntityBindingSource.Current as BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogExceptionEntity;

            // An entity with no LogExceptionObj has no parent, so the button does nothing.
            if (lEntity.LogExceptionObj == null)
            {
                return;
            }

            this.Show(lEntity.LogExceptionObj);
        }

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();

            // Letting the dialog resize lets the anchored message and stack trace boxes grow with
            // the window.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds each control to one entity property and formats InsertDateTime with the general
        /// "G" pattern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogExceptionForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.logExceptionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sourceTextBox = new System.Windows.Forms.TextBox();
            this.stackTraceTextBox = new System.Windows.Forms.TextBox();
            this.isInnerExceptionCheckBox = new System.Windows.Forms.CheckBox();
            this.exceptionTypeTextBox = new System.Windows.Forms.TextBox();
            this.parentButton = new System.Windows.Forms.Button();
            this.insertDateTimeLabel1 = new System.Windows.Forms.Label();
            this.clientIPLabel1 = new System.Windows.Forms.Label();
            this.computerNameLabel1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label messageLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sourceLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label stackTraceLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label exceptionTypeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label insertDateTimeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label clientIPLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label computerNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logExceptionEntityBindingSource)).BeginInit();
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
            this.toolbarPanel.Controls.Add(this.parentButton);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(942, 67);
            this.toolbarPanel.Controls.SetChildIndex(this.parentButton, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerPictureBox, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.subtitleLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.objectStateInfoLabel, 0);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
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
            this.statusLabel.Location = new System.Drawing.Point(480, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // messageLabel
            // 
            messageLabel.AutoSize = true;
            messageLabel.Location = new System.Drawing.Point(8, 186);
            this.lockProvider.SetLockType(messageLabel, BrivoNor.UIFramework.LockType.Default);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new System.Drawing.Size(50, 13);
            messageLabel.TabIndex = 22;
            messageLabel.Text = "Message";
            // 
            // sourceLabel
            // 
            sourceLabel.AutoSize = true;
            sourceLabel.Location = new System.Drawing.Point(8, 150);
            this.lockProvider.SetLockType(sourceLabel, BrivoNor.UIFramework.LockType.Default);
            sourceLabel.Name = "sourceLabel";
            sourceLabel.Size = new System.Drawing.Size(44, 13);
            sourceLabel.TabIndex = 23;
            sourceLabel.Text = "Source:";
            // 
            // stackTraceLabel
            // 
            stackTraceLabel.AutoSize = true;
            stackTraceLabel.Location = new System.Drawing.Point(8, 371);
            this.lockProvider.SetLockType(stackTraceLabel, BrivoNor.UIFramework.LockType.Default);
            stackTraceLabel.Name = "stackTraceLabel";
            stackTraceLabel.Size = new System.Drawing.Size(66, 13);
            stackTraceLabel.TabIndex = 24;
            stackTraceLabel.Text = "Stack Trace";
            // 
            // exceptionTypeLabel
            // 
            exceptionTypeLabel.AutoSize = true;
            exceptionTypeLabel.Location = new System.Drawing.Point(8, 112);
            this.lockProvider.SetLockType(exceptionTypeLabel, BrivoNor.UIFramework.LockType.Default);
            exceptionTypeLabel.Name = "exceptionTypeLabel";
            exceptionTypeLabel.Size = new System.Drawing.Size(34, 13);
            exceptionTypeLabel.TabIndex = 27;
            exceptionTypeLabel.Text = "Type:";
            // 
            // insertDateTimeLabel
            // 
            insertDateTimeLabel.AutoSize = true;
            insertDateTimeLabel.Location = new System.Drawing.Point(8, 83);
            this.lockProvider.SetLockType(insertDateTimeLabel, BrivoNor.UIFramework.LockType.Default);
            insertDateTimeLabel.Name = "insertDateTimeLabel";
            insertDateTimeLabel.Size = new System.Drawing.Size(33, 13);
            insertDateTimeLabel.TabIndex = 28;
            insertDateTimeLabel.Text = "Date:";
            // 
            // clientIPLabel
            // 
            clientIPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            clientIPLabel.AutoSize = true;
            clientIPLabel.Location = new System.Drawing.Point(730, 81);
            this.lockProvider.SetLockType(clientIPLabel, BrivoNor.UIFramework.LockType.Default);
            clientIPLabel.Name = "clientIPLabel";
            clientIPLabel.Size = new System.Drawing.Size(49, 13);
            clientIPLabel.TabIndex = 29;
            clientIPLabel.Text = "Client IP:";
            // 
            // computerNameLabel
            // 
            computerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            computerNameLabel.AutoSize = true;
            computerNameLabel.Location = new System.Drawing.Point(641, 110);
            this.lockProvider.SetLockType(computerNameLabel, BrivoNor.UIFramework.LockType.Default);
            computerNameLabel.Name = "computerNameLabel";
            computerNameLabel.Size = new System.Drawing.Size(86, 13);
            computerNameLabel.TabIndex = 30;
            computerNameLabel.Text = "Computer Name:";
            // 
            // logExceptionEntityBindingSource
            // 
            this.logExceptionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogExceptionEntity);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "Message", true));
            this.messageTextBox.Location = new System.Drawing.Point(11, 202);
            this.lockProvider.SetLockType(this.messageTextBox, BrivoNor.UIFramework.LockType.Default);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.messageTextBox.Size = new System.Drawing.Size(919, 166);
            this.messageTextBox.TabIndex = 23;
            // 
            // sourceTextBox
            // 
            this.sourceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "Source", true));
            this.sourceTextBox.Location = new System.Drawing.Point(62, 147);
            this.lockProvider.SetLockType(this.sourceTextBox, BrivoNor.UIFramework.LockType.Default);
            this.sourceTextBox.Name = "sourceTextBox";
            this.sourceTextBox.ReadOnly = true;
            this.sourceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.sourceTextBox.Size = new System.Drawing.Size(868, 20);
            this.sourceTextBox.TabIndex = 24;
            // 
            // stackTraceTextBox
            // 
            this.stackTraceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stackTraceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "StackTrace", true));
            this.stackTraceTextBox.Location = new System.Drawing.Point(11, 387);
            this.lockProvider.SetLockType(this.stackTraceTextBox, BrivoNor.UIFramework.LockType.Default);
            this.stackTraceTextBox.Multiline = true;
            this.stackTraceTextBox.Name = "stackTraceTextBox";
            this.stackTraceTextBox.ReadOnly = true;
            this.stackTraceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.stackTraceTextBox.Size = new System.Drawing.Size(919, 174);
            this.stackTraceTextBox.TabIndex = 25;
            // 
            // isInnerExceptionCheckBox
            // 
            this.isInnerExceptionCheckBox.AutoSize = true;
            this.isInnerExceptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.isInnerExceptionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logExceptionEntityBindingSource, "IsInnerException", true));
            this.isInnerExceptionCheckBox.Enabled = false;
            this.isInnerExceptionCheckBox.Location = new System.Drawing.Point(480, 79);
            this.lockProvider.SetLockType(this.isInnerExceptionCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.isInnerExceptionCheckBox.Name = "isInnerExceptionCheckBox";
            this.isInnerExceptionCheckBox.Size = new System.Drawing.Size(100, 17);
            this.isInnerExceptionCheckBox.TabIndex = 27;
            this.isInnerExceptionCheckBox.Text = "Inner Exception";
            // 
            // exceptionTypeTextBox
            // 
            this.exceptionTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "ExceptionType", true));
            this.exceptionTypeTextBox.Location = new System.Drawing.Point(62, 109);
            this.lockProvider.SetLockType(this.exceptionTypeTextBox, BrivoNor.UIFramework.LockType.Default);
            this.exceptionTypeTextBox.Name = "exceptionTypeTextBox";
            this.exceptionTypeTextBox.ReadOnly = true;
            this.exceptionTypeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.exceptionTypeTextBox.Size = new System.Drawing.Size(516, 20);
            this.exceptionTypeTextBox.TabIndex = 28;
            // 
            // parentButton
            // 
            this.parentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.parentButton.Location = new System.Drawing.Point(845, 28);
            this.lockProvider.SetLockType(this.parentButton, BrivoNor.UIFramework.LockType.Default);
            this.parentButton.Name = "parentButton";
            this.parentButton.Size = new System.Drawing.Size(85, 23);
            this.parentButton.TabIndex = 29;
            this.parentButton.Text = "Show Parent";
            this.parentButton.UseVisualStyleBackColor = true;
            this.parentButton.Click += new System.EventHandler(this.parentButton_Click);
            // 
            // insertDateTimeLabel1
            // 
            this.insertDateTimeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.insertDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "InsertDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            this.insertDateTimeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insertDateTimeLabel1.Location = new System.Drawing.Point(62, 77);
            this.lockProvider.SetLockType(this.insertDateTimeLabel1, BrivoNor.UIFramework.LockType.Default);
            this.insertDateTimeLabel1.Name = "insertDateTimeLabel1";
            this.insertDateTimeLabel1.Size = new System.Drawing.Size(192, 23);
            this.insertDateTimeLabel1.TabIndex = 29;
            this.insertDateTimeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clientIPLabel1
            // 
            this.clientIPLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clientIPLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.clientIPLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "ClientIP", true));
            this.clientIPLabel1.Location = new System.Drawing.Point(785, 77);
            this.lockProvider.SetLockType(this.clientIPLabel1, BrivoNor.UIFramework.LockType.Default);
            this.clientIPLabel1.Name = "clientIPLabel1";
            this.clientIPLabel1.Size = new System.Drawing.Size(145, 20);
            this.clientIPLabel1.TabIndex = 30;
            this.clientIPLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // computerNameLabel1
            // 
            this.computerNameLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.computerNameLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.computerNameLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logExceptionEntityBindingSource, "ComputerName", true));
            this.computerNameLabel1.Location = new System.Drawing.Point(733, 106);
            this.lockProvider.SetLockType(this.computerNameLabel1, BrivoNor.UIFramework.LockType.Default);
            this.computerNameLabel1.Name = "computerNameLabel1";
            this.computerNameLabel1.Size = new System.Drawing.Size(197, 20);
            this.computerNameLabel1.TabIndex = 31;
            this.computerNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LogExceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(942, 573);
            this.Controls.Add(computerNameLabel);
            this.Controls.Add(this.computerNameLabel1);
            this.Controls.Add(clientIPLabel);
            this.Controls.Add(this.clientIPLabel1);
            this.Controls.Add(insertDateTimeLabel);
            this.Controls.Add(this.insertDateTimeLabel1);
            this.Controls.Add(this.isInnerExceptionCheckBox);
            this.Controls.Add(exceptionTypeLabel);
            this.Controls.Add(this.exceptionTypeTextBox);
            this.Controls.Add(stackTraceLabel);
            this.Controls.Add(this.stackTraceTextBox);
            this.Controls.Add(sourceLabel);
            this.Controls.Add(this.sourceTextBox);
            this.Controls.Add(messageLabel);
            this.Controls.Add(this.messageTextBox);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "LogExceptionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "LogExceptionForm";
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.messageTextBox, 0);
            this.Controls.SetChildIndex(messageLabel, 0);
            this.Controls.SetChildIndex(this.sourceTextBox, 0);
            this.Controls.SetChildIndex(sourceLabel, 0);
            this.Controls.SetChildIndex(this.stackTraceTextBox, 0);
            this.Controls.SetChildIndex(stackTraceLabel, 0);
            this.Controls.SetChildIndex(this.exceptionTypeTextBox, 0);
            this.Controls.SetChildIndex(exceptionTypeLabel, 0);
            this.Controls.SetChildIndex(this.isInnerExceptionCheckBox, 0);
            this.Controls.SetChildIndex(this.insertDateTimeLabel1, 0);
            this.Controls.SetChildIndex(insertDateTimeLabel, 0);
            this.Controls.SetChildIndex(this.clientIPLabel1, 0);
            this.Controls.SetChildIndex(clientIPLabel, 0);
            this.Controls.SetChildIndex(this.computerNameLabel1, 0);
            this.Controls.SetChildIndex(computerNameLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logExceptionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
