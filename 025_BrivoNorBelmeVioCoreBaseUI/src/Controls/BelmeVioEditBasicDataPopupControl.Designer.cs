namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    partial class BelmeVioEditBasicDataPopupControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelmeVioEditBasicDataPopupControl));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.toolBarPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.belmeVioEditControl1 = new BelmeVioEditControl();
            this.belmeVioUltraGrid = new BelmeVioUltraGrid();
            this.ExpandAllUltraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolBarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBarPanel
            // 
            this.toolBarPanel.BackColor = System.Drawing.Color.Transparent;
            this.toolBarPanel.Controls.Add(this.headerLabel);
            this.toolBarPanel.Controls.Add(this.belmeVioEditControl1);
            this.toolBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarPanel.Location = new System.Drawing.Point(0, 0);
            this.toolBarPanel.Name = "toolBarPanel";
            this.toolBarPanel.Size = new System.Drawing.Size(550, 23);
            this.toolBarPanel.TabIndex = 1;
            // 
            // headerLabel
            // 
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(285, 23);
            this.headerLabel.TabIndex = 5;
            this.headerLabel.Text = "headerLabel";
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // belmeVioEditControl1
            // 
            this.belmeVioEditControl1.BackColor = System.Drawing.Color.Transparent;
            this.belmeVioEditControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.belmeVioEditControl1.Location = new System.Drawing.Point(285, 0);
            this.belmeVioEditControl1.LstBindingSource = null;
            this.belmeVioEditControl1.Name = "belmeVioEditControl1";
            this.belmeVioEditControl1.Size = new System.Drawing.Size(265, 23);
            this.belmeVioEditControl1.TabIndex = 1;
            this.belmeVioEditControl1.RefreshGrid += new System.EventHandler(this.belmeVioEditControl1_RefreshGrid);
            this.belmeVioEditControl1.BeforeCopyButtonClick += new System.ComponentModel.CancelEventHandler(this.belmeVioEditControl1_BeforeAction_ToSetCorrectPosition);
            this.belmeVioEditControl1.BeforeDeleteButtonClick += new System.ComponentModel.CancelEventHandler(this.belmeVioEditControl1_BeforeAction_ToSetCorrectPosition);
            this.belmeVioEditControl1.BeforeEditButtonClick += new System.ComponentModel.CancelEventHandler(this.belmeVioEditControl1_BeforeAction_ToSetCorrectPosition);
            // 
            // belmeVioUltraGrid
            // 
            this.belmeVioUltraGrid.DataSource = null;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
            this.belmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.belmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.belmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.belmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.belmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.belmeVioUltraGrid.DisplayLayout.MaxBandDepth = 5;
            this.belmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.belmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.belmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance10.TextHAlignAsString = "Left";
            this.belmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.belmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.belmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.belmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.belmeVioUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belmeVioUltraGrid.GfGridFormat = null;
            this.belmeVioUltraGrid.GridFormat = "Default";
            this.belmeVioUltraGrid.HideColHeaders = false;
            this.belmeVioUltraGrid.Location = new System.Drawing.Point(0, 23);
            this.belmeVioUltraGrid.Name = "belmeVioUltraGrid";
            this.belmeVioUltraGrid.Size = new System.Drawing.Size(550, 227);
            this.belmeVioUltraGrid.TabIndex = 2;
            this.belmeVioUltraGrid.Text = "belmeVioUltraGrid";
            this.belmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // ExpandAllUltraCheckEditor
            // 
            appearance13.FontData.UnderlineAsString = "False";
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ExpandAllUltraCheckEditor.Appearance = appearance13;
            this.ExpandAllUltraCheckEditor.BackColor = System.Drawing.Color.Transparent;
            this.ExpandAllUltraCheckEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.ExpandAllUltraCheckEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.ExpandAllUltraCheckEditor.Location = new System.Drawing.Point(2, 59);
            this.ExpandAllUltraCheckEditor.Name = "ExpandAllUltraCheckEditor";
            this.ExpandAllUltraCheckEditor.Size = new System.Drawing.Size(17, 17);
            this.ExpandAllUltraCheckEditor.Style = Infragistics.Win.EditCheckStyle.Button;
            this.ExpandAllUltraCheckEditor.TabIndex = 17;
            this.ExpandAllUltraCheckEditor.Text = "+";
            this.ExpandAllUltraCheckEditor.Visible = false;
            this.ExpandAllUltraCheckEditor.CheckedChanged += new System.EventHandler(this.expandAllUltraCheckEditor_CheckedChanged);
            // 
            // BelmeVioEditBasicDataPopupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ExpandAllUltraCheckEditor);
            this.Controls.Add(this.belmeVioUltraGrid);
            this.Controls.Add(this.toolBarPanel);
            this.Name = "BelmeVioEditBasicDataPopupControl";
            this.Size = new System.Drawing.Size(550, 250);
            this.toolBarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel toolBarPanel;
        private System.Windows.Forms.Label headerLabel;
        private BelmeVioEditControl belmeVioEditControl1;
        public BelmeVioUltraGrid belmeVioUltraGrid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ExpandAllUltraCheckEditor;
    }
}
