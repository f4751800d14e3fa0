/*
 * Provides a search form in which the criteria control, the saved-filter list and the result grid
 * all share one DFS binding source. Pressing search clears the grid and opens a modal wait dialog.
 * Once that dialog is shown, the query runs on a worker thread while the UI thread keeps pumping
 * messages, and any returned data set is then bound to the grid. The result can be passed to the
 * main window's search grid or exported to an XLS file whose name is built from the date, the
 * header text and the user name. A hidden button clears the object caches of five data-access
 * singletons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.InfragisticsUI;
using BrivoNor.UIFramework;
using System.Threading;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace BrivoNor.BelmeVioCore.UI.Forms.Dfs
{
    public class DfsForm : CoreBelmeVioEditBaseForm
    {

        #region Designer generated code

        /// <summary>
        /// Benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set only while ShowDialog runs in searchButton_Click and reset to null afterwards; the
		/// Shown handler closes the dialog through its sender, not through this field.
		/// </summary>
		private PleaseWaitForm _pleaseWaitForm;
        protected BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics dfsCriteriaInfragistics;
        protected System.Windows.Forms.Button searchButton;
        private QueryEntity _dfsQueryObj;
        protected BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid searchBelmeVioUltraGrid;
        protected BrivoNor.DynamicFilterSearch.UI.DFSSaved dfsSavedGFUltraGrid1;
        protected System.Windows.Forms.Button toSearchGridButton;
        protected System.Windows.Forms.Button excelExportButton;
        protected BrivoNor.DynamicFilterSearch.UI.DFSBindingSource mainDfsBindingSource;
        protected System.Windows.Forms.SaveFileDialog saveFileDialog;
        protected Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;
        protected System.Windows.Forms.Button clearIbofCacheButton;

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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DfsForm));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.mainDfsBindingSource = new BrivoNor.DynamicFilterSearch.UI.DFSBindingSource(this.components);
            this.dfsCriteriaInfragistics = new BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics();
            this.searchButton = new System.Windows.Forms.Button();
            this.toSearchGridButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.excelExportButton = new System.Windows.Forms.Button();
            this.dfsSavedGFUltraGrid1 = new BrivoNor.DynamicFilterSearch.UI.DFSSaved();
            this.searchBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid();
            this.clearIbofCacheButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).BeginInit();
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
            this.toolbarPanel.Controls.Add(this.clearIbofCacheButton);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Controls.SetChildIndex(this.headerPictureBox, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.clearIbofCacheButton, 0);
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
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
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
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // mainDfsBindingSource
            // 
            this.mainDfsBindingSource.Dfs = null;
            this.mainDfsBindingSource.FilterName = "";
            // 
            // dfsCriteriaInfragistics
            // 
            this.dfsCriteriaInfragistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dfsCriteriaInfragistics.ControlSpacingX = 0;
            this.dfsCriteriaInfragistics.ControlSpacingY = 0;
            this.dfsCriteriaInfragistics.DfsBindingSource = this.mainDfsBindingSource;
            this.dfsCriteriaInfragistics.Location = new System.Drawing.Point(12, 70);
            this.lockProvider.SetLockType(this.dfsCriteriaInfragistics, BrivoNor.UIFramework.LockType.Default);
            this.dfsCriteriaInfragistics.Name = "dfsCriteriaInfragistics";
            this.dfsCriteriaInfragistics.Size = new System.Drawing.Size(707, 178);
            this.dfsCriteriaInfragistics.TabIndex = 13;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.Image")));
            this.searchButton.Location = new System.Drawing.Point(725, 212);
            this.lockProvider.SetLockType(this.searchButton, BrivoNor.UIFramework.LockType.Default);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(135, 36);
            this.searchButton.TabIndex = 15;
            this.searchButton.Text = "&Suchen";
            this.searchButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // toSearchGridButton
            // 
            this.toSearchGridButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toSearchGridButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toSearchGridButton.Image = ((System.Drawing.Image)(resources.GetObject("toSearchGridButton.Image")));
            this.toSearchGridButton.Location = new System.Drawing.Point(863, 212);
            this.lockProvider.SetLockType(this.toSearchGridButton, BrivoNor.UIFramework.LockType.Default);
            this.toSearchGridButton.Name = "toSearchGridButton";
            this.toSearchGridButton.Size = new System.Drawing.Size(69, 36);
            this.toSearchGridButton.TabIndex = 15;
            this.toSearchGridButton.Text = "<<==";
            this.toSearchGridButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toSearchGridButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toSearchGridButton.UseVisualStyleBackColor = true;
            this.toSearchGridButton.Click += new System.EventHandler(this.toSearchGridButton_Click);
            // 
            // excelExportButton
            // 
            this.excelExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.excelExportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.excelExportButton.Image = ((System.Drawing.Image)(resources.GetObject("excelExportButton.Image")));
            this.excelExportButton.Location = new System.Drawing.Point(935, 212);
            this.lockProvider.SetLockType(this.excelExportButton, BrivoNor.UIFramework.LockType.Default);
            this.excelExportButton.Name = "excelExportButton";
            this.excelExportButton.Size = new System.Drawing.Size(69, 36);
            this.excelExportButton.TabIndex = 21;
            this.excelExportButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excelExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.excelExportButton.UseVisualStyleBackColor = true;
            this.excelExportButton.Click += new System.EventHandler(this.excelExportButton_Click);
            // 
            // dfsSavedGFUltraGrid1
            // 
            this.dfsSavedGFUltraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dfsSavedGFUltraGrid1.DfsBindingSource = this.mainDfsBindingSource;
            this.dfsSavedGFUltraGrid1.Location = new System.Drawing.Point(725, 70);
            this.lockProvider.SetLockType(this.dfsSavedGFUltraGrid1, BrivoNor.UIFramework.LockType.Default);
            this.dfsSavedGFUltraGrid1.Name = "dfsSavedGFUltraGrid1";
            this.dfsSavedGFUltraGrid1.OnlyPrivate = false;
            this.dfsSavedGFUltraGrid1.Size = new System.Drawing.Size(279, 136);
            this.dfsSavedGFUltraGrid1.TabIndex = 18;
            // 
            // searchBelmeVioUltraGrid
            // 
            this.searchBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBelmeVioUltraGrid.DataSource = null;
            this.searchBelmeVioUltraGrid.DfsBindingSource = this.mainDfsBindingSource;
            appearance10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.searchBelmeVioUltraGrid.DisplayLayout.Appearance = appearance10;
            this.searchBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.searchBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.searchBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.searchBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.searchBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.searchBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.searchBelmeVioUltraGrid.GfGridFormat = null;
            this.searchBelmeVioUltraGrid.GridFormat = "Default";
            this.searchBelmeVioUltraGrid.Location = new System.Drawing.Point(12, 254);
            this.lockProvider.SetLockType(this.searchBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.searchBelmeVioUltraGrid.Name = "searchBelmeVioUltraGrid";
            this.searchBelmeVioUltraGrid.SelectOnChange = false;
            this.searchBelmeVioUltraGrid.Size = new System.Drawing.Size(992, 355);
            this.searchBelmeVioUltraGrid.TabIndex = 17;
            this.searchBelmeVioUltraGrid.Text = "searchBelmeVioGFUltragrid1";
            // 
            // clearIbofCacheButton
            // 
            this.clearIbofCacheButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearIbofCacheButton.Location = new System.Drawing.Point(929, 25);
            this.lockProvider.SetLockType(this.clearIbofCacheButton, BrivoNor.UIFramework.LockType.Default);
            this.clearIbofCacheButton.Name = "clearIbofCacheButton";
            this.clearIbofCacheButton.Size = new System.Drawing.Size(75, 23);
            this.clearIbofCacheButton.TabIndex = 22;
            this.clearIbofCacheButton.Text = "Clear Cache";
            this.clearIbofCacheButton.UseVisualStyleBackColor = true;
            this.clearIbofCacheButton.Visible = false;
            this.clearIbofCacheButton.Click += new System.EventHandler(this.clearIbofCacheButton_Click);
            // 
            // DfsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.Controls.Add(this.excelExportButton);
            this.Controls.Add(this.dfsSavedGFUltraGrid1);
            this.Controls.Add(this.toSearchGridButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchBelmeVioUltraGrid);
            this.Controls.Add(this.dfsCriteriaInfragistics);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DfsForm";
            this.Text = "DfsForm";
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.dfsCriteriaInfragistics, 0);
            this.Controls.SetChildIndex(this.searchBelmeVioUltraGrid, 0);
            this.Controls.SetChildIndex(this.searchButton, 0);
            this.Controls.SetChildIndex(this.toSearchGridButton, 0);
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.dfsSavedGFUltraGrid1, 0);
            this.Controls.SetChildIndex(this.excelExportButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion

        public DfsForm()
            : base()
        {
            this.InitializeComponent();

            // The query object is created only when at least one database environment is
            // registered; otherwise DfsQueryObj stays null until it is assigned.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count != 0)
            {
                _dfsQueryObj = new QueryEntity();
            }
        }


        public QueryEntity DfsQueryObj
        {
            get { return _dfsQueryObj; }
            set
            {
                _dfsQueryObj = value;
                // Reads value.Name, so the assigned object must be non-null; this also points the
                // binding source at the named filter.
                mainDfsBindingSource.FilterName = value.Name;
            }
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
			// Clearing the grid first means a failed or empty query leaves no earlier result on
			// screen.
			searchBelmeVioUltraGrid.DataSource = null;
			_pleaseWaitForm = new PleaseWaitForm();
			_pleaseWaitForm.Shown += new EventHandler(_pleaseWaitForm_Shown);
			// Blocks until the Shown handler's work closes the dialog.
			_pleaseWaitForm.ShowDialog();
			_pleaseWaitForm = null;
        }

		private void _pleaseWaitForm_Shown(object sender, EventArgs e)
		{
			// This thread only marshals back onto the UI thread, so the load runs after Shown has
			// returned and the dialog has had a chance to paint.
			new Thread(() =>
				{
					Invoke(new MethodInvoker(() =>
					{
						Application.DoEvents();
						PleaseWaitForm pleaseWaitForm = sender as PleaseWaitForm;
						try
						{
							Cursor = Cursors.WaitCursor;
							loadData();
						}
						finally
						{
							// Runs in finally so the dialog closes even when loadData throws,
							// which ends ShowDialog in searchButton_Click.
							pleaseWaitForm.Close();
							Cursor = Cursors.Default;
						}
					}));
				}).Start();
		}

		/// <summary>
		/// Runs on the UI thread and moves GetResultSet onto a worker thread, so the window keeps
		/// processing messages while the query runs.
		/// </summary>
		private void loadData()
		{
			DataSet ds = null;

            var threadGetData = new Thread(() =>
				{
					try
					{
                        ds = mainDfsBindingSource.GetResultSet();
					}
					catch (Exception ex)
					{
                        // The UI thread is inside the DoEvents loop below at this point, so this
                        // Invoke is serviced there and the exception is reported on the UI thread;
                        // ds stays null.
                        Invoke(new MethodInvoker(()=>
                        {
							MainUIBootstrapper.Application_ThreadException(this,
							                                                new ThreadExceptionEventArgs(ex));
                        }));
					}
				});
			threadGetData.Start();
			// Polls until the worker stops; Sleep(0) gives up the rest of the time slice and
			// DoEvents keeps painting and input alive.
			while (threadGetData.ThreadState != System.Threading.ThreadState.Stopped)
			{
				Thread.Sleep(0);
				Application.DoEvents();
			}

			// A null result, either from an exception or from GetResultSet, leaves the grid empty
			// as cleared by searchButton_Click.
			if (ds != null)
				searchBelmeVioUltraGrid.DataSource = ds;
		}

        private void searchResultToFloatingWindowButton_Click(object sender, EventArgs e)
        {

        }


		public override Type MainType
        {
            get { return null; }
        }

        public void SetFormAttributesManual(Icon formIcon, Image formImage, string title, string headerTitle, string subTitle)
        {
            // Detaches the header from the form-mapping data so that the values set below are the
            // ones displayed.
            cfgFormMappingBindingSource.Clear();
            headerPictureBox.DataBindings.Clear();

            if (formImage != null)
            {
                headerPictureBox.Image = formImage;
                // Shifts both labels right to make room for the picture; without an image, their
                // positions and the picture's visibility are left as they are.
                headerLabel.Left = 57;
                subtitleLabel.Left = 58;
                headerPictureBox.Visible = true;
            }
            headerLabel.Text = headerTitle;
            subtitleLabel.Text = subTitle;
            this.Text = title;
            this.Icon = formIcon;
        }

        private void toSearchGridButton_Click(object sender, EventArgs e)
        {
            (FormManager.Instance.MdiParentForm as MainForm).SetBelmeVioSearchGrid(this.searchBelmeVioUltraGrid.DfsBindingSource, this.searchBelmeVioUltraGrid.DataSource as DataSet);
        }

        private void excelExportButton_Click(object sender, EventArgs e)
        {
            // For example, header "Offene Posten" and user "mm" give
            // "<yyMMdd>_OffenePosten_MM_V1.xls".
            saveFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_" + headerLabel.Text.Replace(" ", "") + "_" + UserRightsManager.Instance.CurrentCfgUser.UserName.ToUpper() + "_V1.xls";
            saveFileDialog.Filter = "XLS - Datei (*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // With an empty file name nothing is exported, but the open prompt below is still
            // shown.
            if (saveFileDialog.FileName != "")
            {
                ultraGridExcelExporter.Export(searchBelmeVioUltraGrid, saveFileDialog.FileName);
            }

            if (MessageBox.Show("Möchten Sie das exportierte File nun öffnen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            Process.Start(saveFileDialog.FileName);

        }

        private void clearIbofCacheButton_Click(object sender, EventArgs e)
        {
            QueryDAC.Instance.ClearObjectCache();
            FieldDAC.Instance.ClearObjectCache();
            SavedDAC.Instance.ClearObjectCache();
            SavedFieldDAC.Instance.ClearObjectCache();
            ValueListDAC.Instance.ClearObjectCache();
        }
    }
}
