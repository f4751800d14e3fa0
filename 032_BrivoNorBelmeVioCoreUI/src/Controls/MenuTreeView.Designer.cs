namespace BrivoNor.BelmeVioCore.UI.Controls
{
    partial class MenuTreeView
    {
        private System.Windows.Forms.ContextMenuStrip menuContextMenuStrip;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem changePictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem newFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newActionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePictureToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem renameElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem securityToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Returns the ContextMenuStrip which is used in this MenutreeView.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip MainContextMenuStrip
        {
            get
            {
                return this.menuContextMenuStrip;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuTreeView));
            this.menuContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.newFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.changePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.securityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.searchPictureBox = new System.Windows.Forms.PictureBox();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.helpMenuStrip = new System.Windows.Forms.MenuStrip();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setLayoutToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToSysTrayToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.minimizeToSysTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).BeginInit();
            this.menuContextMenuStrip.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchPictureBox)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.helpMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTree
            // 
            this.ultraTree.Location = new System.Drawing.Point(0, 24);
            this.ultraTree.Size = new System.Drawing.Size(455, 422);
            // 
            // mainContextMenuStrip
            // 
            this.menuContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newActionToolStripMenuItem,
            this.toolStripSeparator4,
            this.newFolderToolStripMenuItem,
            this.deleteElementToolStripMenuItem,
            this.renameElementToolStripMenuItem,
            this.toolStripSeparator1,
            this.changePictureToolStripMenuItem,
            this.deletePictureToolStripMenuItem,
            this.savePictureToolStripMenuItem,
            this.toolStripTextBox1,
            this.toolStripSeparator2,
            this.securityToolStripMenuItem,
            this.toolStripSeparator3,
            this.menuToolStripMenuItem});
            this.menuContextMenuStrip.Name = "mainContextMenuStrip";
            this.menuContextMenuStrip.Size = new System.Drawing.Size(194, 251);
            // 
            // newActionToolStripMenuItem
            // 
            this.newActionToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.New_Doc_24x24_32;
            this.newActionToolStripMenuItem.Name = "newActionToolStripMenuItem";
            this.newActionToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.newActionToolStripMenuItem.Text = "Neues Aktionselement";
            this.newActionToolStripMenuItem.Click += new System.EventHandler(this.neuesAktionselementToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(190, 6);
            // 
            // newFolderToolStripMenuItem
            // 
            this.newFolderToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Folder_Yellow_24x24_32;
            this.newFolderToolStripMenuItem.Name = "newFolderToolStripMenuItem";
            this.newFolderToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.newFolderToolStripMenuItem.Text = "&Neuer Ordner";
            this.newFolderToolStripMenuItem.Click += new System.EventHandler(this.neuerOrdnerToolStripMenuItem_Click);
            // 
            // deleteElementToolStripMenuItem
            // 
            this.deleteElementToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Delete_24x24_32;
            this.deleteElementToolStripMenuItem.Name = "deleteElementToolStripMenuItem";
            this.deleteElementToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deleteElementToolStripMenuItem.Text = "Element löschen";
            this.deleteElementToolStripMenuItem.Click += new System.EventHandler(this.deleteElementToolStripMenuItem_Click);
            // 
            // renameElementToolStripMenuItem
            // 
            this.renameElementToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Write_24x24_32;
            this.renameElementToolStripMenuItem.Name = "renameElementToolStripMenuItem";
            this.renameElementToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.renameElementToolStripMenuItem.Text = "Umbenennen";
            this.renameElementToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
            // 
            // changePictureToolStripMenuItem
            // 
            this.changePictureToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Pics_1_24x24_32;
            this.changePictureToolStripMenuItem.Name = "changePictureToolStripMenuItem";
            this.changePictureToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.changePictureToolStripMenuItem.Text = "Bild &ändern";
            this.changePictureToolStripMenuItem.Click += new System.EventHandler(this.changePictureToolStripMenuItem_Click);
            // 
            // deletePictureToolStripMenuItem
            // 
            this.deletePictureToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Delete_24x24_32;
            this.deletePictureToolStripMenuItem.Name = "deletePictureToolStripMenuItem";
            this.deletePictureToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deletePictureToolStripMenuItem.Text = "&Bild löschen";
            this.deletePictureToolStripMenuItem.Click += new System.EventHandler(this.deletePictureToolStripMenuItem_Click);
            // 
            // savePictureToolStripMenuItem
            // 
            this.savePictureToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Save_24x24_32;
            this.savePictureToolStripMenuItem.Name = "savePictureToolStripMenuItem";
            this.savePictureToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.savePictureToolStripMenuItem.Text = "Bild &speichern";
            this.savePictureToolStripMenuItem.Click += new System.EventHandler(this.savePictureToolStripMenuItem_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.Visible = false;
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(190, 6);
            // 
            // securityToolStripMenuItem
            // 
            this.securityToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.preferences_desktop_user_password;
            this.securityToolStripMenuItem.Name = "securityToolStripMenuItem";
            this.securityToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.securityToolStripMenuItem.Text = "Berechtigung";
            this.securityToolStripMenuItem.Click += new System.EventHandler(this.securityToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(190, 6);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.menuToolStripMenuItem.Text = "Menü";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Forward_2_24x24_32;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importToolStripMenuItem.Image")));
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.searchTextBox.Location = new System.Drawing.Point(2, 2);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(451, 20);
            this.searchTextBox.TabIndex = 2;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            this.searchTextBox.Resize += new System.EventHandler(this.searchTextBox_Resize);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.searchPictureBox);
            this.headerPanel.Controls.Add(this.searchTextBox);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(455, 24);
            this.headerPanel.TabIndex = 4;
            // 
            // searchPictureBox
            // 
            this.searchPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPictureBox.BackColor = System.Drawing.Color.White;
            this.searchPictureBox.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Search_24x24_32;
            this.searchPictureBox.Location = new System.Drawing.Point(432, 3);
            this.searchPictureBox.Name = "searchPictureBox";
            this.searchPictureBox.Size = new System.Drawing.Size(18, 18);
            this.searchPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.searchPictureBox.TabIndex = 3;
            this.searchPictureBox.TabStop = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.helpMenuStrip);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 446);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(455, 24);
            this.bottomPanel.TabIndex = 5;
            // 
            // helpMenuStrip
            // 
            this.helpMenuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpMenuStrip.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.layoutToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.speechToolStripMenuItem});
            this.helpMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.helpMenuStrip.Name = "helpMenuStrip";
            this.helpMenuStrip.Size = new System.Drawing.Size(455, 24);
            this.helpMenuStrip.TabIndex = 0;
            this.helpMenuStrip.Text = "menuTreeMenuStrip";
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setLayoutToDefaultToolStripMenuItem,
            this.saveLayoutToolStripMenuItem,
            this.minimizeToSysTrayToolStripSeparator,
            this.minimizeToSysTrayToolStripMenuItem});
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.layoutToolStripMenuItem.Text = "Layout";
            // 
            // setLayoutToDefaultToolStripMenuItem
            // 
            this.setLayoutToDefaultToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setLayoutToDefaultToolStripMenuItem.Image")));
            this.setLayoutToDefaultToolStripMenuItem.Name = "setLayoutToDefaultToolStripMenuItem";
            this.setLayoutToDefaultToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.setLayoutToDefaultToolStripMenuItem.Text = "Standard";
            this.setLayoutToDefaultToolStripMenuItem.Click += new System.EventHandler(this.setLayoutToDefaultToolStripMenuItem_Click);
            // 
            // saveLayoutToolStripMenuItem
            // 
            this.saveLayoutToolStripMenuItem.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Save_16x16_32;
            this.saveLayoutToolStripMenuItem.Name = "saveLayoutToolStripMenuItem";
            this.saveLayoutToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.saveLayoutToolStripMenuItem.Text = "Speichern";
            this.saveLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
            // 
            // minimizeToSysTrayToolStripSeparator
            // 
            this.minimizeToSysTrayToolStripSeparator.Name = "minimizeToSysTrayToolStripSeparator";
            this.minimizeToSysTrayToolStripSeparator.Size = new System.Drawing.Size(208, 6);
            // 
            // minimizeToSysTrayToolStripMenuItem
            // 
            this.minimizeToSysTrayToolStripMenuItem.CheckOnClick = true;
            this.minimizeToSysTrayToolStripMenuItem.Name = "minimizeToSysTrayToolStripMenuItem";
            this.minimizeToSysTrayToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.minimizeToSysTrayToolStripMenuItem.Text = "Minimieren im System Tray ";
            this.minimizeToSysTrayToolStripMenuItem.Click += new System.EventHandler(this.minimizeToSysTrayToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.helpToolStripMenuItem.Text = "?";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // speechToolStripMenuItem
            // 
            this.speechToolStripMenuItem.Name = "speechToolStripMenuItem";
            this.speechToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.speechToolStripMenuItem.Text = "|Language";
            // 
            // MenuTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "MenuTreeView";
            this.Size = new System.Drawing.Size(455, 470);
            this.Controls.SetChildIndex(this.headerPanel, 0);
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.ultraTree, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree)).EndInit();
            this.menuContextMenuStrip.ResumeLayout(false);
            this.menuContextMenuStrip.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchPictureBox)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.helpMenuStrip.ResumeLayout(false);
            this.helpMenuStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox searchTextBox;
        public System.Windows.Forms.PictureBox searchPictureBox;
        private System.Windows.Forms.Panel headerPanel;
        public System.Windows.Forms.Panel bottomPanel;
        public System.Windows.Forms.MenuStrip helpMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setLayoutToDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator minimizeToSysTrayToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem minimizeToSysTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speechToolStripMenuItem;
        protected System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
