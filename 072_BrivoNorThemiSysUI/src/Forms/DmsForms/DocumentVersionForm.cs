/*
 * Shows one document version's number, date, database and comment through a binding source, with
 * the edit controls read-only, and lets the user open that version. Clicking the button downloads
 * the current version to a uniquely named read-only temp file. A separate thread then opens the
 * file in its default application, waits for that process to exit, and deletes the file. Errors on
 * that thread are logged, and failures while logging are swallowed.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using Infragistics.Win;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.ClientInterface;
using System.Threading;


namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    /// <summary>
    /// Form für die Dokumentenversionen UI
    /// </summary>
[SingeltonForm]
    public class DocumentVersionForm : ThemiSysBaseForm
    {

        #region "Fields"

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label versionNumberLabel1;
        private System.Windows.Forms.BindingSource documentVersionEntityBindingSource;
        private System.Windows.Forms.Label versionDateTimeLabel1;
        private System.Windows.Forms.TextBox commentTextBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo databaseIDIBOFCombo;
        private System.Windows.Forms.Button loadVersionButton;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentVersionForm()
        {
            InitializeComponent();
            // The binding source only exists once InitializeComponent has run, so this
            // registration must come after it.
            this.addToBindings("documentVersionEntityBindingSource", this.documentVersionEntityBindingSource);
        }

        #endregion

        #region "Overridden: beforeShowDialog()"

        protected override void beforeShowDialog()
        {
            // The border style is assigned after the base call, so Sizable is what applies when
            // the dialog shows, even if the base sets a border style.
            base.beforeShowDialog();
            // Set FormBorderStyle to Sizable
            this.FormBorderStyle = FormBorderStyle.Sizable;
        }

        #endregion

        #region "Load Version"

        private void loadVersionButton_Click(object sender, EventArgs e)
        {
            // Getting current selected DocumentVersion
            DocumentVersionEntity documentVersionEntity =
                documentVersionEntityBindingSource.Current as DocumentVersionEntity;

            // With no current row, such as an empty list, the click does nothing.
            if (documentVersionEntity == null) return;

            // Creating temporary filename
            string tempFileName = "";
            // GetTempPath ends with a separator, and the dash-free GUID adds 32 hex digits, so
            // each click gets its own file. For example, name "Offer" with file type name ".docx"
            // gives "<temp>Offer_<32 hex digits>.docx". The type name is appended as it is, with
            // no dot added.
            tempFileName = System.IO.Path.GetTempPath()
                + documentVersionEntity.DocumentObj.Name + "_"
                + Guid.NewGuid().ToString().Replace("-", "")
                + documentVersionEntity.DocumentObj.DocumentFileTypeObj.Name;

            // The copy is written read-only, which is why the thread resets the attributes to
            // Normal before deleting it.
            ThemiSysClientFacade.Instance.DownloadFile(documentVersionEntity, tempFileName, System.IO.FileAttributes.ReadOnly);


            // Create Thread open file and after that delete the "old" file
            new System.Threading.Thread(delegate(object fileName)
                {
                    // Waiting for the viewer on the UI thread would freeze the form, so the wait
                    // happens on this thread.
                    try
                    {
                        string fileToOpen = (string)fileName;

                        // Start opens the file in the default application for its type; the result
                        // can be null when an already running process handles the file, and then
                        // there is no process to wait for and the file is left in place.
                        using (System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(fileToOpen))
                        {
                            if (myProcess == null) return;
                            // Blocks this thread until the user closes the opened application.
                            myProcess.WaitForExit();
                        }

                        // Making File Writeable
                        System.IO.File.SetAttributes(fileToOpen, System.IO.FileAttributes.Normal);
                        // Delete file
                        System.IO.File.Delete(fileToOpen);
                    }
                    catch (Exception exception)
                    {
                        // An exception escaping a worker thread ends the whole process, so a
                        // failure inside the logger is also caught and dropped.
                        try
                        {
                            DBExceptionLogger.LogException(exception);
                        }
                        catch
                        {
                        }


                    }
                }).Start(tempFileName);
        }

        #endregion

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "InitializeComponent"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentVersionForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.documentVersionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.databaseIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.versionDateTimeLabel1 = new System.Windows.Forms.Label();
            this.versionNumberLabel1 = new System.Windows.Forms.Label();
            this.loadVersionButton = new System.Windows.Forms.Button();
            System.Windows.Forms.Label databaseIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label commentLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label versionDateTimeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label versionNumberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionEntityBindingSource)).BeginInit();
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
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(692, 67);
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
            this.editPanel.Controls.Add(this.loadVersionButton);
            this.editPanel.Controls.Add(versionNumberLabel);
            this.editPanel.Controls.Add(this.versionNumberLabel1);
            this.editPanel.Controls.Add(versionDateTimeLabel);
            this.editPanel.Controls.Add(this.versionDateTimeLabel1);
            this.editPanel.Controls.Add(commentLabel);
            this.editPanel.Controls.Add(this.commentTextBox);
            this.editPanel.Controls.Add(databaseIDLabel);
            this.editPanel.Controls.Add(this.databaseIDIBOFCombo);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(692, 256);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(230, 54);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            // databaseIDLabel
            // 
            databaseIDLabel.AutoSize = true;
            databaseIDLabel.Location = new System.Drawing.Point(12, 58);
            this.lockProvider.SetLockType(databaseIDLabel, BrivoNor.UIFramework.LockType.Default);
            databaseIDLabel.Name = "databaseIDLabel";
            databaseIDLabel.Size = new System.Drawing.Size(63, 13);
            databaseIDLabel.TabIndex = 0;
            databaseIDLabel.Text = "Datenbank:";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(12, 99);
            this.lockProvider.SetLockType(commentLabel, BrivoNor.UIFramework.LockType.Default);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(63, 13);
            commentLabel.TabIndex = 2;
            commentLabel.Text = "Kommentar:";
            // 
            // versionDateTimeLabel
            // 
            versionDateTimeLabel.AutoSize = true;
            versionDateTimeLabel.Location = new System.Drawing.Point(291, 18);
            this.lockProvider.SetLockType(versionDateTimeLabel, BrivoNor.UIFramework.LockType.Default);
            versionDateTimeLabel.Name = "versionDateTimeLabel";
            versionDateTimeLabel.Size = new System.Drawing.Size(30, 13);
            versionDateTimeLabel.TabIndex = 4;
            versionDateTimeLabel.Text = "vom:";
            // 
            // versionNumberLabel
            // 
            versionNumberLabel.AutoSize = true;
            versionNumberLabel.Location = new System.Drawing.Point(12, 18);
            this.lockProvider.SetLockType(versionNumberLabel, BrivoNor.UIFramework.LockType.Default);
            versionNumberLabel.Name = "versionNumberLabel";
            versionNumberLabel.Size = new System.Drawing.Size(49, 13);
            versionNumberLabel.TabIndex = 6;
            versionNumberLabel.Text = "Nummer:";
            // 
            // documentVersionEntityBindingSource
            // 
            this.documentVersionEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionEntity);
            // 
            // databaseIDIBOFCombo
            // 
            this.databaseIDIBOFCombo.AllowAddNew = false;
            this.databaseIDIBOFCombo.AllowGotoReferencedForm = true;
            this.databaseIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.databaseIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.databaseIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.documentVersionEntityBindingSource, "DatabaseID", true));
            this.databaseIDIBOFCombo.DataSource = null;
            this.databaseIDIBOFCombo.DisplayMember = "Name";
            this.databaseIDIBOFCombo.DynamicBindingSource = false;
            this.databaseIDIBOFCombo.GridFormatName = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.databaseIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.databaseIDIBOFCombo.Location = new System.Drawing.Point(85, 55);
            this.lockProvider.SetLockType(this.databaseIDIBOFCombo, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.databaseIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.databaseIDIBOFCombo.Name = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.NotInListAllowed = false;
            this.databaseIDIBOFCombo.ReadOnly = true;
            this.databaseIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.databaseIDIBOFCombo.ReloadDataFromDatabase = true;
            this.databaseIDIBOFCombo.SelectedObject = null;
            this.databaseIDIBOFCombo.SelectionLength = 0;
            this.databaseIDIBOFCombo.SelectionStart = 0;
            this.databaseIDIBOFCombo.SingleMode = false;
            this.databaseIDIBOFCombo.Size = new System.Drawing.Size(275, 20);
            this.databaseIDIBOFCombo.TabIndex = 3;
            this.databaseIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.databaseIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // commentTextBox
            // 
            this.commentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.commentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentVersionEntityBindingSource, "Comment", true));
            this.commentTextBox.Location = new System.Drawing.Point(15, 115);
            this.lockProvider.SetLockType(this.commentTextBox, BrivoNor.UIFramework.LockType.Default);
            this.commentTextBox.Multiline = true;
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.ReadOnly = true;
            this.commentTextBox.Size = new System.Drawing.Size(665, 129);
            this.commentTextBox.TabIndex = 2;
            // 
            // versionDateTimeLabel1
            // 
            this.versionDateTimeLabel1.AutoSize = true;
            this.versionDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentVersionEntityBindingSource, "VersionDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "F"));
            this.versionDateTimeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionDateTimeLabel1.Location = new System.Drawing.Point(327, 17);
            this.lockProvider.SetLockType(this.versionDateTimeLabel1, BrivoNor.UIFramework.LockType.Default);
            this.versionDateTimeLabel1.Name = "versionDateTimeLabel1";
            this.versionDateTimeLabel1.Size = new System.Drawing.Size(151, 15);
            this.versionDateTimeLabel1.TabIndex = 1;
            this.versionDateTimeLabel1.Text = "versionDateTimeLabel";
            // 
            // versionNumberLabel1
            // 
            this.versionNumberLabel1.AutoSize = true;
            this.versionNumberLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentVersionEntityBindingSource, "VersionNumber", true));
            this.versionNumberLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionNumberLabel1.Location = new System.Drawing.Point(80, 14);
            this.lockProvider.SetLockType(this.versionNumberLabel1, BrivoNor.UIFramework.LockType.Default);
            this.versionNumberLabel1.Name = "versionNumberLabel1";
            this.versionNumberLabel1.Size = new System.Drawing.Size(171, 18);
            this.versionNumberLabel1.TabIndex = 0;
            this.versionNumberLabel1.Text = "versionNumberLabel1";
            // 
            // loadVersionButton
            // 
            this.loadVersionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadVersionButton.Image = Properties.Resources.down16;
            this.loadVersionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loadVersionButton.Location = new System.Drawing.Point(600, 41);
            this.lockProvider.SetLockType(this.loadVersionButton, BrivoNor.UIFramework.LockType.Default);
            this.loadVersionButton.Name = "loadVersionButton";
            this.loadVersionButton.Size = new System.Drawing.Size(80, 34);
            this.loadVersionButton.TabIndex = 7;
            this.loadVersionButton.Text = "Version öffnen";
            this.loadVersionButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.loadVersionButton.UseVisualStyleBackColor = true;
            this.loadVersionButton.Click += new System.EventHandler(this.loadVersionButton_Click);
            // 
            // DocumentVersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(692, 323);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DocumentVersionForm";
            this.SecurityButtonVisible = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "DocumentVersionForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
