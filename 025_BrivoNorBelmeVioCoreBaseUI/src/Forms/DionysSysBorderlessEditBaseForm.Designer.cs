namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    partial class DionysSysBorderlessEditBaseForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DionysSysBorderlessEditBaseForm));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.securitySplitPanel = new System.Windows.Forms.Panel();
            this.securityButton = new Infragistics.Win.Misc.UltraButton();
            this.newSplitPanel = new System.Windows.Forms.Panel();
            this.newButton = new Infragistics.Win.Misc.UltraButton();
            this.copySplitPanel = new System.Windows.Forms.Panel();
            this.copyButton = new Infragistics.Win.Misc.UltraButton();
            this.deleteSplitPanel = new System.Windows.Forms.Panel();
            this.deleteButton = new Infragistics.Win.Misc.UltraButton();
            this.saveAsTemplateSplitPanel = new System.Windows.Forms.Panel();
            this.saveAsTemplateButton = new Infragistics.Win.Misc.UltraButton();
            this.saveSplitPanel = new System.Windows.Forms.Panel();
            this.saveButton = new Infragistics.Win.Misc.UltraButton();
            this.undoSplitPanel = new System.Windows.Forms.Panel();
            this.undoButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelSplitPanel = new System.Windows.Forms.Panel();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.toolBarPanel = new System.Windows.Forms.Panel();
            this.captionPanel = new System.Windows.Forms.Panel();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.objectStateInfoLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.editPanel = new System.Windows.Forms.Panel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.mainBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.mainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveForMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveForMyGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveForAllUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.resetToGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftBorderPanel = new System.Windows.Forms.Panel();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.rightBorderPanel = new System.Windows.Forms.Panel();
            this.bottomBorderPanel = new System.Windows.Forms.Panel();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.toolBarPanel.SuspendLayout();
            this.captionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.editPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.gridContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cfgFormMappingEntityBindingSource
            // 
            this.cfgFormMappingEntityBindingSource.CurrentChanged += new System.EventHandler(this.cfgFormMappingEntityBindingSource_CurrentChanged);
            // 
            // ultraFlowLayoutManager
            // 
            this.ultraFlowLayoutManager.ContainerControl = this.buttonPanel;
            this.ultraFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Far;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonPanel.Controls.Add(this.securitySplitPanel);
            this.buttonPanel.Controls.Add(this.securityButton);
            this.buttonPanel.Controls.Add(this.newSplitPanel);
            this.buttonPanel.Controls.Add(this.newButton);
            this.buttonPanel.Controls.Add(this.copySplitPanel);
            this.buttonPanel.Controls.Add(this.copyButton);
            this.buttonPanel.Controls.Add(this.deleteSplitPanel);
            this.buttonPanel.Controls.Add(this.deleteButton);
            this.buttonPanel.Controls.Add(this.saveAsTemplateSplitPanel);
            this.buttonPanel.Controls.Add(this.saveAsTemplateButton);
            this.buttonPanel.Controls.Add(this.saveSplitPanel);
            this.buttonPanel.Controls.Add(this.saveButton);
            this.buttonPanel.Controls.Add(this.undoSplitPanel);
            this.buttonPanel.Controls.Add(this.undoButton);
            this.buttonPanel.Controls.Add(this.cancelSplitPanel);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.Default);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(547, 50);
            this.buttonPanel.TabIndex = 0;
            // 
            // securitySplitPanel
            // 
            this.securitySplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.securitySplitPanel.Location = new System.Drawing.Point(11, 6);
            this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.securitySplitPanel.Name = "securitySplitPanel";
            this.securitySplitPanel.Size = new System.Drawing.Size(2, 38);
            this.securitySplitPanel.TabIndex = 1;
            this.securitySplitPanel.Visible = false;
            // 
            // securityButton
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance1.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.PC_Security_2_24x24_32;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.securityButton.Appearance = appearance1;
            this.securityButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.securityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityButton.ImageSize = new System.Drawing.Size(20, 20);
            this.securityButton.Location = new System.Drawing.Point(18, 5);
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.Default);
            this.securityButton.Name = "securityButton";
            this.securityButton.ShowFocusRect = false;
            this.securityButton.ShowOutline = false;
            this.securityButton.Size = new System.Drawing.Size(55, 40);
            this.securityButton.TabIndex = 2;
            this.securityButton.Text = "Sicherheit";
            this.mainToolTip.SetToolTip(this.securityButton, "Shortcut: Strg + N");
            this.securityButton.UseAppStyling = false;
            this.securityButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.securityButton.Visible = false;
            this.securityButton.Click += new System.EventHandler(this.securityButton_Click);
            // 
            // newSplitPanel
            // 
            this.newSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.newSplitPanel.Location = new System.Drawing.Point(78, 6);
            this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.newSplitPanel.Name = "newSplitPanel";
            this.newSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.newSplitPanel.TabIndex = 0;
            // 
            // newButton
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance2.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.new_24x24;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.newButton.Appearance = appearance2;
            this.newButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.newButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newButton.ImageSize = new System.Drawing.Size(20, 20);
            this.newButton.Location = new System.Drawing.Point(85, 5);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.Default);
            this.newButton.Name = "newButton";
            this.newButton.ShowFocusRect = false;
            this.newButton.ShowOutline = false;
            this.newButton.Size = new System.Drawing.Size(55, 40);
            this.newButton.TabIndex = 3;
            this.newButton.Text = "Neu";
            this.mainToolTip.SetToolTip(this.newButton, "Shortcut: Strg + N");
            this.newButton.UseAppStyling = false;
            this.newButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // copySplitPanel
            // 
            this.copySplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.copySplitPanel.Location = new System.Drawing.Point(145, 6);
            this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.copySplitPanel.Name = "copySplitPanel";
            this.copySplitPanel.Size = new System.Drawing.Size(2, 38);
            this.copySplitPanel.TabIndex = 1;
            // 
            // copyButton
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance3.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.copy_24x24;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.copyButton.Appearance = appearance3;
            this.copyButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.copyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyButton.ImageSize = new System.Drawing.Size(20, 20);
            this.copyButton.Location = new System.Drawing.Point(152, 5);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.Default);
            this.copyButton.Name = "copyButton";
            this.copyButton.ShowFocusRect = false;
            this.copyButton.ShowOutline = false;
            this.copyButton.Size = new System.Drawing.Size(55, 40);
            this.copyButton.TabIndex = 4;
            this.copyButton.Text = "Kopieren";
            this.mainToolTip.SetToolTip(this.copyButton, "Shortcut: Strg + D");
            this.copyButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // deleteSplitPanel
            // 
            this.deleteSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.deleteSplitPanel.Location = new System.Drawing.Point(212, 6);
            this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.deleteSplitPanel.Name = "deleteSplitPanel";
            this.deleteSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.deleteSplitPanel.TabIndex = 2;
            // 
            // deleteButton
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance4.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.delete_24x24;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.deleteButton.Appearance = appearance4;
            this.deleteButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.deleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteButton.ImageSize = new System.Drawing.Size(20, 20);
            this.deleteButton.Location = new System.Drawing.Point(219, 5);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.Default);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ShowFocusRect = false;
            this.deleteButton.ShowOutline = false;
            this.deleteButton.Size = new System.Drawing.Size(55, 40);
            this.deleteButton.TabIndex = 5;
            this.deleteButton.Text = "Löschen";
            this.mainToolTip.SetToolTip(this.deleteButton, "Shortcut: Strg + - (minus)");
            this.deleteButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // saveAsTemplateSplitPanel
            // 
            this.saveAsTemplateSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(279, 6);
            this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.saveAsTemplateSplitPanel.Name = "saveAsTemplateSplitPanel";
            this.saveAsTemplateSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.saveAsTemplateSplitPanel.TabIndex = 2;
            this.saveAsTemplateSplitPanel.Visible = false;
            // 
            // saveAsTemplateButton
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance5.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.save_1_16x16;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.saveAsTemplateButton.Appearance = appearance5;
            this.saveAsTemplateButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.saveAsTemplateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveAsTemplateButton.ImageSize = new System.Drawing.Size(15, 15);
            this.saveAsTemplateButton.Location = new System.Drawing.Point(286, 5);
            this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.Default);
            this.saveAsTemplateButton.Name = "saveAsTemplateButton";
            this.saveAsTemplateButton.ShowFocusRect = false;
            this.saveAsTemplateButton.ShowOutline = false;
            this.saveAsTemplateButton.Size = new System.Drawing.Size(55, 40);
            this.saveAsTemplateButton.TabIndex = 6;
            this.saveAsTemplateButton.Text = "Als Vorlage speichern";
            this.mainToolTip.SetToolTip(this.saveAsTemplateButton, "Als Vorlage speichern");
            this.saveAsTemplateButton.UseAppStyling = false;
            this.saveAsTemplateButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.saveAsTemplateButton.Visible = false;
            this.saveAsTemplateButton.Click += new System.EventHandler(this.saveAsTemplateButton_Click);
            // 
            // saveSplitPanel
            // 
            this.saveSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.saveSplitPanel.Location = new System.Drawing.Point(346, 6);
            this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.saveSplitPanel.Name = "saveSplitPanel";
            this.saveSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.saveSplitPanel.TabIndex = 3;
            // 
            // saveButton
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance6.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.save_24x24;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.saveButton.Appearance = appearance6;
            this.saveButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.ImageSize = new System.Drawing.Size(20, 20);
            this.saveButton.Location = new System.Drawing.Point(353, 5);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.Default);
            this.saveButton.Name = "saveButton";
            this.saveButton.ShowFocusRect = false;
            this.saveButton.ShowOutline = false;
            this.saveButton.Size = new System.Drawing.Size(55, 40);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Speichern";
            this.mainToolTip.SetToolTip(this.saveButton, "Shortcut: Strg + S");
            this.saveButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // undoSplitPanel
            // 
            this.undoSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.undoSplitPanel.Location = new System.Drawing.Point(413, 6);
            this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.undoSplitPanel.Name = "undoSplitPanel";
            this.undoSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.undoSplitPanel.TabIndex = 4;
            // 
            // undoButton
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance7.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.undo_24x24;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.undoButton.Appearance = appearance7;
            this.undoButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.undoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.undoButton.ImageSize = new System.Drawing.Size(20, 20);
            this.undoButton.Location = new System.Drawing.Point(420, 5);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.Default);
            this.undoButton.Name = "undoButton";
            this.undoButton.ShowFocusRect = false;
            this.undoButton.ShowOutline = false;
            this.undoButton.Size = new System.Drawing.Size(55, 40);
            this.undoButton.TabIndex = 10;
            this.undoButton.Text = "Rückgängig";
            this.mainToolTip.SetToolTip(this.undoButton, "Shortcut: Strg + R");
            this.undoButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // cancelSplitPanel
            // 
            this.cancelSplitPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.cancelSplitPanel.Location = new System.Drawing.Point(480, 6);
            this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.Default);
            this.cancelSplitPanel.Name = "cancelSplitPanel";
            this.cancelSplitPanel.Size = new System.Drawing.Size(2, 38);
            this.cancelSplitPanel.TabIndex = 5;
            // 
            // cancelButton
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ForeColorDisabled = System.Drawing.Color.DimGray;
            appearance8.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.doorarrow241;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cancelButton.Appearance = appearance8;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.ImageSize = new System.Drawing.Size(20, 20);
            this.cancelButton.Location = new System.Drawing.Point(487, 5);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.Default);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.ShowFocusRect = false;
            this.cancelButton.ShowOutline = false;
            this.cancelButton.Size = new System.Drawing.Size(55, 40);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Abbruch";
            this.mainToolTip.SetToolTip(this.cancelButton, "Shortcut: ESC");
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.headerPanel.Controls.Add(this.toolBarPanel);
            this.headerPanel.Controls.Add(this.captionPanel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.Default);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1012, 50);
            this.headerPanel.TabIndex = 7;
            // 
            // toolBarPanel
            // 
            this.toolBarPanel.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.toolBarPanel.Controls.Add(this.buttonPanel);
            this.toolBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarPanel.Location = new System.Drawing.Point(465, 0);
            this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolBarPanel.Name = "toolBarPanel";
            this.toolBarPanel.Size = new System.Drawing.Size(547, 50);
            this.toolBarPanel.TabIndex = 23;
            this.toolBarPanel.Resize += new System.EventHandler(this.toolBarPanel_Resize);
            // 
            // captionPanel
            // 
            this.captionPanel.BackColor = System.Drawing.Color.Transparent;
            this.captionPanel.Controls.Add(this.headerPictureBox);
            this.captionPanel.Controls.Add(this.objectStateInfoLabel);
            this.captionPanel.Controls.Add(this.headerLabel);
            this.captionPanel.Controls.Add(this.subtitleLabel);
            this.captionPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.captionPanel.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.captionPanel, BrivoNor.UIFramework.LockType.Default);
            this.captionPanel.Name = "captionPanel";
            this.captionPanel.Size = new System.Drawing.Size(465, 50);
            this.captionPanel.TabIndex = 0;
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.cfgFormMappingEntityBindingSource, "FormImage", true));
            this.headerPictureBox.Location = new System.Drawing.Point(3, 3);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(43, 43);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.headerPictureBox.TabIndex = 17;
            this.headerPictureBox.TabStop = false;
            this.headerPictureBox.Visible = false;
            // 
            // objectStateInfoLabel
            // 
            this.objectStateInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.objectStateInfoLabel.BackColor = System.Drawing.Color.White;
            this.objectStateInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.objectStateInfoLabel.Location = new System.Drawing.Point(423, 3);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.objectStateInfoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.objectStateInfoLabel.Name = "objectStateInfoLabel";
            this.objectStateInfoLabel.Size = new System.Drawing.Size(37, 23);
            this.objectStateInfoLabel.TabIndex = 0;
            this.objectStateInfoLabel.Text = "status";
            this.objectStateInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.objectStateInfoLabel.Visible = false;
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFormMappingEntityBindingSource, "TitleTranslated", true));
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(3, 4);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(171, 24);
            this.headerLabel.TabIndex = 18;
            this.headerLabel.Text = "automatic header";
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFormMappingEntityBindingSource, "SubTitleTranslated", true));
            this.subtitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.Location = new System.Drawing.Point(4, 29);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new System.Drawing.Size(97, 16);
            this.subtitleLabel.TabIndex = 19;
            this.subtitleLabel.Text = "manual subtitle";
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.BackColor = System.Drawing.Color.White;
            this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(748, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(268, 15);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "geänderte Datensätze:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.statusLabel.Visible = false;
            // 
            // editPanel
            // 
            this.editPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.editPanel.Controls.Add(this.mainSplitContainer);
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editPanel.Location = new System.Drawing.Point(0, 50);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(1012, 578);
            this.editPanel.TabIndex = 8;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.mainSplitContainer, BrivoNor.UIFramework.LockType.Default);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.mainBelmeVioUltraGrid);
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            this.mainSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.mainSplitContainer.Panel1MinSize = 0;
            // 
            // mainSplitContainer.Panel2
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.mainSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.mainSplitContainer.Panel2MinSize = 0;
            this.mainSplitContainer.Size = new System.Drawing.Size(1012, 578);
            this.mainSplitContainer.SplitterDistance = 310;
            this.mainSplitContainer.SplitterWidth = 5;
            this.mainSplitContainer.TabIndex = 0;
            // 
            // mainBelmeVioUltraGrid
            // 
            this.mainBelmeVioUltraGrid.DataSource = null;
            appearance9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance9.BorderColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance9;
            this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mainBelmeVioUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainBelmeVioUltraGrid.GfGridFormat = null;
            this.mainBelmeVioUltraGrid.GridFormat = "Default";
            this.mainBelmeVioUltraGrid.HideColHeaders = false;
            this.mainBelmeVioUltraGrid.Location = new System.Drawing.Point(4, 4);
            this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.mainBelmeVioUltraGrid.Name = "mainBelmeVioUltraGrid";
            this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size(306, 570);
            this.mainBelmeVioUltraGrid.TabIndex = 1;
            this.mainBelmeVioUltraGrid.Text = "belmeVioUltraGridMain";
            this.mainBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.mainPanel.Controls.Add(this.editPanel);
            this.mainPanel.Controls.Add(this.headerPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(4, 8);
            this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.Default);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1012, 628);
            this.mainPanel.TabIndex = 0;
            // 
            // gridContextMenuStrip
            // 
            this.gridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveForMeToolStripMenuItem,
            this.saveForMyGroupToolStripMenuItem,
            this.saveForAllUsersToolStripMenuItem,
            this.toolStripMenuItem1,
            this.resetToGroupToolStripMenuItem,
            this.resetToDefaultToolStripMenuItem});
            this.lockProvider.SetLockType(this.gridContextMenuStrip, BrivoNor.UIFramework.LockType.Default);
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            this.gridContextMenuStrip.Size = new System.Drawing.Size(246, 120);
            // 
            // saveForMeToolStripMenuItem
            // 
            this.saveForMeToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.user_24x24;
            this.saveForMeToolStripMenuItem.Name = "saveForMeToolStripMenuItem";
            this.saveForMeToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.saveForMeToolStripMenuItem.Text = "Für mich &speichern";
            this.saveForMeToolStripMenuItem.Click += new System.EventHandler(this.saveForMeToolStripMenuItem_Click);
            // 
            // saveForMyGroupToolStripMenuItem
            // 
            this.saveForMyGroupToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.group_24x24;
            this.saveForMyGroupToolStripMenuItem.Name = "saveForMyGroupToolStripMenuItem";
            this.saveForMyGroupToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.saveForMyGroupToolStripMenuItem.Text = "Für meine &Gruppe speichern";
            this.saveForMyGroupToolStripMenuItem.Click += new System.EventHandler(this.saveForMyGroupToolStripMenuItem_Click);
            // 
            // saveForAllUsersToolStripMenuItem
            // 
            this.saveForAllUsersToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.save_24x24;
            this.saveForAllUsersToolStripMenuItem.Name = "saveForAllUsersToolStripMenuItem";
            this.saveForAllUsersToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.saveForAllUsersToolStripMenuItem.Text = "Für &alle speichern";
            this.saveForAllUsersToolStripMenuItem.Click += new System.EventHandler(this.saveForAllUsersToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(242, 6);
            // 
            // resetToGroupToolStripMenuItem
            // 
            this.resetToGroupToolStripMenuItem.Name = "resetToGroupToolStripMenuItem";
            this.resetToGroupToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.resetToGroupToolStripMenuItem.Text = "Auf Gruppenlayout &zurücksetzen";
            this.resetToGroupToolStripMenuItem.Click += new System.EventHandler(this.resetToGroupToolStripMenuItem_Click);
            // 
            // resetToDefaultToolStripMenuItem
            // 
            this.resetToDefaultToolStripMenuItem.Name = "resetToDefaultToolStripMenuItem";
            this.resetToDefaultToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.resetToDefaultToolStripMenuItem.Text = "Auf Standard&layout zurücksetzen";
            this.resetToDefaultToolStripMenuItem.Click += new System.EventHandler(this.resetToDefaultToolStripMenuItem_Click);
            // 
            // leftBorderPanel
            // 
            this.leftBorderPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftBorderPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBorderPanel.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.leftBorderPanel, BrivoNor.UIFramework.LockType.Default);
            this.leftBorderPanel.Name = "leftBorderPanel";
            this.leftBorderPanel.Size = new System.Drawing.Size(4, 636);
            this.leftBorderPanel.TabIndex = 1;
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.BackColor = System.Drawing.Color.Transparent;
            this.topBorderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topBorderPanel.Location = new System.Drawing.Point(4, 0);
            this.lockProvider.SetLockType(this.topBorderPanel, BrivoNor.UIFramework.LockType.Default);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(1020, 8);
            this.topBorderPanel.TabIndex = 2;
            // 
            // rightBorderPanel
            // 
            this.rightBorderPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightBorderPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightBorderPanel.Location = new System.Drawing.Point(1016, 8);
            this.lockProvider.SetLockType(this.rightBorderPanel, BrivoNor.UIFramework.LockType.Default);
            this.rightBorderPanel.Name = "rightBorderPanel";
            this.rightBorderPanel.Size = new System.Drawing.Size(8, 628);
            this.rightBorderPanel.TabIndex = 2;
            // 
            // bottomBorderPanel
            // 
            this.bottomBorderPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomBorderPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomBorderPanel.Location = new System.Drawing.Point(0, 636);
            this.lockProvider.SetLockType(this.bottomBorderPanel, BrivoNor.UIFramework.LockType.Default);
            this.bottomBorderPanel.Name = "bottomBorderPanel";
            this.bottomBorderPanel.Size = new System.Drawing.Size(1024, 4);
            this.bottomBorderPanel.TabIndex = 3;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // DionysSysBorderlessEditBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.ControlBox = false;
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.rightBorderPanel);
            this.Controls.Add(this.topBorderPanel);
            this.Controls.Add(this.leftBorderPanel);
            this.Controls.Add(this.bottomBorderPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DionysSysBorderlessEditBaseForm";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.toolBarPanel.ResumeLayout(false);
            this.captionPanel.ResumeLayout(false);
            this.captionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.gridContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager;
        public System.Windows.Forms.Panel headerPanel;
        protected internal System.Windows.Forms.PictureBox headerPictureBox;
        protected System.Windows.Forms.Label objectStateInfoLabel;
        protected System.Windows.Forms.Label statusLabel;
        protected BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid mainBelmeVioUltraGrid;
        private System.Windows.Forms.ToolTip mainToolTip;
        private System.Windows.Forms.ToolStripMenuItem saveForMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveForMyGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveForAllUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetToGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToDefaultToolStripMenuItem;
        private System.Windows.Forms.Panel leftBorderPanel;
        private System.Windows.Forms.Panel rightBorderPanel;
        private System.Windows.Forms.Panel topBorderPanel;
        private System.Windows.Forms.Panel bottomBorderPanel;
        private System.Windows.Forms.Timer timerOpacity;
        public System.Windows.Forms.Label subtitleLabel;
        public System.Windows.Forms.Label headerLabel;
        public System.Windows.Forms.Panel captionPanel;
        public System.Windows.Forms.Panel toolBarPanel;
        protected System.Windows.Forms.SplitContainer mainSplitContainer;
        protected System.Windows.Forms.Panel editPanel;
        protected System.Windows.Forms.Panel mainPanel;
        protected System.Windows.Forms.Panel buttonPanel;
        protected Infragistics.Win.Misc.UltraButton newButton;
        protected Infragistics.Win.Misc.UltraButton copyButton;
        protected Infragistics.Win.Misc.UltraButton undoButton;
        protected Infragistics.Win.Misc.UltraButton deleteButton;
        protected Infragistics.Win.Misc.UltraButton cancelButton;
        protected Infragistics.Win.Misc.UltraButton saveButton;
        protected System.Windows.Forms.Panel newSplitPanel;
        protected System.Windows.Forms.Panel deleteSplitPanel;
        protected System.Windows.Forms.Panel copySplitPanel;
        protected System.Windows.Forms.Panel saveSplitPanel;
        protected System.Windows.Forms.Panel undoSplitPanel;
        protected System.Windows.Forms.Panel securitySplitPanel;
        private System.Windows.Forms.ContextMenuStrip gridContextMenuStrip;
        protected Infragistics.Win.Misc.UltraButton securityButton;
        protected System.Windows.Forms.Panel saveAsTemplateSplitPanel;
        protected Infragistics.Win.Misc.UltraButton saveAsTemplateButton;
        protected System.Windows.Forms.Panel cancelSplitPanel;
    }
}
