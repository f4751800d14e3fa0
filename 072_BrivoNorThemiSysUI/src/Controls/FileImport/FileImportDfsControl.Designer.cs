namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    partial class FileImportDfsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label queryIDLabel;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileImportDfsControl));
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
            this.dfsCriteriaInfragistics1 = new BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics();
            this.mainDfsBindingSource = new BrivoNor.DynamicFilterSearch.UI.DFSBindingSource(this.components);
            this.resultBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid();
            this.searchButton = new System.Windows.Forms.Button();
            this.distancePanel = new System.Windows.Forms.Panel();
            this.queryIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.queryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            queryIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.resultBelmeVioUltraGrid)).BeginInit();
            this.distancePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // queryIDLabel
            // 
            queryIDLabel.AutoSize = true;
            queryIDLabel.Location = new System.Drawing.Point(3, 5);
            queryIDLabel.Name = "queryIDLabel";
            queryIDLabel.Size = new System.Drawing.Size(61, 13);
            queryIDLabel.TabIndex = 19;
            queryIDLabel.Text = "Filtersuche:";
            // 
            // dfsCriteriaInfragistics1
            // 
            this.dfsCriteriaInfragistics1.ControlSpacingX = 0;
            this.dfsCriteriaInfragistics1.ControlSpacingY = 0;
            this.dfsCriteriaInfragistics1.DfsBindingSource = this.mainDfsBindingSource;
            this.dfsCriteriaInfragistics1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dfsCriteriaInfragistics1.Location = new System.Drawing.Point(0, 26);
            this.dfsCriteriaInfragistics1.Name = "dfsCriteriaInfragistics1";
            this.dfsCriteriaInfragistics1.Size = new System.Drawing.Size(481, 92);
            this.dfsCriteriaInfragistics1.TabIndex = 0;
            // 
            // mainDfsBindingSource
            // 
            this.mainDfsBindingSource.Dfs = null;
            this.mainDfsBindingSource.FilterName = "";
            // 
            // resultBelmeVioUltraGrid
            // 
            this.resultBelmeVioUltraGrid.DataSource = null;
            this.resultBelmeVioUltraGrid.DfsBindingSource = this.mainDfsBindingSource;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.resultBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
            this.resultBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.resultBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.resultBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("resultBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.resultBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("resultBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.resultBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.resultBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.resultBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.resultBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.resultBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.resultBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.resultBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.resultBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.resultBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.resultBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.resultBelmeVioUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultBelmeVioUltraGrid.GfGridFormat = null;
            this.resultBelmeVioUltraGrid.GridFormat = "Default";
            this.resultBelmeVioUltraGrid.Location = new System.Drawing.Point(0, 118);
            this.resultBelmeVioUltraGrid.Name = "resultBelmeVioUltraGrid";
            this.resultBelmeVioUltraGrid.SelectOnChange = false;
            this.resultBelmeVioUltraGrid.Size = new System.Drawing.Size(481, 132);
            this.resultBelmeVioUltraGrid.TabIndex = 18;
            this.resultBelmeVioUltraGrid.Text = "resultBelmeVioGFUltragrid";
            this.resultBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Location = new System.Drawing.Point(327, 1);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(152, 23);
            this.searchButton.TabIndex = 19;
            this.searchButton.Text = "Suchen";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // distancePanel
            // 
            this.distancePanel.Controls.Add(queryIDLabel);
            this.distancePanel.Controls.Add(this.queryIDIBOFCombo);
            this.distancePanel.Controls.Add(this.searchButton);
            this.distancePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.distancePanel.Location = new System.Drawing.Point(0, 0);
            this.distancePanel.Name = "distancePanel";
            this.distancePanel.Size = new System.Drawing.Size(481, 26);
            this.distancePanel.TabIndex = 20;
            // 
            // queryIDIBOFCombo
            // 
            this.queryIDIBOFCombo.AllowAddNew = true;
            this.queryIDIBOFCombo.AllowGotoReferencedForm = true;
            this.queryIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.queryIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.queryIDIBOFCombo.DataSource = this.queryEntityBindingSource;
            this.queryIDIBOFCombo.DisplayMember = "Name";
            this.queryIDIBOFCombo.DynamicBindingSource = true;
            this.queryIDIBOFCombo.GridFormatName = "";
            this.queryIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.queryIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.queryIDIBOFCombo.Location = new System.Drawing.Point(70, 2);
            this.queryIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.queryIDIBOFCombo.Name = "queryIDIBOFCombo";
            this.queryIDIBOFCombo.NotInListAllowed = false;
            this.queryIDIBOFCombo.ReadOnly = false;
            this.queryIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.queryIDIBOFCombo.ReloadDataFromDatabase = true;
            this.queryIDIBOFCombo.SelectedObject = null;
            this.queryIDIBOFCombo.SelectionLength = 0;
            this.queryIDIBOFCombo.SelectionStart = 0;
            this.queryIDIBOFCombo.SingleMode = false;
            this.queryIDIBOFCombo.Size = new System.Drawing.Size(194, 20);
            this.queryIDIBOFCombo.TabIndex = 20;
            this.queryIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.queryIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            this.queryIDIBOFCombo.SelectedObjectChanged += new System.EventHandler(this.queryIDIBOFCombo_SelectedObjectChanged);
            // 
            // queryEntityBindingSource
            // 
            this.queryEntityBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Entities.QueryEntity);
            // 
            // FileImportDfsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resultBelmeVioUltraGrid);
            this.Controls.Add(this.dfsCriteriaInfragistics1);
            this.Controls.Add(this.distancePanel);
            this.Name = "FileImportDfsControl";
            this.Size = new System.Drawing.Size(481, 250);
            ((System.ComponentModel.ISupportInitialize)(this.resultBelmeVioUltraGrid)).EndInit();
            this.distancePanel.ResumeLayout(false);
            this.distancePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics dfsCriteriaInfragistics1;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Panel distancePanel;
        private BrivoNor.Win.IBOFListControls.IBOFCombo queryIDIBOFCombo;
        private System.Windows.Forms.BindingSource queryEntityBindingSource;
        public BrivoNor.DynamicFilterSearch.UI.DFSBindingSource mainDfsBindingSource;
        protected BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid resultBelmeVioUltraGrid;
    }
}
