namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    partial class CoreBelmeVioEditBaseForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoreBelmeVioEditBaseForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.statusLabel = new System.Windows.Forms.Label();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.belmeVioUltraGridMain = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.mainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cancelButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.errorProviderMain = new System.Windows.Forms.ErrorProvider(this.components);
            this.editPanel = new System.Windows.Forms.Panel();
            this.gridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveForMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveForMyGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveForAllUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.resetToGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hSplitter = new BrivoNor.BelmeVioCore.BaseUI.Controls.SplitterEx();
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.objectStateInfoLabel = new System.Windows.Forms.Label();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.cfgFormMappingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerLabel = new System.Windows.Forms.Label();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.toolbarFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.securityButton = new System.Windows.Forms.Button();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridContextMenuStrip.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.toolbarFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.BackColor = System.Drawing.Color.Red;
            this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(612, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(394, 15);
            this.statusLabel.TabIndex = 20;
            this.statusLabel.Text = "geänderte Datensätze:";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.statusLabel.Visible = false;
            // 
            // gridPanel
            // 
            this.gridPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Controls.Add(this.belmeVioUltraGridMain);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(363, 543);
            this.gridPanel.TabIndex = 8;
            // 
            // belmeVioUltraGridMain
            // 
            this.belmeVioUltraGridMain.DataSource = null;
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance11;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.belmeVioUltraGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belmeVioUltraGridMain.GfGridFormat = null;
            this.belmeVioUltraGridMain.GridFormat = "Default";
            this.belmeVioUltraGridMain.HideColHeaders = false;
            this.belmeVioUltraGridMain.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Name = "belmeVioUltraGridMain";
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 543);
            this.belmeVioUltraGridMain.TabIndex = 0;
            this.belmeVioUltraGridMain.Text = "belmeVioUltraGridMain";
            this.belmeVioUltraGridMain.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.doorarrow24;
            this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cancelButton.Location = new System.Drawing.Point(396, 3);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.Default);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 50);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.TabStop = false;
            this.cancelButton.Text = "Abbruch";
            this.cancelButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.cancelButton, "Shortcut: ESC");
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // newButton
            // 
            this.newButton.BackColor = System.Drawing.Color.Transparent;
            this.newButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.new_24x24;
            this.newButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.newButton.Location = new System.Drawing.Point(66, 3);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.Default);
            this.newButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(64, 50);
            this.newButton.TabIndex = 0;
            this.newButton.TabStop = false;
            this.newButton.Text = "Neu";
            this.newButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.newButton, "Shortcut: Strg + N");
            this.newButton.UseVisualStyleBackColor = false;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.BackColor = System.Drawing.Color.Transparent;
            this.copyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.copy_24x24;
            this.copyButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.copyButton.Location = new System.Drawing.Point(132, 3);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.Default);
            this.copyButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(64, 50);
            this.copyButton.TabIndex = 1;
            this.copyButton.TabStop = false;
            this.copyButton.Text = "Kopieren";
            this.copyButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.copyButton, "Shortcut: Strg + D");
            this.copyButton.UseVisualStyleBackColor = false;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // undoButton
            // 
            this.undoButton.BackColor = System.Drawing.Color.Transparent;
            this.undoButton.CausesValidation = false;
            this.undoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject("undoButton.Image")));
            this.undoButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.undoButton.Location = new System.Drawing.Point(198, 3);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.Default);
            this.undoButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(64, 50);
            this.undoButton.TabIndex = 3;
            this.undoButton.TabStop = false;
            this.undoButton.Text = "Rückgängig";
            this.undoButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.undoButton, "Shortcut: Strg + R");
            this.undoButton.UseVisualStyleBackColor = false;
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Transparent;
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.save_24x24;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.saveButton.Location = new System.Drawing.Point(264, 3);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.Default);
            this.saveButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(64, 50);
            this.saveButton.TabIndex = 4;
            this.saveButton.TabStop = false;
            this.saveButton.Text = "Speichern";
            this.saveButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.saveButton, "Shortcut: Strg + S");
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.delete_24x24;
            this.deleteButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.deleteButton.Location = new System.Drawing.Point(330, 3);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.Default);
            this.deleteButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(64, 50);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.TabStop = false;
            this.deleteButton.Text = "Löschen";
            this.deleteButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mainToolTip.SetToolTip(this.deleteButton, "Shortcut: Strg + - (minus)");
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // errorProviderMain
            // 
            this.errorProviderMain.ContainerControl = this;
            // 
            // editPanel
            // 
            this.editPanel.AutoScroll = true;
            this.editPanel.BackColor = System.Drawing.Color.Transparent;
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editPanel.Location = new System.Drawing.Point(374, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(634, 543);
            this.editPanel.TabIndex = 12;
            this.editPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.editPanel_Paint_1);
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
            this.gridContextMenuStrip.Size = new System.Drawing.Size(248, 120);
            // 
            // saveForMeToolStripMenuItem
            // 
            this.saveForMeToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.user_24x241;
            this.saveForMeToolStripMenuItem.Name = "saveForMeToolStripMenuItem";
            this.saveForMeToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.saveForMeToolStripMenuItem.Text = "Für mich &speichern";
            this.saveForMeToolStripMenuItem.Click += new System.EventHandler(this.saveForMeToolStripMenuItem_Click);
            // 
            // saveForMyGroupToolStripMenuItem
            // 
            this.saveForMyGroupToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.Users_1_24x24_32;
            this.saveForMyGroupToolStripMenuItem.Name = "saveForMyGroupToolStripMenuItem";
            this.saveForMyGroupToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.saveForMyGroupToolStripMenuItem.Text = "Für meine &Gruppe speichern";
            this.saveForMyGroupToolStripMenuItem.Click += new System.EventHandler(this.saveForMyGroupToolStripMenuItem_Click);
            // 
            // saveForAllUsersToolStripMenuItem
            // 
            this.saveForAllUsersToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.save_24x24;
            this.saveForAllUsersToolStripMenuItem.Name = "saveForAllUsersToolStripMenuItem";
            this.saveForAllUsersToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.saveForAllUsersToolStripMenuItem.Text = "Für &alle speichern";
            this.saveForAllUsersToolStripMenuItem.Click += new System.EventHandler(this.saveForAllUsersToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 6);
            // 
            // resetToGroupToolStripMenuItem
            // 
            this.resetToGroupToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.undo_24x24;
            this.resetToGroupToolStripMenuItem.Name = "resetToGroupToolStripMenuItem";
            this.resetToGroupToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.resetToGroupToolStripMenuItem.Text = "Auf Gruppenlayout &zurücksetzen";
            this.resetToGroupToolStripMenuItem.Click += new System.EventHandler(this.resetToGroupToolStripMenuItem_Click);
            // 
            // resetToDefaultToolStripMenuItem
            // 
            this.resetToDefaultToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.undo_24x24;
            this.resetToDefaultToolStripMenuItem.Name = "resetToDefaultToolStripMenuItem";
            this.resetToDefaultToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.resetToDefaultToolStripMenuItem.Text = "Auf Standard&layout zurücksetzen";
            this.resetToDefaultToolStripMenuItem.Click += new System.EventHandler(this.resetToDefaultToolStripMenuItem_Click);
            // 
            // hSplitter
            // 
            this.hSplitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Etched;
            this.hSplitter.ControlToCollapse = this.gridPanel;
            this.hSplitter.Location = new System.Drawing.Point(363, 67);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.hSplitter.MinExtra = 0;
            this.hSplitter.MinSize = 0;
            this.hSplitter.Name = "hSplitter";
            this.hSplitter.Size = new System.Drawing.Size(11, 543);
            this.hSplitter.TabIndex = 9;
            this.hSplitter.TabStop = false;
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackColor = System.Drawing.Color.Transparent;
            this.toolbarPanel.BackgroundImage = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.bg_shadow;
            this.toolbarPanel.Controls.Add(this.objectStateInfoLabel);
            this.toolbarPanel.Controls.Add(this.subtitleLabel);
            this.toolbarPanel.Controls.Add(this.headerLabel);
            this.toolbarPanel.Controls.Add(this.headerPictureBox);
            this.toolbarPanel.Controls.Add(this.toolbarFlowLayoutPanel);
            this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new System.Drawing.Size(1008, 67);
            this.toolbarPanel.TabIndex = 6;
            this.toolbarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolbarPanel_Paint);
            // 
            // objectStateInfoLabel
            // 
            this.objectStateInfoLabel.BackColor = System.Drawing.Color.White;
            this.objectStateInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.objectStateInfoLabel.Location = new System.Drawing.Point(346, 0);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.objectStateInfoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.objectStateInfoLabel.Name = "objectStateInfoLabel";
            this.objectStateInfoLabel.Size = new System.Drawing.Size(74, 27);
            this.objectStateInfoLabel.TabIndex = 19;
            this.objectStateInfoLabel.Text = "status";
            this.objectStateInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.objectStateInfoLabel.Visible = false;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFormMappingBindingSource, "SubTitle", true));
            this.subtitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.Location = new System.Drawing.Point(58, 28);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new System.Drawing.Size(116, 20);
            this.subtitleLabel.TabIndex = 16;
            this.subtitleLabel.Text = "manual subtitle";
            // 
            // cfgFormMappingBindingSource
            // 
            this.cfgFormMappingBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity);
            this.cfgFormMappingBindingSource.CurrentChanged += new System.EventHandler(this.cfgFormMappingBindingSource_CurrentChanged);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFormMappingBindingSource, "Title", true));
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(57, 2);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(194, 25);
            this.headerLabel.TabIndex = 13;
            this.headerLabel.Text = "automatic header";
            // 
            // headerPictureBox
            // 
            this.headerPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.cfgFormMappingBindingSource, "FormImage", true));
            this.headerPictureBox.Location = new System.Drawing.Point(3, 2);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            this.headerPictureBox.Name = "headerPictureBox";
            this.headerPictureBox.Size = new System.Drawing.Size(48, 48);
            this.headerPictureBox.TabIndex = 7;
            this.headerPictureBox.TabStop = false;
            // 
            // toolbarFlowLayoutPanel
            // 
            this.toolbarFlowLayoutPanel.AutoSize = true;
            this.toolbarFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolbarFlowLayoutPanel.Controls.Add(this.securityButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.newButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.copyButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.undoButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.saveButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.deleteButton);
            this.toolbarFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.toolbarFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolbarFlowLayoutPanel.Location = new System.Drawing.Point(546, 0);
            this.lockProvider.SetLockType(this.toolbarFlowLayoutPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarFlowLayoutPanel.Name = "toolbarFlowLayoutPanel";
            this.toolbarFlowLayoutPanel.Size = new System.Drawing.Size(462, 67);
            this.toolbarFlowLayoutPanel.TabIndex = 6;
            this.toolbarFlowLayoutPanel.WrapContents = false;
            this.toolbarFlowLayoutPanel.Resize += new System.EventHandler(this.toolbarFlowLayoutPanel_Resize);
            // 
            // securityButton
            // 
            this.securityButton.BackColor = System.Drawing.Color.Transparent;
            this.securityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityButton.Image = global::BrivoNor.BelmeVioCore.BaseUI.Properties.Resources.PC_Security_2_2424;
            this.securityButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.securityButton.Location = new System.Drawing.Point(0, 3);
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.Default);
            this.securityButton.Margin = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.securityButton.Name = "securityButton";
            this.securityButton.Size = new System.Drawing.Size(64, 50);
            this.securityButton.TabIndex = 5;
            this.securityButton.TabStop = false;
            this.securityButton.Text = "Sicherheit";
            this.securityButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.securityButton.UseVisualStyleBackColor = false;
            this.securityButton.Click += new System.EventHandler(this.securityButton_Click);
            // 
            // CoreBelmeVioEditBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1008, 610);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.hSplitter);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.toolbarPanel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFormMappingBindingSource, "Title", true));
            this.KeyPreview = true;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CoreBelmeVioEditBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CoreBelmeVioEditBaseForm";
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridContextMenuStrip.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.toolbarFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ErrorProvider errorProviderMain;
        protected System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.ToolTip mainToolTip;
        protected BrivoNor.BelmeVioCore.BaseUI.Controls.SplitterEx hSplitter;
        protected System.Windows.Forms.Button cancelButton;
        protected System.Windows.Forms.Button newButton;
        protected System.Windows.Forms.Button copyButton;
        protected System.Windows.Forms.Button deleteButton;
        protected System.Windows.Forms.Button undoButton;
        protected System.Windows.Forms.Panel toolbarPanel;
        protected System.Windows.Forms.Button saveButton;
        public System.Windows.Forms.FlowLayoutPanel toolbarFlowLayoutPanel;
        public System.Windows.Forms.Label subtitleLabel;
        public System.Windows.Forms.Label headerLabel;
        protected System.Windows.Forms.BindingSource cfgFormMappingBindingSource;
        protected System.Windows.Forms.Panel editPanel;
        protected System.Windows.Forms.Label objectStateInfoLabel;
        protected System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ContextMenuStrip gridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem saveForMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveForMyGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveForAllUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetToGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToDefaultToolStripMenuItem;
        protected internal System.Windows.Forms.PictureBox headerPictureBox;
        protected System.Windows.Forms.Button securityButton;
        protected Controls.BelmeVioUltraGrid belmeVioUltraGridMain;
    }
}
