/*
 * Runs a modal dialog where the user picks a training module from a grid filtered by many
 * controls, and manages favorites, templates, package membership and an export list from the same
 * screen. ShowDialog(CalendarResourceEntity) first runs initialize, which loads the category and
 * age-group lists and binds the grid. It then sets the button visibility and opens the form. When
 * the form is shown, setDefaultValues sets the default mode, date range and person. From then on,
 * most filter changes lead to updateDataSources, which builds one ComplexFinder query from the
 * whole filter state, runs it, drops some rows and replaces the list behind
 * trainingModuleCommonEntityBindingSource. The CurrentChanged handler of that binding source then
 * refreshes the buttons and the statistics panel. A caller reads ChosenTrainingModule after the
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Configuration;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.UI.Forms.ThemiSync;
using BrivoNor.Trainingstimer.UI.Properties;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Layout controls such as headerLabel, saveButton, cfgFormMappingEntityBindingSource and
    /// lockProvider, and the addToBindings call, are inherited from the borderless edit base form.
    /// This class only adds the training-module chooser on top of them.
    /// </summary>
    public class ChooseTrainingModule : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
    {
        /// <summary>
        /// Lists the persons offered by personIbofCombo. Its CurrentChanged event requeries the
        /// grid, but the person value is only applied to the query while the used-modules radio
        /// button is checked.
        /// </summary>
        private System.Windows.Forms.BindingSource personEntityBindingSource;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl newTrainingModuleBelmeVioUltraButtonControl;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl editTrainingModuleBelmeVioUltraButtonControl;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl addToFavoritesBelmeVioUltraButtonControl;
        private System.Windows.Forms.Panel contentMainPanel;
        private BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid trainingModulesBelmeVioUltraGrid;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel lineH1Panel;
        private System.Windows.Forms.RadioButton usedTrainingModulesRadioButton;
        private System.Windows.Forms.RadioButton favoritesRadioButton;
        private BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox exerciseTransparentTextBox;
        private BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox trainingmoduleTransparentTextBox;
        private System.Windows.Forms.Panel allExercisesFilterPanel;
        private System.Windows.Forms.Panel lineH2Panel;
        private System.Windows.Forms.CheckBox selfmadeCheckBox;
        private System.Windows.Forms.CheckBox diagnosticCheckBox;
        private System.Windows.Forms.Label exerciseLabel;
        private System.Windows.Forms.Label TrainingModuleLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label personLabel;
        private BrivoNor.Win.IBOFListControls.IBOFCombo personIbofCombo;
        private System.Windows.Forms.Panel lineV1Panel;
        private System.Windows.Forms.Button clearTrainigModuleButton;
        private System.Windows.Forms.Button clearExercisesButton;
        private System.Windows.Forms.Button clearFromDateButton;
        private System.Windows.Forms.Button clearPersonButton;
        private System.Windows.Forms.Button clearToDateButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl chooseButtonBelmeVioUltraButtonControl;
        private System.Windows.Forms.Panel spacingPanel;
        private System.Windows.Forms.Label StatisticsLabel;
        /// <summary>
        /// Central binding source of the form. The grid shows its list, its Current item is the
        /// user's selection, and updateDataSources replaces its DataSource with a new list on every
        /// query.
        /// </summary>
        private System.Windows.Forms.BindingSource trainingModuleCommonEntityBindingSource;
        private System.Windows.Forms.BindingSource trainingModulePackageEntityBindingSource;
        private System.Windows.Forms.Label numUnitsLabel;
        private System.Windows.Forms.Label numUnitsDesLabel;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo fromUltraDateTimeEditor;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo toUltraDateTimeEditor2;
        private System.Windows.Forms.Label AttachedToActivePersonCountLabel;
        private System.Windows.Forms.Label AttachedToDifferentPersonsCountLabel;
        private System.Windows.Forms.Label AttachedToPersonsCountLabel;
        private System.Windows.Forms.Label AttachedToActivePersonLabel;
        private System.Windows.Forms.Label AttachedToDifferentPersonsLabel;
        private System.Windows.Forms.Label AttachedToPersonsLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton templatesRadioButton;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl saveAsTemplateBelmeVioUltraButtonControl;
        private System.Windows.Forms.CheckBox ageGroupCheckBox;
        private System.Windows.Forms.CheckBox competitionCheckBox;
        private System.Windows.Forms.BindingSource ageGroupEntityBindingSource;
        private BrivoNor.Win.IBOFListControls.IBOFCombo ageGroupIbofCombo;
        private System.Windows.Forms.Panel verticalLinePanel;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl deleteBelmeVioUltraButtonControl;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl exportTemplatesBelmeVioUltraButtonControl;
        private System.Windows.Forms.Label LabelPackage;
        private System.Windows.Forms.Label packageLabel;
        private System.Windows.Forms.CheckBox packageCheckBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo packageIbofCombo;
        private System.Windows.Forms.Label categoryLabel;
        private BrivoNor.Win.IBOFListControls.IBOFCombo categoryIbofCombo;
        private System.Windows.Forms.BindingSource categoryEntityBindingSource;
        private System.Windows.Forms.CheckBox trainingTypeCheckBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo trainingTypeIbofCombo;
        private System.Windows.Forms.BindingSource trainingTypeEntityBindingSource;
        /// <summary>
        /// Both package menu items are created in extendUltraGridContextMenu rather than in
        /// InitializeComponent. headerContextMenuStripOpening switches their Enabled state each
        /// time the menu opens.
        /// </summary>
        private ToolStripMenuItem addToPackageToolStripMenuItem;
        private ToolStripMenuItem removeFromPackageToolStripMenuItem;

        /// <summary>
        /// The container disposed here owns the binding sources that InitializeComponent created
        /// with it, so those are released together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing 
                && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides sizes and positions, it attaches most of the event handlers:
        /// date ValueChanged, checkbox and text changes, and CurrentChanged of the filter binding
        /// sources. favoritesRadioButton is the exception, because setDefaultValues attaches its
        /// handler later.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (ChooseTrainingModule));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 =
                new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton13 =
                new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            addToFavoritesBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            editTrainingModuleBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            newTrainingModuleBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            contentMainPanel = new System.Windows.Forms.Panel();
            bottomPanel = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            trainingModuleCommonEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            chooseButtonBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            deleteBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            saveAsTemplateBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            exportTemplatesBelmeVioUltraButtonControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraButtonControl();
            trainingModulesBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            spacingPanel = new System.Windows.Forms.Panel();
            ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            splitContainer = new System.Windows.Forms.SplitContainer();
            trainingTypeIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            trainingTypeEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            trainingTypeCheckBox = new System.Windows.Forms.CheckBox();
            categoryIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            categoryEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            categoryLabel = new System.Windows.Forms.Label();
            packageIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            trainingModulePackageEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            packageCheckBox = new System.Windows.Forms.CheckBox();
            verticalLinePanel = new System.Windows.Forms.Panel();
            ageGroupIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            ageGroupEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            ageGroupCheckBox = new System.Windows.Forms.CheckBox();
            competitionCheckBox = new System.Windows.Forms.CheckBox();
            templatesRadioButton = new System.Windows.Forms.RadioButton();
            clearExercisesButton = new System.Windows.Forms.Button();
            clearTrainigModuleButton = new System.Windows.Forms.Button();
            exerciseLabel = new System.Windows.Forms.Label();
            TrainingModuleLabel = new System.Windows.Forms.Label();
            allExercisesFilterPanel = new System.Windows.Forms.Panel();
            toUltraDateTimeEditor2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            fromUltraDateTimeEditor = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            clearToDateButton = new System.Windows.Forms.Button();
            clearFromDateButton = new System.Windows.Forms.Button();
            clearPersonButton = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            personLabel = new System.Windows.Forms.Label();
            personIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            personEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            lineH2Panel = new System.Windows.Forms.Panel();
            selfmadeCheckBox = new System.Windows.Forms.CheckBox();
            diagnosticCheckBox = new System.Windows.Forms.CheckBox();
            lineH1Panel = new System.Windows.Forms.Panel();
            usedTrainingModulesRadioButton = new System.Windows.Forms.RadioButton();
            favoritesRadioButton = new System.Windows.Forms.RadioButton();
            packageLabel = new System.Windows.Forms.Label();
            LabelPackage = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            AttachedToActivePersonCountLabel = new System.Windows.Forms.Label();
            AttachedToDifferentPersonsCountLabel = new System.Windows.Forms.Label();
            AttachedToPersonsCountLabel = new System.Windows.Forms.Label();
            AttachedToActivePersonLabel = new System.Windows.Forms.Label();
            AttachedToDifferentPersonsLabel = new System.Windows.Forms.Label();
            AttachedToPersonsLabel = new System.Windows.Forms.Label();
            numUnitsLabel = new System.Windows.Forms.Label();
            numUnitsDesLabel = new System.Windows.Forms.Label();
            StatisticsLabel = new System.Windows.Forms.Label();
            lineV1Panel = new System.Windows.Forms.Panel();
            exerciseTransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            trainingmoduleTransparentTextBox = new BrivoNor.Trainingstimer.UI.Controls.TransparentTextBox();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.mainBelmeVioUltraGrid)).BeginInit();
            this.captionPanel.SuspendLayout();
            this.toolBarPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.editPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cfgFormMappingEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.mainErrorProvider)).BeginInit();
            this.contentMainPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (trainingModuleCommonEntityBindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trainingModulesBelmeVioUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trainingTypeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trainingModulePackageEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ageGroupEntityBindingSource)).BeginInit();
            this.allExercisesFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.toUltraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fromUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.personEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.Default);
            this.headerPanel.Size = new System.Drawing.Size(761, 50);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // objectStateInfoLabel
            // 
            this.objectStateInfoLabel.Location = new System.Drawing.Point(282, 3);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(324, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Size = new System.Drawing.Size(435, 17);
            // 
            // mainBelmeVioUltraGrid
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                                                                  ((int) (((byte) (255)))));
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (239)))),
                                                                    ((int) (((byte) (238)))));
            this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
            this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage =
                ((System.Drawing.Image) (resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive =
                ((System.Drawing.Image)
                 (resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand =
                Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size(304, 570);
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Location = new System.Drawing.Point(5, 28);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // captionPanel
            // 
            this.lockProvider.SetLockType(this.captionPanel, BrivoNor.UIFramework.LockType.Default);
            this.captionPanel.Size = new System.Drawing.Size(324, 50);
            // 
            // toolBarPanel
            // 
            this.toolBarPanel.Location = new System.Drawing.Point(324, 0);
            this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolBarPanel.Size = new System.Drawing.Size(437, 50);
            // 
            // mainSplitContainer
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.mainSplitContainer.SplitterDistance = 308;
            // 
            // editPanel
            // 
            this.editPanel.AutoScroll = true;
            this.editPanel.Controls.Add(this.contentMainPanel);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(761, 572);
            this.editPanel.Controls.SetChildIndex(this.contentMainPanel, 0);
            this.editPanel.Controls.SetChildIndex(this.mainSplitContainer, 0);
            // 
            // mainPanel
            // 
            this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.Default);
            this.mainPanel.Size = new System.Drawing.Size(761, 622);
            // 
            // buttonPanel
            // 
            this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.Default);
            this.buttonPanel.Size = new System.Drawing.Size(437, 50);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(226, 5);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(293, 5);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // undoButton
            // 
            this.undoButton.Location = new System.Drawing.Point(561, 5);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(360, 5);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(628, 5);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(494, 5);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.Default);
            this.saveButton.Visible = false;
            // 
            // newSplitPanel
            // 
            this.newSplitPanel.Location = new System.Drawing.Point(219, 6);
            this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // deleteSplitPanel
            // 
            this.deleteSplitPanel.Location = new System.Drawing.Point(353, 6);
            this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // copySplitPanel
            // 
            this.copySplitPanel.Location = new System.Drawing.Point(286, 6);
            this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveSplitPanel
            // 
            this.saveSplitPanel.Location = new System.Drawing.Point(487, 6);
            this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // undoSplitPanel
            // 
            this.undoSplitPanel.Location = new System.Drawing.Point(554, 6);
            this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // securitySplitPanel
            // 
            this.securitySplitPanel.Location = new System.Drawing.Point(152, 6);
            this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // securityButton
            // 
            this.securityButton.Location = new System.Drawing.Point(159, 5);
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveAsTemplateSplitPanel
            // 
            this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(420, 6);
            this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveAsTemplateButton
            // 
            this.saveAsTemplateButton.Location = new System.Drawing.Point(427, 5);
            this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // cancelSplitPanel
            // 
            this.cancelSplitPanel.Location = new System.Drawing.Point(621, 6);
            this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // addToFavoritesBelmeVioUltraButtonControl
            // 
            this.addToFavoritesBelmeVioUltraButtonControl.AutoSize = true;
            this.addToFavoritesBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.addToFavoritesBelmeVioUltraButtonControl.ButtonText = "zu Favoriten";
            this.addToFavoritesBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.addToFavoritesBelmeVioUltraButtonControl.Image = ((object)(Resources.favourites_16x16));
            this.addToFavoritesBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.addToFavoritesBelmeVioUltraButtonControl.Location = new System.Drawing.Point(410, 3);
            this.lockProvider.SetLockType(this.addToFavoritesBelmeVioUltraButtonControl, BrivoNor.UIFramework.LockType.Default);
            this.addToFavoritesBelmeVioUltraButtonControl.Name = "addToFavoritesBelmeVioUltraButtonControl";
            this.addToFavoritesBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.addToFavoritesBelmeVioUltraButtonControl.Size = new System.Drawing.Size(97, 30);
            this.addToFavoritesBelmeVioUltraButtonControl.TabIndex = 4;
            this.addToFavoritesBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.addToFavoritesBelmeVioUltraButtonControl_OnButtonClick);
            // 
            // editTrainingModuleBelmeVioUltraButtonControl
            // 
            this.editTrainingModuleBelmeVioUltraButtonControl.AutoSize = true;
            this.editTrainingModuleBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.editTrainingModuleBelmeVioUltraButtonControl.ButtonText = "Ändern";
            this.editTrainingModuleBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.editTrainingModuleBelmeVioUltraButtonControl.Image = ((object)(Resources.change_16x16));
            this.editTrainingModuleBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.editTrainingModuleBelmeVioUltraButtonControl.Location = new System.Drawing.Point(204, 3);
            this.lockProvider.SetLockType(this.editTrainingModuleBelmeVioUltraButtonControl,
                                          BrivoNor.UIFramework.LockType.Default);
            this.editTrainingModuleBelmeVioUltraButtonControl.Name = "editTrainingModuleBelmeVioUltraButtonControl";
            this.editTrainingModuleBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.editTrainingModuleBelmeVioUltraButtonControl.Size = new System.Drawing.Size(97, 30);
            this.editTrainingModuleBelmeVioUltraButtonControl.TabIndex = 2;
            this.editTrainingModuleBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.editTrainingModuleBelmeVioUltraButtonControl_OnButtonClick);
            // 
            // newTrainingModuleBelmeVioUltraButtonControl
            // 
            this.newTrainingModuleBelmeVioUltraButtonControl.AutoSize = true;
            this.newTrainingModuleBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.newTrainingModuleBelmeVioUltraButtonControl.ButtonText = "Neu";
            this.newTrainingModuleBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.newTrainingModuleBelmeVioUltraButtonControl.Image = ((object)(Resources.new_16x16));
            this.newTrainingModuleBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.newTrainingModuleBelmeVioUltraButtonControl.Location = new System.Drawing.Point(101, 3);
            this.lockProvider.SetLockType(this.newTrainingModuleBelmeVioUltraButtonControl,
                                          BrivoNor.UIFramework.LockType.Default);
            this.newTrainingModuleBelmeVioUltraButtonControl.Name = "newTrainingModuleBelmeVioUltraButtonControl";
            this.newTrainingModuleBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.newTrainingModuleBelmeVioUltraButtonControl.Size = new System.Drawing.Size(97, 30);
            this.newTrainingModuleBelmeVioUltraButtonControl.TabIndex = 1;
            this.newTrainingModuleBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.newTrainingModuleBelmeVioUltraButtonControl_OnButtonClick);
            // 
            // contentMainPanel
            // 
            this.contentMainPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                                            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.contentMainPanel.Controls.Add(this.bottomPanel);
            this.contentMainPanel.Controls.Add(this.flowLayoutPanel1);
            this.contentMainPanel.Controls.Add(this.trainingModulesBelmeVioUltraGrid);
            this.contentMainPanel.Controls.Add(this.spacingPanel);
            this.contentMainPanel.Controls.Add(this.ultraExpandableGroupBox1);
            this.contentMainPanel.Location = new System.Drawing.Point(7, 7);
            this.lockProvider.SetLockType(this.contentMainPanel, BrivoNor.UIFramework.LockType.Default);
            this.contentMainPanel.Name = "contentMainPanel";
            this.contentMainPanel.Size = new System.Drawing.Size(754, 562);
            this.contentMainPanel.TabIndex = 24;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.label4);
            this.bottomPanel.Controls.Add(this.descriptionTextBox);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 495);
            this.lockProvider.SetLockType(this.bottomPanel, BrivoNor.UIFramework.LockType.Default);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(754, 67);
            this.bottomPanel.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(1, 2);
            this.lockProvider.SetLockType(this.label4, BrivoNor.UIFramework.LockType.Default);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Beschreibung";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.BackColor = System.Drawing.Color.White;
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text",
                                                                                      this.
                                                                                          trainingModuleCommonEntityBindingSource,
                                                                                      "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(1, 15);
            this.lockProvider.SetLockType(this.descriptionTextBox, BrivoNor.UIFramework.LockType.Default);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new System.Drawing.Size(761, 49);
            this.descriptionTextBox.TabIndex = 31;
            // 
            // trainingModuleCommonEntityBindingSource
            // 
            this.trainingModuleCommonEntityBindingSource.DataSource = typeof (TrainingModuleCommonEntity);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (212)))), ((int) (((byte) (208)))),
                                                                            ((int) (((byte) (200)))));
            this.flowLayoutPanel1.Controls.Add(this.chooseButtonBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.newTrainingModuleBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.editTrainingModuleBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.deleteBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.addToFavoritesBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.saveAsTemplateBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Controls.Add(this.exportTemplatesBelmeVioUltraButtonControl);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 184);
            this.lockProvider.SetLockType(this.flowLayoutPanel1, BrivoNor.UIFramework.LockType.Default);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(754, 35);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // chooseButtonBelmeVioUltraButtonControl
            // 
            this.chooseButtonBelmeVioUltraButtonControl.AutoSize = true;
            this.chooseButtonBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.chooseButtonBelmeVioUltraButtonControl.ButtonText = "Auswählen";
            this.chooseButtonBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.chooseButtonBelmeVioUltraButtonControl.Image = ((object)(Resources.link_16x16));
            this.chooseButtonBelmeVioUltraButtonControl.LeftPanelVisible = false;
            this.chooseButtonBelmeVioUltraButtonControl.Location = new System.Drawing.Point(3, 3);
            this.lockProvider.SetLockType(this.chooseButtonBelmeVioUltraButtonControl,
                                          BrivoNor.UIFramework.LockType.Default);
            this.chooseButtonBelmeVioUltraButtonControl.Name = "chooseButtonBelmeVioUltraButtonControl";
            this.chooseButtonBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.chooseButtonBelmeVioUltraButtonControl.Size = new System.Drawing.Size(92, 30);
            this.chooseButtonBelmeVioUltraButtonControl.TabIndex = 0;
            this.chooseButtonBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.chooseButtonBelmeVioUltraButtonControl_Click);
            // 
            // deleteBelmeVioUltraButtonControl
            // 
            this.deleteBelmeVioUltraButtonControl.AutoSize = true;
            this.deleteBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.deleteBelmeVioUltraButtonControl.ButtonText = "Löschen";
            this.deleteBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.deleteBelmeVioUltraButtonControl.Image = ((object)(Resources.delete_16x16));
            this.deleteBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.deleteBelmeVioUltraButtonControl.Location = new System.Drawing.Point(307, 3);
            this.lockProvider.SetLockType(this.deleteBelmeVioUltraButtonControl, BrivoNor.UIFramework.LockType.Default);
            this.deleteBelmeVioUltraButtonControl.Name = "deleteBelmeVioUltraButtonControl";
            this.deleteBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.deleteBelmeVioUltraButtonControl.Size = new System.Drawing.Size(97, 30);
            this.deleteBelmeVioUltraButtonControl.TabIndex = 3;
            this.deleteBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.deleteBelmeVioUltraButtonControl_OnButtonClick);
            // 
            // saveAsTemplateBelmeVioUltraButtonControl
            // 
            this.saveAsTemplateBelmeVioUltraButtonControl.AutoSize = true;
            this.saveAsTemplateBelmeVioUltraButtonControl.ButtonHeight = 25;
            this.saveAsTemplateBelmeVioUltraButtonControl.ButtonText = "Als Vorlage speichern";
            this.saveAsTemplateBelmeVioUltraButtonControl.ButtonWidth = 140;
            this.saveAsTemplateBelmeVioUltraButtonControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.saveAsTemplateBelmeVioUltraButtonControl.Image = ((object)(Resources.save24));
            this.saveAsTemplateBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.saveAsTemplateBelmeVioUltraButtonControl.Location = new System.Drawing.Point(513, 3);
            this.lockProvider.SetLockType(this.saveAsTemplateBelmeVioUltraButtonControl,
                                          BrivoNor.UIFramework.LockType.Default);
            this.saveAsTemplateBelmeVioUltraButtonControl.Name = "saveAsTemplateBelmeVioUltraButtonControl";
            this.saveAsTemplateBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.saveAsTemplateBelmeVioUltraButtonControl.Size = new System.Drawing.Size(151, 30);
            this.saveAsTemplateBelmeVioUltraButtonControl.TabIndex = 5;
            this.saveAsTemplateBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.saveAsTemplateBelmeVioUltraButtonControl_OnButtonClick);
            // 
            // exportTemplatesBelmeVioUltraButtonControl
            // 
            this.exportTemplatesBelmeVioUltraButtonControl.AutoSize = true;
            this.exportTemplatesBelmeVioUltraButtonControl.ButtonHeight = 14;
            this.exportTemplatesBelmeVioUltraButtonControl.ButtonText = "Exportliste (0)";
            this.exportTemplatesBelmeVioUltraButtonControl.ButtonWidth = 86;
            this.exportTemplatesBelmeVioUltraButtonControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F,
                                                                                         System.Drawing.FontStyle.Regular,
                                                                                         System.Drawing.GraphicsUnit.
                                                                                             Point, ((byte) (0)));
            this.exportTemplatesBelmeVioUltraButtonControl.Image = ((object)(Resources.syncronize20x20));
            this.exportTemplatesBelmeVioUltraButtonControl.LeftPanelVisible = true;
            this.exportTemplatesBelmeVioUltraButtonControl.Location = new System.Drawing.Point(3, 39);
            this.lockProvider.SetLockType(this.exportTemplatesBelmeVioUltraButtonControl,
                                          BrivoNor.UIFramework.LockType.Default);
            this.exportTemplatesBelmeVioUltraButtonControl.Name = "exportTemplatesBelmeVioUltraButtonControl";
            this.exportTemplatesBelmeVioUltraButtonControl.RightPanelVisible = false;
            this.exportTemplatesBelmeVioUltraButtonControl.Size = new System.Drawing.Size(97, 23);
            this.exportTemplatesBelmeVioUltraButtonControl.TabIndex = 6;
            this.exportTemplatesBelmeVioUltraButtonControl.Visible = false;
            this.exportTemplatesBelmeVioUltraButtonControl.OnButtonClick +=
                new System.EventHandler(this.exportTemplatesBelmeVioUltraButtonControl_Load);
            // 
            // trainingModulesBelmeVioUltraGrid
            // 
            this.trainingModulesBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                            | System.Windows.Forms.AnchorStyles.Left);
            this.trainingModulesBelmeVioUltraGrid.DataSource = null;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                                                                   ((int) (((byte) (255)))));
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.Appearance = appearance11;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage =
                ((System.Drawing.Image)
                 (resources.GetObject("trainingModulesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive =
                ((System.Drawing.Image)
                 (resources.GetObject("trainingModulesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.Override.RowSelectorHeaderStyle =
                Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.trainingModulesBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.trainingModulesBelmeVioUltraGrid.GfGridFormat = null;
            this.trainingModulesBelmeVioUltraGrid.GridFormat = "TrainigModuleChooserNew";
            this.trainingModulesBelmeVioUltraGrid.HideColHeaders = true;
            // below the buttons (flowLayoutPanel1, 184 to 219): Infragistics drew its group-by box there, under them
            this.trainingModulesBelmeVioUltraGrid.Location = new System.Drawing.Point(0, 219);
            this.lockProvider.SetLockType(this.trainingModulesBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.trainingModulesBelmeVioUltraGrid.Name = "trainingModulesBelmeVioUltraGrid";
            this.trainingModulesBelmeVioUltraGrid.Size = new System.Drawing.Size(754, 275);
            this.trainingModulesBelmeVioUltraGrid.TabIndex = 0;
            this.trainingModulesBelmeVioUltraGrid.Text = "belmeVioUltraGrid";
            this.trainingModulesBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearType;
            this.trainingModulesBelmeVioUltraGrid.DoubleClick +=
                new System.EventHandler(this.trainingModulesBelmeVioUltraGrid_DoubleClick);
            // 
            // spacingPanel
            // 
            this.spacingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.spacingPanel.Location = new System.Drawing.Point(0, 174);
            this.lockProvider.SetLockType(this.spacingPanel, BrivoNor.UIFramework.LockType.Default);
            this.spacingPanel.Name = "spacingPanel";
            this.spacingPanel.Size = new System.Drawing.Size(754, 10);
            this.spacingPanel.TabIndex = 28;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(754, 174);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.ultraExpandableGroupBox1, BrivoNor.UIFramework.LockType.Default);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(754, 174);
            this.ultraExpandableGroupBox1.TabIndex = 25;
            this.ultraExpandableGroupBox1.Text = "Filter";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.splitContainer);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel1, BrivoNor.UIFramework.LockType.Default);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(748, 152);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.splitContainer, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.Controls.Add(this.trainingTypeIbofCombo);
            this.splitContainer.Panel1.Controls.Add(this.trainingTypeCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.categoryIbofCombo);
            this.splitContainer.Panel1.Controls.Add(this.categoryLabel);
            this.splitContainer.Panel1.Controls.Add(this.packageIbofCombo);
            this.splitContainer.Panel1.Controls.Add(this.packageCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.verticalLinePanel);
            this.splitContainer.Panel1.Controls.Add(this.ageGroupIbofCombo);
            this.splitContainer.Panel1.Controls.Add(this.ageGroupCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.competitionCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.templatesRadioButton);
            this.splitContainer.Panel1.Controls.Add(this.clearExercisesButton);
            this.splitContainer.Panel1.Controls.Add(this.clearTrainigModuleButton);
            this.splitContainer.Panel1.Controls.Add(this.exerciseLabel);
            this.splitContainer.Panel1.Controls.Add(this.TrainingModuleLabel);
            this.splitContainer.Panel1.Controls.Add(this.allExercisesFilterPanel);
            this.splitContainer.Panel1.Controls.Add(this.lineH2Panel);
            this.splitContainer.Panel1.Controls.Add(this.selfmadeCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.diagnosticCheckBox);
            this.splitContainer.Panel1.Controls.Add(this.exerciseTransparentTextBox);
            this.splitContainer.Panel1.Controls.Add(this.trainingmoduleTransparentTextBox);
            this.splitContainer.Panel1.Controls.Add(this.lineH1Panel);
            this.splitContainer.Panel1.Controls.Add(this.usedTrainingModulesRadioButton);
            this.splitContainer.Panel1.Controls.Add(this.favoritesRadioButton);
            this.lockProvider.SetLockType(this.splitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.Controls.Add(this.packageLabel);
            this.splitContainer.Panel2.Controls.Add(this.LabelPackage);
            this.splitContainer.Panel2.Controls.Add(this.label1);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToActivePersonCountLabel);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToDifferentPersonsCountLabel);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToPersonsCountLabel);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToActivePersonLabel);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToDifferentPersonsLabel);
            this.splitContainer.Panel2.Controls.Add(this.AttachedToPersonsLabel);
            this.splitContainer.Panel2.Controls.Add(this.numUnitsLabel);
            this.splitContainer.Panel2.Controls.Add(this.numUnitsDesLabel);
            this.splitContainer.Panel2.Controls.Add(this.StatisticsLabel);
            this.splitContainer.Panel2.Controls.Add(this.lineV1Panel);
            this.lockProvider.SetLockType(this.splitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer.Size = new System.Drawing.Size(748, 152);
            this.splitContainer.SplitterDistance = 553;
            this.splitContainer.TabIndex = 0;
            // 
            // trainingTypeIbofCombo
            // 
            this.trainingTypeIbofCombo.AllowAddNew = false;
            this.trainingTypeIbofCombo.AllowGotoReferencedForm = false;
            this.trainingTypeIbofCombo.AllowWritingInTextBox = false;
            this.trainingTypeIbofCombo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                 | System.Windows.Forms.AnchorStyles.Right);
            this.trainingTypeIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.trainingTypeIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.trainingTypeIbofCombo.DataSource = this.trainingTypeEntityBindingSource;
            this.trainingTypeIbofCombo.DisplayMember = "Name";
            this.trainingTypeIbofCombo.DynamicBindingSource = true;
            this.trainingTypeIbofCombo.GridFormatName = "";
            this.trainingTypeIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.trainingTypeIbofCombo.KeyStrokeQueryDelay = 200;
            this.trainingTypeIbofCombo.Location = new System.Drawing.Point(433, 82);
            this.lockProvider.SetLockType(this.trainingTypeIbofCombo, BrivoNor.UIFramework.LockType.Default);
            this.trainingTypeIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.trainingTypeIbofCombo.Name = "trainingTypeIbofCombo";
            this.trainingTypeIbofCombo.NotInListAllowed = false;
            this.trainingTypeIbofCombo.ReadOnly = true;
            this.trainingTypeIbofCombo.RefreshDatasourceOnDropDown = true;
            this.trainingTypeIbofCombo.ReloadDataFromDatabase = true;
            this.trainingTypeIbofCombo.SelectedObject = null;
            this.trainingTypeIbofCombo.SelectionLength = 0;
            this.trainingTypeIbofCombo.SelectionStart = 0;
            this.trainingTypeIbofCombo.SingleMode = false;
            this.trainingTypeIbofCombo.Size = new System.Drawing.Size(117, 20);
            this.trainingTypeIbofCombo.TabIndex = 20;
            this.trainingTypeIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.trainingTypeIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // trainingTypeEntityBindingSource
            // 
            this.trainingTypeEntityBindingSource.DataSource = typeof (TrainingTypeEntity);
            this.trainingTypeEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.filteringBindingSource_CurrentChanged);
            // 
            // trainingTypeCheckBox
            // 
            this.trainingTypeCheckBox.AutoSize = true;
            this.trainingTypeCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.trainingTypeCheckBox.Location = new System.Drawing.Point(354, 83);
            this.lockProvider.SetLockType(this.trainingTypeCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.trainingTypeCheckBox.Name = "trainingTypeCheckBox";
            this.trainingTypeCheckBox.Size = new System.Drawing.Size(83, 17);
            this.trainingTypeCheckBox.TabIndex = 19;
            this.trainingTypeCheckBox.Text = "Trainingstyp";
            this.trainingTypeCheckBox.UseVisualStyleBackColor = true;
            this.trainingTypeCheckBox.CheckedChanged +=
                new System.EventHandler(this.trainingTypeCheckBox_CheckedChanged);
            // 
            // categoryIbofCombo
            // 
            this.categoryIbofCombo.AllowAddNew = false;
            this.categoryIbofCombo.AllowGotoReferencedForm = false;
            this.categoryIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.categoryIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.categoryIbofCombo.DataSource = this.categoryEntityBindingSource;
            this.categoryIbofCombo.DisplayMember = "Name";
            this.categoryIbofCombo.DynamicBindingSource = true;
            this.categoryIbofCombo.GridFormatName = "";
            this.categoryIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.categoryIbofCombo.KeyStrokeQueryDelay = 200;
            this.categoryIbofCombo.Location = new System.Drawing.Point(14, 44);
            this.lockProvider.SetLockType(this.categoryIbofCombo, BrivoNor.UIFramework.LockType.Default);
            this.categoryIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.categoryIbofCombo.Name = "categoryIbofCombo";
            this.categoryIbofCombo.NotInListAllowed = false;
            this.categoryIbofCombo.ReadOnly = false;
            this.categoryIbofCombo.RefreshDatasourceOnDropDown = true;
            this.categoryIbofCombo.ReloadDataFromDatabase = true;
            this.categoryIbofCombo.SelectedObject = null;
            this.categoryIbofCombo.SelectionLength = 0;
            this.categoryIbofCombo.SelectionStart = 0;
            this.categoryIbofCombo.SingleMode = false;
            this.categoryIbofCombo.Size = new System.Drawing.Size(154, 20);
            this.categoryIbofCombo.TabIndex = 18;
            this.categoryIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.categoryIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // categoryEntityBindingSource
            // 
            this.categoryEntityBindingSource.DataSource = typeof (CategoryEntity);
            this.categoryEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.categoryEntityBindingSource_CurrentChanged);
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.ForeColor = System.Drawing.Color.DimGray;
            this.categoryLabel.Location = new System.Drawing.Point(11, 29);
            this.lockProvider.SetLockType(this.categoryLabel, BrivoNor.UIFramework.LockType.Default);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(52, 13);
            this.categoryLabel.TabIndex = 17;
            this.categoryLabel.Text = "Kategorie";
            // 
            // packageIbofCombo
            // 
            this.packageIbofCombo.AllowAddNew = false;
            this.packageIbofCombo.AllowGotoReferencedForm = false;
            this.packageIbofCombo.AllowWritingInTextBox = false;
            this.packageIbofCombo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                            | System.Windows.Forms.AnchorStyles.Right);
            this.packageIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.packageIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.packageIbofCombo.DataSource = this.trainingModulePackageEntityBindingSource;
            this.packageIbofCombo.DisplayMember = "Name";
            this.packageIbofCombo.DynamicBindingSource = true;
            this.packageIbofCombo.GridFormatName = "";
            this.packageIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.packageIbofCombo.KeyStrokeQueryDelay = 200;
            this.packageIbofCombo.Location = new System.Drawing.Point(433, 61);
            this.lockProvider.SetLockType(this.packageIbofCombo, BrivoNor.UIFramework.LockType.Default);
            this.packageIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.packageIbofCombo.Name = "packageIbofCombo";
            this.packageIbofCombo.NotInListAllowed = false;
            this.packageIbofCombo.ReadOnly = true;
            this.packageIbofCombo.RefreshDatasourceOnDropDown = true;
            this.packageIbofCombo.ReloadDataFromDatabase = true;
            this.packageIbofCombo.SelectedObject = null;
            this.packageIbofCombo.SelectionLength = 0;
            this.packageIbofCombo.SelectionStart = 0;
            this.packageIbofCombo.SingleMode = false;
            this.packageIbofCombo.Size = new System.Drawing.Size(117, 20);
            this.packageIbofCombo.TabIndex = 14;
            this.packageIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.packageIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // trainingModulePackageEntityBindingSource
            // 
            this.trainingModulePackageEntityBindingSource.DataSource = typeof (TrainingModulePackageEntity);
            this.trainingModulePackageEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.filteringBindingSource_CurrentChanged);
            // 
            // packageCheckBox
            // 
            this.packageCheckBox.AutoSize = true;
            this.packageCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.packageCheckBox.Location = new System.Drawing.Point(354, 64);
            this.lockProvider.SetLockType(this.packageCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.packageCheckBox.Name = "packageCheckBox";
            this.packageCheckBox.Size = new System.Drawing.Size(54, 17);
            this.packageCheckBox.TabIndex = 13;
            this.packageCheckBox.Text = "Paket";
            this.packageCheckBox.UseVisualStyleBackColor = true;
            this.packageCheckBox.CheckedChanged +=
                new System.EventHandler(this.packageCheckBox_CheckedChanged);
            // 
            // verticalLinePanel
            // 
            this.verticalLinePanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                             | System.Windows.Forms.AnchorStyles.Left);
            this.verticalLinePanel.BackColor = System.Drawing.Color.DimGray;
            this.verticalLinePanel.Location = new System.Drawing.Point(346, 5);
            this.lockProvider.SetLockType(this.verticalLinePanel, BrivoNor.UIFramework.LockType.Default);
            this.verticalLinePanel.Name = "verticalLinePanel";
            this.verticalLinePanel.Size = new System.Drawing.Size(1, 92);
            this.verticalLinePanel.TabIndex = 7;
            // 
            // ageGroupIbofCombo
            // 
            this.ageGroupIbofCombo.AllowAddNew = false;
            this.ageGroupIbofCombo.AllowGotoReferencedForm = false;
            this.ageGroupIbofCombo.AllowWritingInTextBox = false;
            this.ageGroupIbofCombo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                             | System.Windows.Forms.AnchorStyles.Right);
            this.ageGroupIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.ageGroupIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.ageGroupIbofCombo.DataSource = this.ageGroupEntityBindingSource;
            this.ageGroupIbofCombo.DisplayMember = "Name";
            this.ageGroupIbofCombo.DynamicBindingSource = true;
            this.ageGroupIbofCombo.GridFormatName = "";
            this.ageGroupIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ageGroupIbofCombo.KeyStrokeQueryDelay = 200;
            this.ageGroupIbofCombo.Location = new System.Drawing.Point(433, 41);
            this.lockProvider.SetLockType(this.ageGroupIbofCombo, BrivoNor.UIFramework.LockType.Default);
            this.ageGroupIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.ageGroupIbofCombo.Name = "ageGroupIbofCombo";
            this.ageGroupIbofCombo.NotInListAllowed = false;
            this.ageGroupIbofCombo.ReadOnly = true;
            this.ageGroupIbofCombo.RefreshDatasourceOnDropDown = true;
            this.ageGroupIbofCombo.ReloadDataFromDatabase = true;
            this.ageGroupIbofCombo.SelectedObject = null;
            this.ageGroupIbofCombo.SelectionLength = 0;
            this.ageGroupIbofCombo.SelectionStart = 0;
            this.ageGroupIbofCombo.SingleMode = false;
            this.ageGroupIbofCombo.Size = new System.Drawing.Size(117, 20);
            this.ageGroupIbofCombo.TabIndex = 10;
            this.ageGroupIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.ageGroupIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // ageGroupEntityBindingSource
            // 
            this.ageGroupEntityBindingSource.DataSource = typeof (AgeGroupEntity);
            this.ageGroupEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.filteringBindingSource_CurrentChanged);
            // 
            // ageGroupCheckBox
            // 
            this.ageGroupCheckBox.AutoSize = true;
            this.ageGroupCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.ageGroupCheckBox.Location = new System.Drawing.Point(354, 43);
            this.lockProvider.SetLockType(this.ageGroupCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.ageGroupCheckBox.Name = "ageGroupCheckBox";
            this.ageGroupCheckBox.Size = new System.Drawing.Size(85, 17);
            this.ageGroupCheckBox.TabIndex = 9;
            this.ageGroupCheckBox.Text = "Altersgruppe";
            this.ageGroupCheckBox.UseVisualStyleBackColor = true;
            this.ageGroupCheckBox.CheckedChanged +=
                new System.EventHandler(this.ageGroupCheckBox_CheckedChanged);
            // 
            // competitionCheckBox
            // 
            this.competitionCheckBox.AutoSize = true;
            this.competitionCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.competitionCheckBox.Location = new System.Drawing.Point(462, 1);
            this.lockProvider.SetLockType(this.competitionCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.competitionCheckBox.Name = "competitionCheckBox";
            this.competitionCheckBox.Size = new System.Drawing.Size(78, 17);
            this.competitionCheckBox.TabIndex = 11;
            this.competitionCheckBox.Text = "Wettkampf";
            this.competitionCheckBox.UseVisualStyleBackColor = true;
            this.competitionCheckBox.CheckedChanged +=
                new System.EventHandler(this.competitionCheckBox_CheckedChanged);
            // 
            // templatesRadioButton
            // 
            this.templatesRadioButton.AutoSize = true;
            this.templatesRadioButton.ForeColor = System.Drawing.Color.DimGray;
            this.templatesRadioButton.Location = new System.Drawing.Point(87, 6);
            this.lockProvider.SetLockType(this.templatesRadioButton, BrivoNor.UIFramework.LockType.Default);
            this.templatesRadioButton.Name = "templatesRadioButton";
            this.templatesRadioButton.Size = new System.Drawing.Size(67, 17);
            this.templatesRadioButton.TabIndex = 1;
            this.templatesRadioButton.TabStop = true;
            this.templatesRadioButton.Text = "Vorlagen";
            this.templatesRadioButton.UseVisualStyleBackColor = true;
            this.templatesRadioButton.CheckedChanged +=
                new System.EventHandler(this.favoritesRadioButton_CheckedChanged);
            // 
            // clearExercisesButton
            // 
            this.clearExercisesButton.Image = ((System.Drawing.Image)(Resources.Loeschen16));
            this.clearExercisesButton.Location = new System.Drawing.Point(308, 84);
            this.lockProvider.SetLockType(this.clearExercisesButton, BrivoNor.UIFramework.LockType.Default);
            this.clearExercisesButton.Name = "clearExercisesButton";
            this.clearExercisesButton.Size = new System.Drawing.Size(22, 20);
            this.clearExercisesButton.TabIndex = 6;
            this.clearExercisesButton.UseVisualStyleBackColor = true;
            this.clearExercisesButton.Click += new System.EventHandler(this.clearExercisesButton_Click);
            // 
            // clearTrainigModuleButton
            // 
            this.clearTrainigModuleButton.Image = ((System.Drawing.Image)(Resources.Loeschen16));
            this.clearTrainigModuleButton.Location = new System.Drawing.Point(146, 82);
            this.lockProvider.SetLockType(this.clearTrainigModuleButton, BrivoNor.UIFramework.LockType.Default);
            this.clearTrainigModuleButton.Name = "clearTrainigModuleButton";
            this.clearTrainigModuleButton.Size = new System.Drawing.Size(22, 20);
            this.clearTrainigModuleButton.TabIndex = 4;
            this.clearTrainigModuleButton.UseVisualStyleBackColor = true;
            this.clearTrainigModuleButton.Click += new System.EventHandler(this.clearTrainigModuleButton_Click);
            // 
            // exerciseLabel
            // 
            this.exerciseLabel.AutoSize = true;
            this.exerciseLabel.ForeColor = System.Drawing.Color.DimGray;
            this.exerciseLabel.Location = new System.Drawing.Point(173, 70);
            this.lockProvider.SetLockType(this.exerciseLabel, BrivoNor.UIFramework.LockType.Default);
            this.exerciseLabel.Name = "exerciseLabel";
            this.exerciseLabel.Size = new System.Drawing.Size(92, 13);
            this.exerciseLabel.TabIndex = 10;
            this.exerciseLabel.Text = "enthaltene Übung";
            // 
            // TrainingModuleLabel
            // 
            this.TrainingModuleLabel.AutoSize = true;
            this.TrainingModuleLabel.ForeColor = System.Drawing.Color.DimGray;
            this.TrainingModuleLabel.Location = new System.Drawing.Point(9, 68);
            this.lockProvider.SetLockType(this.TrainingModuleLabel, BrivoNor.UIFramework.LockType.Default);
            this.TrainingModuleLabel.Name = "TrainingModuleLabel";
            this.TrainingModuleLabel.Size = new System.Drawing.Size(81, 13);
            this.TrainingModuleLabel.TabIndex = 9;
            this.TrainingModuleLabel.Text = "Trainingseinheit";
            // 
            // allExercisesFilterPanel
            // 
            this.allExercisesFilterPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                   | System.Windows.Forms.AnchorStyles.Right);
            this.allExercisesFilterPanel.Controls.Add(this.toUltraDateTimeEditor2);
            this.allExercisesFilterPanel.Controls.Add(this.fromUltraDateTimeEditor);
            this.allExercisesFilterPanel.Controls.Add(this.clearToDateButton);
            this.allExercisesFilterPanel.Controls.Add(this.clearFromDateButton);
            this.allExercisesFilterPanel.Controls.Add(this.clearPersonButton);
            this.allExercisesFilterPanel.Controls.Add(this.label3);
            this.allExercisesFilterPanel.Controls.Add(this.label2);
            this.allExercisesFilterPanel.Controls.Add(this.personLabel);
            this.allExercisesFilterPanel.Controls.Add(this.personIbofCombo);
            this.allExercisesFilterPanel.Location = new System.Drawing.Point(3, 107);
            this.lockProvider.SetLockType(this.allExercisesFilterPanel, BrivoNor.UIFramework.LockType.Default);
            this.allExercisesFilterPanel.Name = "allExercisesFilterPanel";
            this.allExercisesFilterPanel.Size = new System.Drawing.Size(547, 43);
            this.allExercisesFilterPanel.TabIndex = 8;
            // 
            // toUltraDateTimeEditor2
            // 
            this.toUltraDateTimeEditor2.DateButtons.Add(dateButton4);
            this.toUltraDateTimeEditor2.Location = new System.Drawing.Point(333, 20);
            this.lockProvider.SetLockType(this.toUltraDateTimeEditor2, BrivoNor.UIFramework.LockType.Default);
            this.toUltraDateTimeEditor2.Name = "toUltraDateTimeEditor2";
            this.toUltraDateTimeEditor2.NonAutoSizeHeight = 21;
            this.toUltraDateTimeEditor2.NullDateLabel = "";
            this.toUltraDateTimeEditor2.Size = new System.Drawing.Size(133, 21);
            this.toUltraDateTimeEditor2.TabIndex = 4;
            this.toUltraDateTimeEditor2.Value = new System.DateTime(2009, 7, 8, 0, 0, 0, 0);
            this.toUltraDateTimeEditor2.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor_ValueChanged);
            // 
            // fromUltraDateTimeEditor
            // 
            this.fromUltraDateTimeEditor.DateButtons.Add(dateButton13);
            this.fromUltraDateTimeEditor.Location = new System.Drawing.Point(171, 20);
            this.lockProvider.SetLockType(this.fromUltraDateTimeEditor, BrivoNor.UIFramework.LockType.Default);
            this.fromUltraDateTimeEditor.Name = "fromUltraDateTimeEditor";
            this.fromUltraDateTimeEditor.NonAutoSizeHeight = 21;
            this.fromUltraDateTimeEditor.NullDateLabel = "";
            this.fromUltraDateTimeEditor.Size = new System.Drawing.Size(133, 21);
            this.fromUltraDateTimeEditor.TabIndex = 2;
            this.fromUltraDateTimeEditor.Value = new System.DateTime(2009, 7, 8, 0, 0, 0, 0);
            this.fromUltraDateTimeEditor.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor_ValueChanged);
            // 
            // clearToDateButton
            // 
            this.clearToDateButton.Image = ((System.Drawing.Image)(Resources.Loeschen16));
            this.clearToDateButton.Location = new System.Drawing.Point(467, 21);
            this.lockProvider.SetLockType(this.clearToDateButton, BrivoNor.UIFramework.LockType.Default);
            this.clearToDateButton.Name = "clearToDateButton";
            this.clearToDateButton.Size = new System.Drawing.Size(22, 20);
            this.clearToDateButton.TabIndex = 5;
            this.clearToDateButton.UseVisualStyleBackColor = true;
            this.clearToDateButton.Click += new System.EventHandler(this.clearToDateButton_Click);
            // 
            // clearFromDateButton
            // 
            this.clearFromDateButton.Image = ((System.Drawing.Image)(Resources.Loeschen16));
            this.clearFromDateButton.Location = new System.Drawing.Point(305, 20);
            this.lockProvider.SetLockType(this.clearFromDateButton, BrivoNor.UIFramework.LockType.Default);
            this.clearFromDateButton.Name = "clearFromDateButton";
            this.clearFromDateButton.Size = new System.Drawing.Size(22, 20);
            this.clearFromDateButton.TabIndex = 3;
            this.clearFromDateButton.UseVisualStyleBackColor = true;
            this.clearFromDateButton.Click += new System.EventHandler(this.clearFromDateButton_Click);
            // 
            // clearPersonButton
            // 
            this.clearPersonButton.Image = ((System.Drawing.Image)(Resources.Loeschen16));
            this.clearPersonButton.Location = new System.Drawing.Point(143, 20);
            this.lockProvider.SetLockType(this.clearPersonButton, BrivoNor.UIFramework.LockType.Default);
            this.clearPersonButton.Name = "clearPersonButton";
            this.clearPersonButton.Size = new System.Drawing.Size(22, 20);
            this.clearPersonButton.TabIndex = 1;
            this.clearPersonButton.UseVisualStyleBackColor = true;
            this.clearPersonButton.Click += new System.EventHandler(this.clearPersonButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(330, 6);
            this.lockProvider.SetLockType(this.label3, BrivoNor.UIFramework.LockType.Default);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Datum bis";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(168, 5);
            this.lockProvider.SetLockType(this.label2, BrivoNor.UIFramework.LockType.Default);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Datum von";
            // 
            // personLabel
            // 
            this.personLabel.AutoSize = true;
            this.personLabel.ForeColor = System.Drawing.Color.DimGray;
            this.personLabel.Location = new System.Drawing.Point(6, 5);
            this.lockProvider.SetLockType(this.personLabel, BrivoNor.UIFramework.LockType.Default);
            this.personLabel.Name = "personLabel";
            this.personLabel.Size = new System.Drawing.Size(57, 13);
            this.personLabel.TabIndex = 3;
            this.personLabel.Text = "geplant für";
            // 
            // personIbofCombo
            // 
            this.personIbofCombo.AllowAddNew = false;
            this.personIbofCombo.AllowGotoReferencedForm = false;
            this.personIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.personIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.personIbofCombo.DataSource = this.personEntityBindingSource;
            this.personIbofCombo.DisplayMember = "FullName";
            this.personIbofCombo.DynamicBindingSource = true;
            this.personIbofCombo.GridFormatName = "";
            this.personIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.personIbofCombo.KeyStrokeQueryDelay = 200;
            this.personIbofCombo.Location = new System.Drawing.Point(9, 20);
            this.lockProvider.SetLockType(this.personIbofCombo, BrivoNor.UIFramework.LockType.Default);
            this.personIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.personIbofCombo.Name = "personIbofCombo";
            this.personIbofCombo.NotInListAllowed = false;
            this.personIbofCombo.ReadOnly = true;
            this.personIbofCombo.RefreshDatasourceOnDropDown = true;
            this.personIbofCombo.ReloadDataFromDatabase = true;
            this.personIbofCombo.SelectedObject = null;
            this.personIbofCombo.SelectionLength = 0;
            this.personIbofCombo.SelectionStart = 0;
            this.personIbofCombo.SingleMode = false;
            this.personIbofCombo.Size = new System.Drawing.Size(133, 20);
            this.personIbofCombo.TabIndex = 0;
            this.personIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.personIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // personEntityBindingSource
            // 
            this.personEntityBindingSource.DataSource = typeof (PersonEntity);
            this.personEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.filteringBindingSource_CurrentChanged);
            // 
            // lineH2Panel
            // 
            this.lineH2Panel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                       | System.Windows.Forms.AnchorStyles.Right);
            this.lineH2Panel.BackColor = System.Drawing.Color.DimGray;
            this.lineH2Panel.Location = new System.Drawing.Point(12, 105);
            this.lockProvider.SetLockType(this.lineH2Panel, BrivoNor.UIFramework.LockType.Default);
            this.lineH2Panel.Name = "lineH2Panel";
            this.lineH2Panel.Size = new System.Drawing.Size(532, 1);
            this.lineH2Panel.TabIndex = 7;
            // 
            // selfmadeCheckBox
            // 
            this.selfmadeCheckBox.AutoSize = true;
            this.selfmadeCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.selfmadeCheckBox.Location = new System.Drawing.Point(354, 22);
            this.lockProvider.SetLockType(this.selfmadeCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.selfmadeCheckBox.Name = "selfmadeCheckBox";
            this.selfmadeCheckBox.Size = new System.Drawing.Size(86, 17);
            this.selfmadeCheckBox.TabIndex = 8;
            this.selfmadeCheckBox.Text = "selbst erstellt";
            this.selfmadeCheckBox.UseVisualStyleBackColor = true;
            this.selfmadeCheckBox.CheckedChanged +=
                new System.EventHandler(this.selfmadeCheckBox_CheckedChanged);
            // 
            // diagnosticCheckBox
            // 
            this.diagnosticCheckBox.AutoSize = true;
            this.diagnosticCheckBox.ForeColor = System.Drawing.Color.DimGray;
            this.diagnosticCheckBox.Location = new System.Drawing.Point(354, 1);
            this.lockProvider.SetLockType(this.diagnosticCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.diagnosticCheckBox.Name = "diagnosticCheckBox";
            this.diagnosticCheckBox.Size = new System.Drawing.Size(102, 17);
            this.diagnosticCheckBox.TabIndex = 7;
            this.diagnosticCheckBox.Text = "Diagnoseeinheit";
            this.diagnosticCheckBox.UseVisualStyleBackColor = true;
            this.diagnosticCheckBox.CheckedChanged +=
                new System.EventHandler(this.selfmadeCheckBox_CheckedChanged);
            // 
            // lineH1Panel
            // 
            this.lineH1Panel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                       | System.Windows.Forms.AnchorStyles.Right);
            this.lineH1Panel.BackColor = System.Drawing.Color.DimGray;
            this.lineH1Panel.Location = new System.Drawing.Point(12, 27);
            this.lockProvider.SetLockType(this.lineH1Panel, BrivoNor.UIFramework.LockType.Default);
            this.lineH1Panel.Name = "lineH1Panel";
            this.lineH1Panel.Size = new System.Drawing.Size(321, 1);
            this.lineH1Panel.TabIndex = 2;
            // 
            // usedTrainingModulesRadioButton
            // 
            this.usedTrainingModulesRadioButton.AutoSize = true;
            this.usedTrainingModulesRadioButton.ForeColor = System.Drawing.Color.DimGray;
            this.usedTrainingModulesRadioButton.Location = new System.Drawing.Point(169, 6);
            this.lockProvider.SetLockType(this.usedTrainingModulesRadioButton, BrivoNor.UIFramework.LockType.Default);
            this.usedTrainingModulesRadioButton.Name = "usedTrainingModulesRadioButton";
            this.usedTrainingModulesRadioButton.Size = new System.Drawing.Size(170, 17);
            this.usedTrainingModulesRadioButton.TabIndex = 2;
            this.usedTrainingModulesRadioButton.TabStop = true;
            this.usedTrainingModulesRadioButton.Text = "verwendete Trainingseinheiten";
            this.usedTrainingModulesRadioButton.UseVisualStyleBackColor = true;
            this.usedTrainingModulesRadioButton.CheckedChanged +=
                new System.EventHandler(this.favoritesRadioButton_CheckedChanged);
            // 
            // favoritesRadioButton
            // 
            this.favoritesRadioButton.AutoSize = true;
            this.favoritesRadioButton.ForeColor = System.Drawing.Color.DimGray;
            this.favoritesRadioButton.Location = new System.Drawing.Point(12, 6);
            this.lockProvider.SetLockType(this.favoritesRadioButton, BrivoNor.UIFramework.LockType.Default);
            this.favoritesRadioButton.Name = "favoritesRadioButton";
            this.favoritesRadioButton.Size = new System.Drawing.Size(69, 17);
            this.favoritesRadioButton.TabIndex = 0;
            this.favoritesRadioButton.TabStop = true;
            this.favoritesRadioButton.Text = "Favoriten";
            this.favoritesRadioButton.UseVisualStyleBackColor = true;
            // 
            // packageLabel
            // 
            this.packageLabel.AutoSize = true;
            this.packageLabel.ForeColor = System.Drawing.Color.DimGray;
            this.packageLabel.Location = new System.Drawing.Point(54, 125);
            this.lockProvider.SetLockType(this.packageLabel, BrivoNor.UIFramework.LockType.Default);
            this.packageLabel.MinimumSize = new System.Drawing.Size(130, 13);
            this.packageLabel.Name = "packageLabel";
            this.packageLabel.Size = new System.Drawing.Size(130, 13);
            this.packageLabel.TabIndex = 18;
            this.packageLabel.Text = "-";
            // 
            // LabelPackage
            // 
            this.LabelPackage.AutoSize = true;
            this.LabelPackage.ForeColor = System.Drawing.Color.DimGray;
            this.LabelPackage.Location = new System.Drawing.Point(14, 125);
            this.lockProvider.SetLockType(this.LabelPackage, BrivoNor.UIFramework.LockType.Default);
            this.LabelPackage.Name = "LabelPackage";
            this.LabelPackage.Size = new System.Drawing.Size(38, 13);
            this.LabelPackage.TabIndex = 17;
            this.LabelPackage.Text = "Paket:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(6, 51);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Markierte Trainingseinheit:";
            // 
            // AttachedToActivePersonCountLabel
            // 
            this.AttachedToActivePersonCountLabel.AutoSize = true;
            this.AttachedToActivePersonCountLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToActivePersonCountLabel.Location = new System.Drawing.Point(129, 106);
            this.lockProvider.SetLockType(this.AttachedToActivePersonCountLabel, BrivoNor.UIFramework.LockType.Default);
            this.AttachedToActivePersonCountLabel.Name = "AttachedToActivePersonCountLabel";
            this.AttachedToActivePersonCountLabel.Size = new System.Drawing.Size(10, 13);
            this.AttachedToActivePersonCountLabel.TabIndex = 15;
            this.AttachedToActivePersonCountLabel.Text = "-";
            // 
            // AttachedToDifferentPersonsCountLabel
            // 
            this.AttachedToDifferentPersonsCountLabel.AutoSize = true;
            this.AttachedToDifferentPersonsCountLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToDifferentPersonsCountLabel.Location = new System.Drawing.Point(129, 87);
            this.lockProvider.SetLockType(this.AttachedToDifferentPersonsCountLabel,
                                          BrivoNor.UIFramework.LockType.Default);
            this.AttachedToDifferentPersonsCountLabel.Name = "AttachedToDifferentPersonsCountLabel";
            this.AttachedToDifferentPersonsCountLabel.Size = new System.Drawing.Size(10, 13);
            this.AttachedToDifferentPersonsCountLabel.TabIndex = 14;
            this.AttachedToDifferentPersonsCountLabel.Text = "-";
            // 
            // AttachedToPersonsCountLabel
            // 
            this.AttachedToPersonsCountLabel.AutoSize = true;
            this.AttachedToPersonsCountLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToPersonsCountLabel.Location = new System.Drawing.Point(129, 69);
            this.lockProvider.SetLockType(this.AttachedToPersonsCountLabel, BrivoNor.UIFramework.LockType.Default);
            this.AttachedToPersonsCountLabel.Name = "AttachedToPersonsCountLabel";
            this.AttachedToPersonsCountLabel.Size = new System.Drawing.Size(10, 13);
            this.AttachedToPersonsCountLabel.TabIndex = 13;
            this.AttachedToPersonsCountLabel.Text = "-";
            // 
            // AttachedToActivePersonLabel
            // 
            this.AttachedToActivePersonLabel.AutoSize = true;
            this.AttachedToActivePersonLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToActivePersonLabel.Location = new System.Drawing.Point(15, 106);
            this.lockProvider.SetLockType(this.AttachedToActivePersonLabel, BrivoNor.UIFramework.LockType.Default);
            this.AttachedToActivePersonLabel.Name = "AttachedToActivePersonLabel";
            this.AttachedToActivePersonLabel.Size = new System.Drawing.Size(102, 13);
            this.AttachedToActivePersonLabel.TabIndex = 12;
            this.AttachedToActivePersonLabel.Text = "Zuw. aktive Person:";
            // 
            // AttachedToDifferentPersonsLabel
            // 
            this.AttachedToDifferentPersonsLabel.AutoSize = true;
            this.AttachedToDifferentPersonsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToDifferentPersonsLabel.Location = new System.Drawing.Point(15, 87);
            this.lockProvider.SetLockType(this.AttachedToDifferentPersonsLabel, BrivoNor.UIFramework.LockType.Default);
            this.AttachedToDifferentPersonsLabel.Name = "AttachedToDifferentPersonsLabel";
            this.AttachedToDifferentPersonsLabel.Size = new System.Drawing.Size(82, 13);
            this.AttachedToDifferentPersonsLabel.TabIndex = 11;
            this.AttachedToDifferentPersonsLabel.Text = "Zuw. Personen:";
            // 
            // AttachedToPersonsLabel
            // 
            this.AttachedToPersonsLabel.AutoSize = true;
            this.AttachedToPersonsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AttachedToPersonsLabel.Location = new System.Drawing.Point(15, 69);
            this.lockProvider.SetLockType(this.AttachedToPersonsLabel, BrivoNor.UIFramework.LockType.Default);
            this.AttachedToPersonsLabel.Name = "AttachedToPersonsLabel";
            this.AttachedToPersonsLabel.Size = new System.Drawing.Size(74, 13);
            this.AttachedToPersonsLabel.TabIndex = 10;
            this.AttachedToPersonsLabel.Text = "Zuweisungen:";
            // 
            // numUnitsLabel
            // 
            this.numUnitsLabel.AutoSize = true;
            this.numUnitsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.numUnitsLabel.Location = new System.Drawing.Point(134, 29);
            this.lockProvider.SetLockType(this.numUnitsLabel, BrivoNor.UIFramework.LockType.Default);
            this.numUnitsLabel.Name = "numUnitsLabel";
            this.numUnitsLabel.Size = new System.Drawing.Size(10, 13);
            this.numUnitsLabel.TabIndex = 6;
            this.numUnitsLabel.Text = "-";
            // 
            // numUnitsDesLabel
            // 
            this.numUnitsDesLabel.AutoSize = true;
            this.numUnitsDesLabel.ForeColor = System.Drawing.Color.DimGray;
            this.numUnitsDesLabel.Location = new System.Drawing.Point(20, 29);
            this.lockProvider.SetLockType(this.numUnitsDesLabel, BrivoNor.UIFramework.LockType.Default);
            this.numUnitsDesLabel.Name = "numUnitsDesLabel";
            this.numUnitsDesLabel.Size = new System.Drawing.Size(54, 13);
            this.numUnitsDesLabel.TabIndex = 2;
            this.numUnitsDesLabel.Text = "Einheiten:";
            // 
            // StatisticsLabel
            // 
            this.StatisticsLabel.AutoSize = true;
            this.StatisticsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                                                                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.StatisticsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.StatisticsLabel.Location = new System.Drawing.Point(6, 10);
            this.lockProvider.SetLockType(this.StatisticsLabel, BrivoNor.UIFramework.LockType.Default);
            this.StatisticsLabel.Name = "StatisticsLabel";
            this.StatisticsLabel.Size = new System.Drawing.Size(88, 13);
            this.StatisticsLabel.TabIndex = 1;
            this.StatisticsLabel.Text = "Suchergebnis:";
            // 
            // lineV1Panel
            // 
            this.lineV1Panel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                       | System.Windows.Forms.AnchorStyles.Left);
            this.lineV1Panel.BackColor = System.Drawing.Color.DimGray;
            this.lineV1Panel.Location = new System.Drawing.Point(3, 0);
            this.lockProvider.SetLockType(this.lineV1Panel, BrivoNor.UIFramework.LockType.Default);
            this.lineV1Panel.Name = "lineV1Panel";
            this.lineV1Panel.Size = new System.Drawing.Size(1, 149);
            this.lineV1Panel.TabIndex = 0;
            // 
            // exerciseTransparentTextBox
            // 
            this.exerciseTransparentTextBox.Location = new System.Drawing.Point(174, 83);
            this.lockProvider.SetLockType(this.exerciseTransparentTextBox, BrivoNor.UIFramework.LockType.Default);
            this.exerciseTransparentTextBox.Name = "exerciseTransparentTextBox";
            this.exerciseTransparentTextBox.Size = new System.Drawing.Size(133, 20);
            this.exerciseTransparentTextBox.TabIndex = 5;
            this.exerciseTransparentTextBox.TextChanged +=
                new System.EventHandler(this.exerciseTransparentTextBox_TextChanged);
            // 
            // trainingmoduleTransparentTextBox
            // 
            this.trainingmoduleTransparentTextBox.Location = new System.Drawing.Point(12, 83);
            this.lockProvider.SetLockType(this.trainingmoduleTransparentTextBox,
                                          BrivoNor.UIFramework.LockType.Default);
            this.trainingmoduleTransparentTextBox.Name = "trainingmoduleTransparentTextBox";
            this.trainingmoduleTransparentTextBox.Size = new System.Drawing.Size(133, 20);
            this.trainingmoduleTransparentTextBox.TabIndex = 3;
            this.trainingmoduleTransparentTextBox.TextChanged +=
                new System.EventHandler(this.trainingmoduleTransparentTextBox_TextChanged);
            // 
            // ChooseTrainingModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(773, 634);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "ChooseTrainingModule";
            this.Shown += new System.EventHandler(this.ChooseTrainingModule_Shown);
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.mainBelmeVioUltraGrid)).EndInit();
            this.captionPanel.ResumeLayout(false);
            this.captionPanel.PerformLayout();
            this.toolBarPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.editPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.cfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.mainErrorProvider)).EndInit();
            this.contentMainPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (trainingModuleCommonEntityBindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trainingModulesBelmeVioUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.trainingTypeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trainingModulePackageEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ageGroupEntityBindingSource)).EndInit();
            this.allExercisesFilterPanel.ResumeLayout(false);
            this.allExercisesFilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.toUltraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fromUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.personEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Besides hiding the button, this value also decides whether a grid double-click acts as a
        /// choice. Setting it to false turns the form into a browser that cannot return a
        /// selection.
        /// </summary>
        public bool ChooseButtonBelmeVioUltraButtonControlVisible
        {
            get
            {
                return chooseButtonBelmeVioUltraButtonControl.Visible;
            }
            set
            {
                chooseButtonBelmeVioUltraButtonControl.Visible = value;
            }
        }

        /// <summary>
        /// Returns whatever row is current. That can be a template, or an appointment when the
        /// used-modules mode is active. It is null while the grid list is empty.
        /// </summary>
        public TrainingModuleCommonEntity ChosenTrainingModule
        {
            get
            {
                return trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity;
            }
        }

        /// <summary>
        /// Unwraps the current row to its underlying template. It is null when the list is empty,
        /// and also when the row wraps an appointment, since RealTrainingModule is then not a
        /// TrainingModuleEntity. Edit, delete and the button-visibility rules rely on this null to
        /// treat appointment rows as not editable.
        /// </summary>
        public TrainingModuleEntity CurrentTrainingModuleEntity
        {
            get
            {
                var trainingModuleCommonEntity = trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity;
                return (trainingModuleCommonEntity != null) ? (trainingModuleCommonEntity.RealTrainingModule as TrainingModuleEntity) : (null);
            }
        }

        /// <summary>
        /// Created in InitializeComponent and passed to the binding sources that are built with it,
        /// so Dispose can release them as a group.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds template IDs as strings. putTrainingModuleToExportList keeps each ID only once,
        /// and the list is handed to SyncManagerForm when the export button is clicked.
        /// </summary>
        private List<string> _templatesToExport = new List<string>();
        /// <summary>
        /// Filled by categoryEntityBindingSource_CurrentChanged. It restricts every query to one
        /// category and is passed to the new-module factory and to the save-as-template form. A
        /// null value means no category filter.
        /// </summary>
        private CategoryEntity _category = null;
        /// <summary>
        /// Set only by initialize. setDefaultValues and updateStatistics dereference it, so the
        /// form must be opened through ShowDialog(CalendarResourceEntity) and not through the plain
        /// ShowDialog.
        /// </summary>
        private CalendarResourceEntity _calendarResource = null;
        /// <summary>
        /// Kept in the same order as the "add to package" submenu items, so getPackageByString can
        /// map a clicked item's text back to its entity.
        /// </summary>
        private List<TrainingModulePackageEntity> packages = new List<TrainingModulePackageEntity>();
        /// <summary>
        /// True until the first query that returns a list. It lets an empty first favorites result
        /// fall back to the templates view exactly once.
        /// </summary>
        private bool _firstCall = true;

        /// <summary>
        /// The constructor builds the layout, hides the inherited save controls and shows the
        /// template button only when the environment allows templates. It then registers the
        /// binding sources with the base form under their names and builds the grid context menu.
        /// Building that menu already queries the database, before ShowDialog is called.
        /// </summary>
        public ChooseTrainingModule()
            : base()
        {
            InitializeComponent();
            this.saveSplitPanel.Visible = false;
            this.saveButton.Visible = false;

            // Reads a global environment switch. When it is off, users cannot reach
            // SaveAsTrainingModuleTemplateForm from this screen.
            if (TrtEnvironment.Instance.AllowCreatingTrainingModuleTemplates)
                this.saveAsTemplateBelmeVioUltraButtonControl.Visible = true;
            else
            {
                this.saveAsTemplateBelmeVioUltraButtonControl.Visible = false;
            }
            this.addToBindings("ageGroupEntityBindingSource", ageGroupEntityBindingSource);
			this.addToBindings("trainingModuleCommonEntityBindingSource", trainingModuleCommonEntityBindingSource);
			this.addToBindings("personEntityBindingSource", personEntityBindingSource);
            this.addToBindings("trainingModulePackageEntityBindingSource", this.trainingModulePackageEntityBindingSource);
            this.addToBindings("categoryEntityBindingSource", this.categoryEntityBindingSource);
			// The package submenu is built once here, so packages created while the form is open
			// do not appear until a new instance is constructed.
			extendUltraGridContextMenu();
        }

        /// <summary>
        /// Loads the training types and the packages owned by the current user. It then adds "add
        /// to package" (with one subitem per package), "remove from package" and a separator at the
        /// top of the grid's header context menu.
        /// </summary>
        private void extendUltraGridContextMenu()
        {
            ToolStripSeparator toolStripSeparator = new ToolStripSeparator();

            // Disabled at first. headerContextMenuStripOpening enables it only when the current
            // row is a template without a package.
            addToPackageToolStripMenuItem = new ToolStripMenuItem("Zu Paket hinzufügen", Resources.add_16x16);
            addToPackageToolStripMenuItem.Enabled = false;
            removeFromPackageToolStripMenuItem = new ToolStripMenuItem("Von Paket entfernen", Resources.Loeschen16);
            removeFromPackageToolStripMenuItem.Click +=
                new System.EventHandler(this.removeFromPackageClicked);
            removeFromPackageToolStripMenuItem.Enabled = false;


            // The training-type list is loaded here, not in initialize, so it is already present
            // when the category handler later shows the training-type combo.
            this.trainingTypeEntityBindingSource.DataSource = TrainingTypeDAC.Instance.FindAll();

            // Only packages owned by the logged-in user are offered, both in the filter combo and
            // in the context submenu, because both read this binding source.
            trainingModulePackageEntityBindingSource.DataSource = TrainingModulePackageDAC.Instance.FindByOwnedUserID(
                UserRightsManager.Instance.CurrentCfgUser.CfgUserID);
            this.packages.Clear();
            // The running index keeps the submenu in the same order as the packages list. For
            // example, with packages P1, P2, P3 the items land at positions 0, 1, 2, and
            // packages[i] matches item i.
            int i = 0;
            foreach (TrainingModulePackageEntity package in trainingModulePackageEntityBindingSource)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(package.Name);
                toolStripMenuItem.Click +=
                    new System.EventHandler(this.packageItemClicked);
                addToPackageToolStripMenuItem.DropDownItems.Insert(i++, toolStripMenuItem);
                this.packages.Add(package);
            }

            // Each Insert(0, ...) pushes the earlier insert down. Inserting separator, then
            // remove, then add therefore gives the final order: add, remove, separator, followed
            // by the grid's own items.
            this.trainingModulesBelmeVioUltraGrid.HeaderContextMenuStrip.Items.Insert(0, toolStripSeparator);
            this.trainingModulesBelmeVioUltraGrid.HeaderContextMenuStrip.Items.Insert(0, removeFromPackageToolStripMenuItem);
            this.trainingModulesBelmeVioUltraGrid.HeaderContextMenuStrip.Items.Insert(0, addToPackageToolStripMenuItem);
            // The enabled state is computed when the menu opens rather than on each row change, so
            // it always reflects the row that is current at that moment.
            this.trainingModulesBelmeVioUltraGrid.HeaderContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.headerContextMenuStripOpening);
            }
      
        /// <summary>
        /// Prepares the form for one calendar resource. A null resource throws at once, before any
        /// state changes. The method sets the captions, clears the inherited form mapping, binds
        /// the grid and loads the category and age-group lists. It preselects a fixed category and
        /// blanks the text of the age-group and package combos.
        /// </summary>
        private void initialize(CalendarResourceEntity calendarResourceEntity)
        {
            if (calendarResourceEntity == null)
                throw new Exception("calendarResourceEntity must not be null");

            _calendarResource = calendarResourceEntity;

            this.headerLabel.DataBindings.Clear();
            this.headerLabel.Text = "Trainingseinheiten";
            this.subtitleLabel.DataBindings.Clear();
            this.subtitleLabel.Text = "Kategorie ";
            this.Text = "Trainingseinheit wählen ";

            this.cfgFormMappingEntityBindingSource.Clear();

            // Keeps the person and date filter panel enabled only while the used-modules radio
            // button is checked. OnPropertyChanged updates it the moment the radio button flips,
            // with no handler code needed.
            this.allExercisesFilterPanel.DataBindings.Add(new Binding("Enabled", this.usedTrainingModulesRadioButton, "Checked", false,
                              DataSourceUpdateMode.OnPropertyChanged));

            // The grid is bound to the binding source rather than to a list. Later DataSource
            // swaps in updateDataSources therefore reach the grid without rebinding it.
            this.trainingModulesBelmeVioUltraGrid.DataSource = trainingModuleCommonEntityBindingSource;

            // Only categories linked to this calendar resource are offered in the category combo.
            categoryEntityBindingSource.DataSource = CategoryDAC.Instance.FindByCalendarResource(_calendarResource);
            
            // The list includes a common entry. In updateDataSources an entry whose AgeGroupID is
            // Guid.Empty is matched as "no age group" (IS NULL) instead of by ID.
            ageGroupEntityBindingSource.DataSource = AgeGroupDAC.Instance.FindAllWithCommonEntry();

            // Preselects a fixed category by its constant ID. If this moves
            // categoryEntityBindingSource, its CurrentChanged handler sets _category and
            // requeries.
            this.categoryIbofCombo.SelectedObject = CategoryDAC.Instance.FindByCategoryID(TrtConstants.Category.CATEGORY_FORCE_GUID);
            // These combos stay read-only and empty until their checkboxes are ticked. Blanking
            // the text keeps them from showing a leftover value while their filter is off.
            this.ageGroupIbofCombo.Text = "";
            this.packageIbofCombo.Text = "";
        }

        /// <summary>
        /// The order matters. initialize must run before anything reads _calendarResource, and the
        /// button rules are applied before the form becomes visible. base.ShowDialog then blocks
        /// until DialogResult is set, for example to OK by the choose button.
        /// </summary>
        internal DialogResult ShowDialog(CalendarResourceEntity realCalendarResource)
        {
            initialize(realCalendarResource);
            this.updateButtonAppearences();
            return base.ShowDialog();
        }

        /// <summary>
        /// Defaults are applied only once the form is visible, after the constructor and initialize
        /// have finished.
        /// </summary>
        private void ChooseTrainingModule_Shown(object sender, EventArgs e)
        {
            setDefaultValues();
        }

        /// <summary>
        /// Sets the default mode, date window and person. favoritesRadioButton is checked before
        /// its handler is attached, so that assignment does not query. The first query is instead
        /// started by the date assignment, through the ValueChanged handler already wired in
        /// InitializeComponent.
        /// </summary>
        private void setDefaultValues()
        {
            this.favoritesRadioButton.Checked = true;
            this.favoritesRadioButton.CheckedChanged += new System.EventHandler(this.favoritesRadioButton_CheckedChanged);

            // The default window runs from one month before now to one month after.
            this.fromUltraDateTimeEditor.Value = DateTime.Now.AddMonths(-1);
            this.fromUltraDateTimeEditor.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor_ValueChanged);

            this.toUltraDateTimeEditor2.Value = DateTime.Now.AddMonths(+1);
            this.toUltraDateTimeEditor2.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor_ValueChanged);

            // Attached only here, so row changes during the earliest queries do not refresh the
            // buttons through this handler. After this point every change of the current row does.
            this.trainingModuleCommonEntityBindingSource.CurrentChanged +=
                new System.EventHandler(this.trainingModuleCommonEntityBindingSource_CurrentChanged);

            // For a subgroup, the first person found in it is preselected, and an empty subgroup
            // leaves the person empty. For a person resource, that person is preselected. Any
            // other resource type leaves the combo empty.
            if (_calendarResource.CalendarResourceType == CalendarResourceTypes.SubGroup)
            {
                var persons = PersonDAC.Instance.FindPersonsInSubGroup(_calendarResource.CalendarResourceID);

                if (persons.Count > 0)
                    personIbofCombo.SelectedObject = persons[0];
            }
            else if (_calendarResource.CalendarResourceType == CalendarResourceTypes.Person)
            {
                personIbofCombo.SelectedObject = _calendarResource.RealCalendarResource as PersonEntity;
            }
        }

        /// <summary>
        /// Creates a module in the current category through the factory dialog. On OK the new
        /// module is appended to the current list and made current without requerying, so it stays
        /// visible until the next query, even if the filters would exclude it.
        /// </summary>
        private void newTrainingModuleBelmeVioUltraButtonControl_OnButtonClick(object sender, EventArgs e)
        {
            var newTrainingModuleEntity = TrainingModuleFormFactory.Instance.CreateNewTrainingModuleEntity(_category);
            var dialogResult = TrainingModuleFormFactory.Instance.ShowDialog(newTrainingModuleEntity);

            if (dialogResult == DialogResult.OK)
            {
                trainingModuleCommonEntityBindingSource.Add(newTrainingModuleEntity);
                trainingModuleCommonEntityBindingSource.Position =
                    trainingModuleCommonEntityBindingSource.IndexOf(newTrainingModuleEntity);
            }
        }

        /// <summary>
        /// One button with two meanings. While the favorites view is shown it removes the current
        /// row from the user's favorites (its caption is set to "Entfernen" in updateDataSources).
        /// Otherwise it adds the row. Without a current row only a warning is shown.
        /// </summary>
        private void addToFavoritesBelmeVioUltraButtonControl_OnButtonClick(object sender, EventArgs e)
        {
            if (ChosenTrainingModule != null)
            {
                // Hinzufügen
                if (!favoritesRadioButton.Checked)
                {
                    // Only template rows can become favorites. Appointment rows from the
                    // used-modules view are rejected with a message.
                    if (ChosenTrainingModule.RealTrainingModule is TrainingModuleEntity)
                    {
                        var cfgUserTrainingModule = new CfgUserTrainingModuleEntity();
                        cfgUserTrainingModule.CfgUserObj = UserRightsManager.Instance.CurrentCfgUser;
                        cfgUserTrainingModule.TrainingModuleID = ChosenTrainingModule.TrainingModuleCommonID;
                        try
                        {
                            // Requery right after saving so that the lists and counts reflect the
                            // new favorite before the confirmation appears.
                            cfgUserTrainingModule.Save();
                            this.updateDataSources();
                            MessageBox.Show(@"Trainingseinheit wurde zu Ihren Favoriten hinzugefügt",
                                            @"Erfolgreich gespeichert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (IBOFException ibofE)
                        {
                            // An IBOFException whose message names IX_CfgUser_TrainingModule is
                            // reported as "already a favorite". Any other IBOFException is
                            // rethrown unchanged.
                            if (ibofE.Message.Contains("IX_CfgUser_TrainingModule"))
                            {
                                MessageBox.Show(
                                    @"Diese Trainingseinheit zählt bereits zu Ihren Favoriten.",
                                    @"Hinzufügen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                                throw;
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            @"Es können nur Trainingseinheit-Vorlagen zu den Favoriten hinzugefügt werden. Trainingseinheiten von Athleten/Gruppen sind nicht erlaubt!",
                            @"Hinzufügen nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Löschen
                else
                {
                    // Looks up the link row for the current user and the chosen module. If there
                    // is none, only a warning is shown.
                    var cfgUserTrainingModule =
                        CfgUserTrainingModuleDAC.Instance.findbyCfgUserAndTrainingModule(
                            UserRightsManager.Instance.CurrentCfgUser, ChosenTrainingModule);
                    if (cfgUserTrainingModule != null)
                    {
                        // Delete() followed by Save() is the sequence this code uses to remove the
                        // link row. The requery afterwards drops the module from the favorites
                        // view.
                        cfgUserTrainingModule.Delete();
                        cfgUserTrainingModule.Save();
                        this.updateDataSources();
                        MessageBox.Show(@"Trainingseinheit wurde von Ihrer Favoritenliste genommen",
                                        @"Erfolgreich gespeichert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        MessageBox.Show(@"Die ausgwählte Trainingseiheit zählt nicht zu Ihren Favoriten", @"Fehler",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(@"Es wurde keine Trainingseinheit ausgewählt.", @"Keine Auswahl",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal form, and ShowDialog returns OK to the caller, who
        /// then reads ChosenTrainingModule. With an empty list the form stays open and shows a
        /// warning.
        /// </summary>
        private void chooseButtonBelmeVioUltraButtonControl_Click(object sender, EventArgs e)
        {
            if (trainingModuleCommonEntityBindingSource.Current == null)
                MessageBox.Show(@"Es wurde keine Trainingseinheit ausgewählt.", @"Keine Auswahl", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            else
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Edits the current template. A template already assigned to athletes asks for
        /// confirmation first. After OK the same row is made current again, reloaded and requeried.
        /// For an appointment row or an empty list only a hint is shown.
        /// </summary>
        private void editTrainingModuleBelmeVioUltraButtonControl_OnButtonClick(object sender, EventArgs e)
        {
            if (CurrentTrainingModuleEntity != null)
            {
                // The cache is cleared right before the list is read, so the count below is not
                // taken from a list cached by an earlier read.
                CurrentTrainingModuleEntity.ClearCacheTrainingModuleAppointmentLstObj();
                var tmAppointments = CurrentTrainingModuleEntity.TrainingModuleAppointmentLstObj;
                if (tmAppointments.Count > 0)
                {
                    DialogResult result =
                        MessageBox.Show(
                            @"Achtung, diese Trainingseinheits-Vorlage wurde bereits " + tmAppointments.Count +
                            @" mal an Sportler zugewiesen!" + "\n\n" +
                            @"Möchten Sie diese Vorlage trotzdem bearbeiten?",
                            @"Trainingseinheit bereits zugewiesen", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                        return;
                }

                // The row is captured before the editor opens, because the edit can change data
                // the binding source relies on. The captured reference is used to find the row
                // again afterwards.
                var oldEntity = trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity;
                var dr = TrainingModuleFormFactory.Instance.ShowDialog(CurrentTrainingModuleEntity);

                if (dr == DialogResult.OK)
                {

                    // The position is restored before Reload and before the requery. The requery
                    // itself keeps the position within the new list's bounds.
                    trainingModuleCommonEntityBindingSource.Position =
                        trainingModuleCommonEntityBindingSource.IndexOf(oldEntity);

                    if (oldEntity != null)
                    {
                        oldEntity.Reload();
                    }
                    this.updateDataSources();
                }
            }
            else
            {
                MessageBox.Show(@"Bitte wählen Sie eine Trainingseinheit!", @"Keine Auswahl", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Deletes the current template only when it has no assignments, after a Yes/No
        /// confirmation. Assigned templates get a warning instead. With no template current, the
        /// click does nothing.
        /// </summary>
        private void deleteBelmeVioUltraButtonControl_OnButtonClick(object sender, EventArgs e)
        {
            if (CurrentTrainingModuleEntity != null)
            {
                CurrentTrainingModuleEntity.ClearCacheTrainingModuleAppointmentLstObj();
                var tmAppointments = CurrentTrainingModuleEntity.TrainingModuleAppointmentLstObj;
                if (tmAppointments.Count > 0)
                {
                    MessageBox.Show(
                        @"Diese Vorlage kann nicht gelöscht werden, da sie bereits " + tmAppointments.Count +
                        @" mal an Sportler zugewiesen wurde!", @"Löschen nicht möglich", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult result =
                        MessageBox.Show(@"Sind Sie sicher, dass Sie diese Vorlage löschen möchten?",
                                        @"Löschen bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                        return;

                    CurrentTrainingModuleEntity.DeleteTrainingModule();
                    updateDataSources();
                }
            }
        }

        /// <summary>
        /// Opens the save-as-template form for the current row's underlying module, which may be a
        /// template or an appointment, in the current category. The grid is requeried after the
        /// form closes, whatever the form returned. The using block disposes the form.
        /// </summary>
        private void saveAsTemplateBelmeVioUltraButtonControl_OnButtonClick(object sender, EventArgs e)
        {
            var trainingModuleCommonEntity = trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity; 
            if(trainingModuleCommonEntity == null)
            return;

            using (var saveAsTemplateForm = new SaveAsTrainingModuleTemplateForm { Category = _category })
            {
                saveAsTemplateForm.ShowDialog(trainingModuleCommonEntity.RealTrainingModule);
            }
            updateDataSources();
        }

        /// <summary>
        /// Moves the current template into the package named by the clicked submenu item.
        /// Appointment rows fail the TrainingModuleEntity cast, so nothing happens for them.
        /// </summary>
        private void packageItemClicked(object sender, EventArgs e)
        {
            ToolStripMenuItem packageToolStripMenuItem = (ToolStripMenuItem)sender;

            if(packageToolStripMenuItem != null)
            {
                TrainingModuleEntity trainingModuleEntity = trainingModuleCommonEntityBindingSource.Current as TrainingModuleEntity;
                if (trainingModuleEntity != null)
                {
                    // ToString() of a ToolStripMenuItem returns its Text, so lookup is by display
                    // name. If two owned packages are both named "A", the first one in packages is
                    // always used.
                    TrainingModulePackageEntity nullablePackage = getPackageByString(packageToolStripMenuItem.ToString());
                    if (nullablePackage != null)
                    {
                        trainingModuleEntity.TrainingModulePackageID = nullablePackage.TrainingModulePackageID;
                        trainingModuleEntity.Save();
                        // The in-memory entity behind RealTrainingModule also gets the package ID
                        // and object. updateStatistics reads TrainingModulePackageObj for the
                        // package label and would otherwise still show the old package.
                        TrainingModuleCommonEntity currentTrainingModule = (TrainingModuleCommonEntity)trainingModuleCommonEntityBindingSource.Current;
                        if (currentTrainingModule != null)
                        {
                            TrainingModuleEntity realTrainingModule = (currentTrainingModule.RealTrainingModule) as TrainingModuleEntity;
                            if (realTrainingModule != null)
                            {
                                realTrainingModule.TrainingModulePackageID = nullablePackage.TrainingModulePackageID;
                                realTrainingModule.TrainingModulePackageObj = nullablePackage;
                            }
                        }
                        updateDataSources();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of packageItemClicked. It clears the package ID and object on the current
        /// template, saves it, updates the underlying entity in memory and requeries. Appointment
        /// rows are ignored.
        /// </summary>
        private void removeFromPackageClicked(object sender, EventArgs e)
        {
            TrainingModuleEntity trainingModuleEntity = trainingModuleCommonEntityBindingSource.Current as TrainingModuleEntity;

            if (trainingModuleEntity != null)
            {
                trainingModuleEntity.TrainingModulePackageID = null;
                trainingModuleEntity.TrainingModulePackageObj = null;
                trainingModuleEntity.Save();
                TrainingModuleCommonEntity currentTrainingModule = (TrainingModuleCommonEntity)trainingModuleCommonEntityBindingSource.Current;
                if (currentTrainingModule != null)
                {
                    TrainingModuleEntity realTrainingModule = (currentTrainingModule.RealTrainingModule) as TrainingModuleEntity;
                    if (realTrainingModule != null)
                    {
                        realTrainingModule.TrainingModulePackageID = null;
                        realTrainingModule.TrainingModulePackageObj = null;
                    }
                }
                updateDataSources();
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. It returns the first match, or null when no
        /// package has that name.
        /// </summary>
        private TrainingModulePackageEntity getPackageByString(string pName)
        {
            foreach(TrainingModulePackageEntity package in packages)
                if (package.Name == pName)
                    return package;

            return null;
        }

        /// <summary>
        /// Queues the current row for export. With no current row it returns without changes.
        /// </summary>
        private void addToExportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity == null)
                return;

            putTrainingModuleToExportList(trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity);
        }

        /// <summary>
        /// Only templates are queued, because an appointment fails the TrainingModuleEntity cast.
        /// Queuing the same ID twice keeps one entry. For example, adding module X twice leaves the
        /// count at 1 and the caption at "Exportliste (1)".
        /// </summary>
        private void putTrainingModuleToExportList(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
            if (trainingModuleCommonEntity as TrainingModuleEntity == null)
                return;

            if (!_templatesToExport.Contains(trainingModuleCommonEntity.TrainingModuleCommonID.ToString()))
            {
                _templatesToExport.Add(trainingModuleCommonEntity.TrainingModuleCommonID.ToString());
            }

            exportTemplatesBelmeVioUltraButtonControl.ButtonText = @"Exportliste (" + _templatesToExport.Count.ToString() + @")";
        }

        /// <summary>
        /// Queues every row of the current filtered list. Appointment rows are skipped by
        /// putTrainingModuleToExportList.
        /// </summary>
        private void addAllToExportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (TrainingModuleCommonEntity trainingModule in trainingModuleCommonEntityBindingSource)
            {
                putTrainingModuleToExportList(trainingModule);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the whole filter state. It sets the button states, builds one
        /// ComplexFinder with joins and AND conditions and picks the DAC by mode. It drops rows
        /// without exercises, swaps the binding source's list, applies the first-call fallback and
        /// refreshes the statistics. Every filter handler ends here.
        /// </summary>
        private void updateDataSources()
        {
            // Rows in the used-modules view are appointments, which these actions cannot handle,
            // so the buttons are disabled there. This is separate from the Visible rules in
            // updateButtonAppearences.
            if (usedTrainingModulesRadioButton.Checked)
            {
                editTrainingModuleBelmeVioUltraButtonControl.Enabled = false;
                addToFavoritesBelmeVioUltraButtonControl.Enabled = false;
                newTrainingModuleBelmeVioUltraButtonControl.Enabled = false;
                deleteBelmeVioUltraButtonControl.Enabled = false;

            }
            else
            {
                editTrainingModuleBelmeVioUltraButtonControl.Enabled = true;
                addToFavoritesBelmeVioUltraButtonControl.Enabled = true;
                newTrainingModuleBelmeVioUltraButtonControl.Enabled = true;
                deleteBelmeVioUltraButtonControl.Enabled = true;

            }

            addToFavoritesBelmeVioUltraButtonControl.ButtonText = (favoritesRadioButton.Checked)
                                                                      ? @"Entfernen"
                                                                      : @"Hinzufügen";

            // Tracks whether the ExerciseParameter and Exercise joins are already in the
            // statement. The exercise-name filter and the age-group filter both need them, and
            // joining the same tables twice would repeat them in the SQL.
            bool exerciseAlreadyAdded = false;
            var cf = new ComplexFinder();
            // The favorites view joins the user-to-module link table and keeps only the current
            // user's links.
            if (favoritesRadioButton.Checked)
            {
                cf.JoinStatement +=
                    " JOIN " + CfgUserTrainingModuleEntityInfo.CLASSNAME + " ON " +
                    CfgUserTrainingModuleEntityInfo.TRAININGMODULEIDFULL +
                    " = " + TrainingModuleEntityInfo.TRAININGMODULEIDFULL + " ";
                cf.AddSingleField(ELogicType.And,
                                  CfgUserTrainingModuleEntityInfo.CFGUSERIDFULL,
                                  UserRightsManager.Instance.CurrentCfgUser.CfgUserID);

            }
            else if (usedTrainingModulesRadioButton.Checked)
            {
                // The used view queries appointments, joined to their template. The person and
                // date conditions below apply to appointment columns.
                cf.JoinStatement +=
                    " JOIN " + TrainingModuleEntityInfo.CLASSNAME + " ON " +
                    TrainingModuleAppointmentEntityInfo.TRAININGMODULEIDFULL +
                    " = " + TrainingModuleEntityInfo.TRAININGMODULEIDFULL + " ";
                // Matches the appointment's calendar resource ID against PersonID, so only
                // appointments planned directly for that person are found.
                if (personIbofCombo.SelectedObject != null)
                {
                    cf.AddSingleField(ELogicType.And,
                                      TrainingModuleAppointmentEntityInfo.
                                          CALENDARRESOURCEIDFULL,
                                      (personIbofCombo.SelectedObject as PersonEntity).PersonID);
                }
                // Compares against the date part only. A from-value of 8 July 14:00 still includes
                // appointments starting at 8 July 00:00.
                if (fromUltraDateTimeEditor.Value != null &&
                    !String.IsNullOrEmpty(fromUltraDateTimeEditor.Value.ToString()))
                    cf.AddSingleField(ELogicType.And,
                                      TrainingModuleAppointmentEntityInfo.
                                          STARTDATEFULL,
                                      ECompareType.GreaterOrEqual,
                                      (fromUltraDateTimeEditor.Value as DateTime?).Value.Date);
                // The bound is the day after the to-date at midnight, and the comparison is
                // LessOrEqual. For a to-value of 8 July 15:30 the bound is 9 July 00:00, so every
                // start on 8 July matches, and so does one at exactly midnight of 9 July.
                if (toUltraDateTimeEditor2.Value != null &&
                    !String.IsNullOrEmpty(toUltraDateTimeEditor2.Value.ToString()))
                    cf.AddSingleField(ELogicType.And,
                                      TrainingModuleAppointmentEntityInfo.
                                          STARTDATEFULL,
                                      ECompareType.LessOrEqual,
                                      (toUltraDateTimeEditor2.Value as DateTime?).Value.Date.AddDays(1));
            }

            // The category condition is applied in every mode, using the _category set by the
            // category combo.
            if (_category != null)
                cf.AddToken(new FinderSingleToken(ELogicType.And,
                                                       TrainingModuleEntityInfo.CATEGORYIDFULL,
                                                       _category.CategoryID
                        ));

            // The text is wrapped in % on both sides, so it matches anywhere in the name. For
            // example "Sprint" becomes "%Sprint%" and finds "Kurzsprint 3x".
            if (!string.IsNullOrEmpty(trainingmoduleTransparentTextBox.Text))
            {
                cf.AddSingleField(ELogicType.And,
                                  TrainingModuleEntityInfo.NAMEFULL,
                                  ECompareType.Like, "%" + trainingmoduleTransparentTextBox.Text + "%");
            }

            // The joins reach exercise names through their parameters. A module with several
            // matching exercises can therefore come back once per match, depending on how the
            // finder builds its result.
            if (!string.IsNullOrEmpty(exerciseTransparentTextBox.Text))
            {
                cf.JoinStatement +=
                 " JOIN " + ExerciseParameterEntityInfo.CLASSNAME + " ON " +
                 ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL +
                 " = " + TrainingModuleCommonEntityInfo.TRAININGMODULECOMMONIDFULL + " ";

                cf.JoinStatement +=
                  " JOIN " + ExerciseEntityInfo.CLASSNAME + " ON " +
                  ExerciseEntityInfo.EXERCISEIDFULL +
                  " = " + ExerciseParameterEntityInfo.EXERCISEIDFULL + " ";

                cf.AddSingleField(ELogicType.And,
                                  ExerciseEntityInfo.NAMEFULL,
                                  ECompareType.Like, "%" + exerciseTransparentTextBox.Text + "%");

                exerciseAlreadyAdded = true;
            }

            // Keeps only modules whose creating user is the logged-in user.
            if (selfmadeCheckBox.Checked)
            {
                cf.AddSingleField(ELogicType.And, TrainingModuleCommonEntityInfo.OBJECTCREATEDUSERIDFULL,
                                  UserRightsManager.Instance.CurrentCfgUser.CfgUserID);
            }

            // diagnosticCheckBox shares its handler with selfmadeCheckBox. Both only trigger a
            // requery, and this condition is added while it is ticked.
            if (diagnosticCheckBox.Checked)
            {
                cf.AddSingleField(ELogicType.And, TrainingModuleCommonEntityInfo.ISDIAGNOSTICMODULEFULL, true);
            }

            // age  group
            if (ageGroupCheckBox.Checked)
            {
                // The age group is read from the binding source's Current item rather than from
                // the combo. Checking the box moves that item to the first entry in
                // ageGroupCheckBox_CheckedChanged.
                var ageGroup = ageGroupEntityBindingSource.Current;
                if (ageGroup as AgeGroupEntity != null)
                {
                    if (!exerciseAlreadyAdded)
                    {
                        cf.JoinStatement +=
                        " JOIN " + ExerciseParameterEntityInfo.CLASSNAME + " ON " +
                        ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL +
                        " = " + TrainingModuleCommonEntityInfo.TRAININGMODULECOMMONIDFULL + " ";
                        cf.JoinStatement +=
                          " JOIN " + ExerciseEntityInfo.CLASSNAME + " ON " +
                          ExerciseEntityInfo.EXERCISEIDFULL +
                          " = " + ExerciseParameterEntityInfo.EXERCISEIDFULL + " ";

                        exerciseAlreadyAdded = true;
                    }
                    
                    // LEFT JOIN keeps exercises that have no age group, so the IS NULL branch
                    // below can match them.
                    cf.JoinStatement +=
                      " LEFT JOIN " + AgeGroupEntityInfo.CLASSNAME + " ON " +
                      AgeGroupEntityInfo.AGEGROUPIDFULL +
                      " = " + ExerciseEntityInfo.AGEGROUPIDFULL + " ";
                    var ageGroupEntity = ageGroup as AgeGroupEntity;
                    // The common entry carries Guid.Empty and stands for exercises without an age
                    // group. Any other entry is matched by its ID.
                    if (ageGroupEntity.AgeGroupID == Guid.Empty)
                    {
                        cf.AddSingleField(ELogicType.And,
                                          AgeGroupEntityInfo.AGEGROUPIDFULL,
                                          ECompareType.Equals, null);
                    }
                    else
                    {
                        cf.AddSingleField(ELogicType.And,
                                          AgeGroupEntityInfo.AGEGROUPIDFULL,
                                          ageGroupEntity.AgeGroupID
                            );
                    }
                }
            }

            // competition
            if (competitionCheckBox.Checked)
            {
                // Ticking this box restricts the result to rows whose competition ID is null.
                cf.AddSingleField(ELogicType.And, TrainingModuleCommonEntityInfo.COMPETITIONIDFULL, ECompareType.Equals, null);
            }

            // package
            if (packageCheckBox.Checked)
            {
                // A package ID equal to new Guid() (Guid.Empty) is handled like the age-group
                // common entry. It selects modules without a package.
                var package = trainingModulePackageEntityBindingSource.Current as TrainingModulePackageEntity;
                if (package != null)
                {
                    var packageID = package.TrainingModulePackageID;
                    if (packageID == new Guid())
                    {
                        // Show all TMs that do not have a package assigned.
                        cf.AddSingleField(ELogicType.And, TrainingModuleEntityInfo.TRAININGMODULEPACKAGEIDFULL, ECompareType.Equals, null);
                    }
                    else
                    {
                        // Show all TMs that have package selected.
                        cf.AddSingleField(ELogicType.And, TrainingModuleEntityInfo.TRAININGMODULEPACKAGEIDFULL, package.TrainingModulePackageID);
                    }
                }
            }

            // trainingstyp
            if (trainingTypeCheckBox.Checked)
            {
                // The training-type controls are visible only for the power category. The direct
                // cast assumes the binding source holds only TrainingTypeEntity items.
                var selectedType = (TrainingTypeEntity)trainingTypeEntityBindingSource.Current;
                if (selectedType != null)
                {
                    cf.AddToken(new FinderSingleToken(ELogicType.And,
                                                      TrainingModuleCommonEntityInfo.TRAININGTYPEIDFULL,
                                                      selectedType.TrainingTypeID
                                                            ));
                }
            }

            List<TrainingModuleCommonEntity> result = null;
            // The favorites and templates views both search templates through TrainingModuleDAC.
            // They differ only in the favorites join added above. The used view searches
            // appointments. If no radio button is checked, result stays null.
            if (favoritesRadioButton.Checked || templatesRadioButton.Checked)
            {
                result =
                    TrainingModuleDAC.Instance.Find(cf).ConvertAll(
                        tme => tme as TrainingModuleCommonEntity);
            }
            else if (usedTrainingModulesRadioButton.Checked)
            {
                result =
                    TrainingModuleAppointmentDAC.Instance.Find(cf).ConvertAll(
                        tme => tme as TrainingModuleCommonEntity);
            }

            // A null result leaves the previous list in the grid untouched. The statistics are
            // still refreshed below.
            if (result != null)
            {
                // filter for diagnostic modules that are available for athletes
                for (int i = 0; i < result.Count; i++)
                {
                    // A row is removed when it has no exercise parameters, unless its template ID
                    // is listed in AthleteTrainingModules and the current user is an athlete.
                    // After RemoveAt, i is decremented so that the next row, now at the same
                    // index, is still checked. For example, with [A(0 params), B(3)], A is removed
                    // at i=0, i becomes -1 and then 0 again, and B is checked and kept.
                    if ((result[i].ExerciseParameterLstObj.Count <= 0) &&
                        !(TrtConstants.TrainingModule.AthleteTrainingModules.Contains(result[i].TrainingModuleFromCommonObj.TrainingModuleID) &&
                        TrtUserRightsManager.Instance.GetUserType() == EUserType.Athlete))
                    {
                        result.RemoveAt(i);
                        i--;
                    }
                }

                // A current row beyond the shorter list's end is moved onto its last row first, as .NET's
                // CurrencyManager moves it on the reset: Mono's keeps the old position while it tells the grid and
                // the bound fields of the new list, which then fail.
                if (result.Count > 0 && trainingModuleCommonEntityBindingSource.Position >= result.Count)
                    trainingModuleCommonEntityBindingSource.Position = result.Count - 1;
                // Replacing DataSource resets the binding source to the new list. The grid follows
                // because it is bound to the source, and CurrentChanged runs the button and
                // statistics refresh.
                trainingModuleCommonEntityBindingSource.DataSource = result;

                // Checking templatesRadioButton fires favoritesRadioButton_CheckedChanged, which
                // requeries inside this call. The nested call still sees _firstCall as true but
                // favorites as unchecked, so it cannot fall back again. Then it clears the flag.
                if (_firstCall && favoritesRadioButton.Checked && result.Count == 0)
                {
                    this.templatesRadioButton.Checked = true;
                }

                _firstCall = false;
            }
                
            // Called even when no query ran, so the count label always matches the list that is
            // currently bound.
            updateStatistics();
        }

        /// <summary>
        /// Fills the statistics panel: the number of rows, plus assignment counts and the package
        /// for the template behind the current row. An appointment row is resolved to its template.
        /// With no current row the counts show "-".
        /// </summary>
        private void updateStatistics()
        {
            // Counts the list after the exercise filter in updateDataSources, so it can be lower
            // than the number of rows the finder returned.
            this.numUnitsLabel.Text = trainingModuleCommonEntityBindingSource.List.Count.ToString();
            TrainingModuleCommonEntity trainingModule =
                trainingModuleCommonEntityBindingSource.Current as TrainingModuleCommonEntity;
            if (trainingModule == null)
            {
                resetAttachedToStatistics();
                return;
            }

            var trainingModuleEntitity = trainingModule.RealTrainingModule as TrainingModuleEntity;
            if (trainingModuleEntitity == null)
            {
                var trainingModuleAppointmentEntity =
                    trainingModule.RealTrainingModule as TrainingModuleAppointmentEntity;
                // The current row must wrap either a template or an appointment. Any other type
                // stops this method with an exception.
                if (trainingModuleAppointmentEntity == null)
                    throw new Exception(
                        "This TrainingModuleCommon is not a TrainingModule and not a TrainingModuleAppointment! That must not be possible.");
                trainingModuleEntitity = trainingModuleAppointmentEntity.TrainingModuleObj;
            }

            // limit count statistics to the specified time span
            DateTime from = DateTime.MinValue;
            // Without dates the window is open on both ends, from DateTime.MinValue to
            // DateTime.MaxValue.
            DateTime to = DateTime.MaxValue;
            // Unlike the grid query, the from-value is used with its time of day and not cut to
            // the date.
            if (fromUltraDateTimeEditor.Value != null &&
                !String.IsNullOrEmpty(fromUltraDateTimeEditor.Value.ToString()))
                from = (fromUltraDateTimeEditor.Value as DateTime?).Value;
            // The to-date is extended to the last millisecond of that day. For example, 8 July
            // becomes 8 July 23:59:59.999.
            if (toUltraDateTimeEditor2.Value != null &&
                !String.IsNullOrEmpty(toUltraDateTimeEditor2.Value.ToString()))
                to = (toUltraDateTimeEditor2.Value as DateTime?).Value.Date.AddDays(1).AddMilliseconds(-1);

            int count =
                TrainingModuleCommonDAC.Instance.FindAttachedToPersonsCount(trainingModuleEntitity.Database,
                                                                            trainingModuleEntitity, from, to);
            int countDiffPerson =
                TrainingModuleCommonDAC.Instance.FindAttachedToDifferentPersonsCount(trainingModuleEntitity.Database,
                                                                                     trainingModuleEntitity, from,
                                                                                     to);

            // This count is taken relative to the resource the dialog was opened for, not to the
            // person chosen in the filter.
            int countActivePerson =
                TrainingModuleCommonDAC.Instance.FindAttachedToActivePersonCount(_calendarResource,
                                                                                 trainingModuleEntitity.Database,
                                                                                 trainingModuleEntitity,
                                                                                 from, to);

            AttachedToPersonsCountLabel.Text = count.ToString();
            AttachedToDifferentPersonsCountLabel.Text = countDiffPerson.ToString();
            AttachedToActivePersonCountLabel.Text = countActivePerson.ToString();


            
            // Shows the package of the resolved template, or "-" when it has none.
            if (trainingModuleEntitity.TrainingModulePackageObj != null)
                packageLabel.Text = trainingModuleEntitity.TrainingModulePackageObj.Name;
            else
                packageLabel.Text = "-";
            
        }

        /// <summary>
        /// Resets only the three assignment counts. The unit count and the package label are set
        /// elsewhere in updateStatistics.
        /// </summary>
        private void resetAttachedToStatistics()
        {
            AttachedToPersonsCountLabel.Text = "-";
            AttachedToDifferentPersonsCountLabel.Text = "-";
            AttachedToActivePersonCountLabel.Text = "-";
        }

        /// <summary>
        /// Every text change, including one made by the clear buttons, runs a full requery.
        /// </summary>
        private void trainingmoduleTransparentTextBox_TextChanged(object sender, EventArgs e)
        {
            updateDataSources();
        }

        /// <summary>
        /// Same as the module-name box: each change of the exercise text requeries the grid.
        /// </summary>
        private void exerciseTransparentTextBox_TextChanged(object sender, EventArgs e)
        {
            updateDataSources();
        }

        /// <summary>
        /// Shared by the template and used-modules buttons, and attached to favorites in
        /// setDefaultValues. A switch raises CheckedChanged on both the old and the new button.
        /// Only the one that became checked queries, so each switch runs exactly one query.
        /// </summary>
        private void favoritesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Checked)
                updateDataSources();
        }

        /// <summary>
        /// Also wired to diagnosticCheckBox. Both checkboxes only need a requery.
        /// </summary>
        private void selfmadeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            updateDataSources();
        }

        /// <summary>
        /// Requeries after any date change. A value that cannot be parsed as a date is reset to
        /// null. If the from-date is later than the to-date, the to-date is raised to match it.
        /// </summary>
        private void ultraDateTimeEditor_ValueChanged(object sender, EventArgs e)
        {
            var editor = sender as Infragistics.Win.UltraWinSchedule.UltraCalendarCombo;
            if (editor == null)
            {
                // do nothing
            }
            else if (editor.Value == null)
            {
                updateDataSources();
            }
            else
            {
                // check, if the given value is valid. if not, reset it.
                var date = DateTime.MinValue;
                // If TryParse fails, date stays at DateTime.MinValue, and that value is treated as
                // invalid below. Setting Value to null raises this handler again and takes the
                // null branch.
                DateTime.TryParse(editor.Value.ToString(), out date);
                if (date == DateTime.MinValue)
                {
                    editor.Value = null;
                    updateDataSources();
                }
                else
                {
                    // time-intervall-check
                    if (fromUltraDateTimeEditor.Value != null && toUltraDateTimeEditor2.Value != null)
                    {
                        // The handler is detached while the to-date is changed, so this change
                        // does not start a second pass through this method. The single
                        // updateDataSources call after the block covers it. For example, a
                        // from-date of 10 July with a to-date of 5 July moves the to-date to 10
                        // July.
                        if ((DateTime) fromUltraDateTimeEditor.Value > (DateTime) toUltraDateTimeEditor2.Value)
                        {
                            // remove handler
                            toUltraDateTimeEditor2.ValueChanged -= new EventHandler(ultraDateTimeEditor_ValueChanged);
                            // do the change
                            toUltraDateTimeEditor2.Value = fromUltraDateTimeEditor.Value;
                            // add event-handler again
                            toUltraDateTimeEditor2.ValueChanged += new EventHandler(ultraDateTimeEditor_ValueChanged);
                        }
                    }
                    updateDataSources();
                }
            }
        }

        /// <summary>
        /// Ticking the box selects the first age-group entry, makes the combo editable and focuses
        /// it. Unticking makes the combo read-only and blanks it. Both paths then requery, and
        /// updateDataSources ignores the age group while the box is off.
        /// </summary>
        private void ageGroupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(ageGroupCheckBox.Checked)
            {
                // The preselection works only when DataSource is a List<AgeGroupEntity>. Any other
                // list type leaves the combo without a selection.
                var ageGroupEntities = ageGroupEntityBindingSource.DataSource as List<AgeGroupEntity>;
                if(ageGroupEntities != null && ageGroupEntities.Count > 0)
                    ageGroupIbofCombo.SelectedObject = ageGroupEntities[0];
                ageGroupIbofCombo.ReadOnly = false;
                ageGroupIbofCombo.Focus();
            }
            else
            {
                ageGroupIbofCombo.ReadOnly = true;
                ageGroupIbofCombo.Text = "";
            }
            updateDataSources();
        }

        /// <summary>
        /// The competition condition is read inside updateDataSources, so the handler only
        /// requeries.
        /// </summary>
        private void competitionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            updateDataSources();
        }

        /// <summary>
        /// Same pattern as the age group. Ticking the box selects the first owned package and
        /// unlocks the combo, unticking locks and blanks it, and then the grid is requeried.
        /// </summary>
        private void packageCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(packageCheckBox.Checked)
            {
                var packageEntities = trainingModulePackageEntityBindingSource.DataSource as List<TrainingModulePackageEntity>;
                if(packageEntities != null && packageEntities.Count > 0)
                    packageIbofCombo.SelectedObject = packageEntities[0];
                packageIbofCombo.ReadOnly = false;
                packageIbofCombo.Focus();

            }
            else
            {
                packageIbofCombo.ReadOnly = true;
                packageIbofCombo.Text = "";
            }
            updateDataSources();
        }

        /// <summary>
        /// Same pattern for the training type. The first type from TrainingTypeDAC.FindAll is
        /// preselected when the box is ticked.
        /// </summary>
        private void trainingTypeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(trainingTypeCheckBox.Checked)
            {
                var trainingTypeEntities = trainingTypeEntityBindingSource.DataSource as List<TrainingTypeEntity>;
                if (trainingTypeEntities != null && trainingTypeEntities.Count > 0)
                    trainingTypeIbofCombo.SelectedObject = trainingTypeEntities[0];
                trainingTypeIbofCombo.ReadOnly = false;
                trainingTypeIbofCombo.Focus();
            }
            else
            {
                trainingTypeIbofCombo.ReadOnly = true;
                trainingTypeIbofCombo.Text = "";
            }
            updateDataSources();
        }

        /// <summary>
        /// Blanking the text raises TextChanged, and that handler runs the requery.
        /// </summary>
        private void clearTrainigModuleButton_Click(object sender, EventArgs e)
        {
            trainingmoduleTransparentTextBox.Text = "";
        }

        /// <summary>
        /// The requery comes from exerciseTransparentTextBox's TextChanged handler.
        /// </summary>
        private void clearExercisesButton_Click(object sender, EventArgs e)
        {
            exerciseTransparentTextBox.Text = "";
        }

        /// <summary>
        /// Clears both the selected object and the visible text. Whether a requery follows depends
        /// on the combo moving personEntityBindingSource.
        /// </summary>
        private void clearPersonButton_Click(object sender, EventArgs e)
        {
            personIbofCombo.SelectedObject = null;
            personIbofCombo.Text = "";
        }

        /// <summary>
        /// Setting null raises ValueChanged, which takes the null branch and requeries without a
        /// lower date bound.
        /// </summary>
        private void clearFromDateButton_Click(object sender, EventArgs e)
        {
            fromUltraDateTimeEditor.Value = null;
        }

        /// <summary>
        /// Same as the from-date. The null value removes the upper date bound from the next query.
        /// </summary>
        private void clearToDateButton_Click(object sender, EventArgs e)
        {
            toUltraDateTimeEditor2.Value = null;
        }

        /// <summary>
        /// A double-click acts as the choose button only while that button is visible, so a
        /// browse-only form ignores it.
        /// </summary>
        private void trainingModulesBelmeVioUltraGrid_DoubleClick(object sender, EventArgs e)
        {
            if(this.ChooseButtonBelmeVioUltraButtonControlVisible)
            {
                chooseButtonBelmeVioUltraButtonControl_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Shows the new, edit and delete buttons together. This is the result of every "allowed"
        /// branch in updateButtonAppearences.
        /// </summary>
        private void enableEditDeleteButtons()
        {
            this.deleteBelmeVioUltraButtonControl.Visible = true;
            this.editTrainingModuleBelmeVioUltraButtonControl.Visible = true;
            this.newTrainingModuleBelmeVioUltraButtonControl.Visible = true;
        }

        /// <summary>
        /// Decides the visibility of new, edit and delete. Athletes never see them. A chief trainer
        /// always does. A force trainer does for templates not flagged IsChiefTrainer. A team
        /// trainer does when they last changed the template or it is not flagged. Everyone else
        /// sees none of them. For example, a team trainer on a flagged template last changed by
        /// someone else gets all three hidden.
        /// </summary>
        private void updateButtonAppearences()
        {
            if (TrtUserRightsManager.Instance.GetUserType() == EUserType.Athlete)
            {
                this.newTrainingModuleBelmeVioUltraButtonControl.Visible = false;
                this.deleteBelmeVioUltraButtonControl.Visible = false;
                this.editTrainingModuleBelmeVioUltraButtonControl.Visible = false;
            }
            else
            {
                // Without a current template (an empty list or an appointment row) only the new
                // button is forced visible. Edit and delete keep whatever visibility they had
                // before.
                if (CurrentTrainingModuleEntity != null)
                {
                    if ((TrtUserRightsManager.Instance.EqualsCurrentUser(CurrentTrainingModuleEntity.ObjectChangedCfgUserObj))
                        ||
                        (!CurrentTrainingModuleEntity.IsChiefTrainer))
                    {
                        if (TrtUserRightsManager.Instance.GetUserType() == EUserType.TeamTrainer)
                        {
                            this.enableEditDeleteButtons();
                            return;
                        }
                    }

                    if ((TrtUserRightsManager.Instance.GetUserType() == EUserType.ForceTrainer)
                        &&
                        !CurrentTrainingModuleEntity.IsChiefTrainer)
                    {
                        this.enableEditDeleteButtons();
                        return;
                    }


                    if (TrtUserRightsManager.Instance.GetUserType() == EUserType.ChiefTrainer)
                    {
                        this.enableEditDeleteButtons();
                        return;
                    }


                    // when nothing from above matched, editing is not allowed.
                    this.newTrainingModuleBelmeVioUltraButtonControl.Visible = false;
                    this.deleteBelmeVioUltraButtonControl.Visible = false;
                    this.editTrainingModuleBelmeVioUltraButtonControl.Visible = false;
                }
                else
                {
                    // no trainingunit selected, only new button enabled
                    this.newTrainingModuleBelmeVioUltraButtonControl.Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs on every change of the grid's current row, once setDefaultValues has attached it.
        /// </summary>
        private void trainingModuleCommonEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.updateButtonAppearences();
            this.updateStatistics();
        }

        /// <summary>
        /// Shared by the person, age-group, package and training-type binding sources. Any change
        /// of their current item requeries the grid.
        /// </summary>
        private void filteringBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.updateDataSources();
        }

        /// <summary>
        /// Stores the new category for the query. The training-type filter controls are shown, with
        /// their selection cleared, only for the power category, and hidden for every other
        /// category. The grid is then requeried.
        /// </summary>
        private void categoryEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            _category = (CategoryEntity)categoryEntityBindingSource.Current;

            if (_category != null && _category.CategoryID == CategoryEntity.POWER_CATEGORY_ID)
            {
                this.trainingTypeCheckBox.Visible = true;
                this.trainingTypeIbofCombo.Visible = true;
                this.trainingTypeIbofCombo.SelectedValue = "";
            }
            else
            {
                trainingTypeIbofCombo.Visible = false;
                trainingTypeCheckBox.Visible = false;
            }
            this.updateDataSources();
        }

        /// <summary>
        /// Overrides the base undo with an empty body, so undo has no effect on this form.
        /// </summary>
        public override void UndoChanges()
        {
        }

        /// <summary>
        /// Opens the sync form in partial-sync mode with the queued template IDs. Despite the _Load
        /// name, it is wired to the export button's OnButtonClick.
        /// </summary>
        private void exportTemplatesBelmeVioUltraButtonControl_Load(object sender, EventArgs e)
        {
            var syncManagerForm = new SyncManagerForm();
            syncManagerForm.ShowDialog(
                new ExportConfiguration
                {
                    ViewState = ExportConfiguration.ViewStateEnum.PartialSync,
                    TrainingModuleTemplatesToExport = _templatesToExport
                }
                );
        }

        /// <summary>
        /// Allows exactly one of the two package actions for a template row. Remove is enabled when
        /// the template has a package ID that is neither null nor Guid.Empty, and add is enabled
        /// otherwise. Appointment rows and an empty list disable both.
        /// </summary>
        private void headerContextMenuStripOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var trainingModule = trainingModuleCommonEntityBindingSource.Current as TrainingModuleEntity;
            if (trainingModule != null)
            {
                if (trainingModule.TrainingModulePackageID != null &&
                    trainingModule.TrainingModulePackageID != Guid.Empty)
                {
                    addToPackageToolStripMenuItem.Enabled = false;
                    removeFromPackageToolStripMenuItem.Enabled = true;
                }
                else
                {
                    addToPackageToolStripMenuItem.Enabled = true;
                    removeFromPackageToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                addToPackageToolStripMenuItem.Enabled = false;
                removeFromPackageToolStripMenuItem.Enabled = false;
            }
        }
	}
}
