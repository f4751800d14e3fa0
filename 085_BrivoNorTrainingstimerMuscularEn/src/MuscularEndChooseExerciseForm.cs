/*
 * Specialises the shared exercise-chooser form for muscular-endurance exercises. The constructor
 * runs the designer setup, then binds the exercise grid to every exercise parameter loaded through
 * ExerciseParameterDAC. Overrides give the base form the edit-form type, the entity type and a
 * join clause that links the muscular-endurance parameter table to the general one.
 */
using System;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI
{
	/// <summary>
	/// Summary description for MuscularEndChooseExerciseForm.
	/// </summary>
	public class MuscularEndChooseExerciseForm : ChooseExerciseParameterBaseForm
	{

		#region members ***********************************************************************************

		/// <summary>
		/// Benoetigter Designer Wert
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region constructors ******************************************************************************

		public MuscularEndChooseExerciseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        
			// Removes any data bindings on the form itself before the grid gets its data source.
			this.DataBindings.Clear();
			
			// Loads all exercise parameters once, at construction. The grid then shows the binding
			// source rather than the raw list.
			this.exerciseParameterEntityBindingSource.DataSource = ExerciseParameterDAC.Instance.FindAll();
			this.exercisesBelmeVioUltraGrid.DataSource = this.exerciseParameterEntityBindingSource;
		}

		#endregion


		#region methods ***********************************************************************************

		/// <summary>
		/// Uebergabe des Typen des Bearbeitungsformulars fuer die Uebungsparameter
		/// </summary>
		protected override Type getExerciseParameterEditFormType()
		{
			return typeof(MuscularEndExerciseParameterEditForm);
		}

		#endregion


		#region Properties ********************************************************************************

		/// <summary>
		/// Uebergabe des join statements
		/// </summary>
		protected override string FirstJoinStatement
		{
			// Builds " JOIN <muscular CLASSNAME> as powExPar ON powExPar.ExerciseParameterID =
			// <general CLASSNAME>.ExerciseParameterID ". The leading and trailing spaces let it be
			// concatenated into a larger statement. Both CLASSNAME constants are fully qualified
			// because the two info classes share a name.
			get{return " JOIN " + BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Info.ExerciseParameterEntityInfo.CLASSNAME + 
				" as powExPar ON powExPar.ExerciseParameterID = " + 
				BrivoNor.Trainingstimer.BusinessObjects.Info.ExerciseParameterEntityInfo.CLASSNAME + 
				".ExerciseParameterID ";}
		}

		/// <summary>
		/// Uebergabe des Typen der ExerciseParameterEntity
		/// </summary>
		protected override Type ExerciseType
		{
			// Resolves to the muscular-endurance ExerciseParameterEntity through the Entities
			// using directive.
			get{return typeof(ExerciseParameterEntity);}
		}

		#endregion


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal. The base class is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MuscularEndChooseExerciseForm));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.exerciseExtendendetFilterPanel.SuspendLayout();
			this.lineTopPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.personEntityBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.exercisesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.exercisesBelmeVioUltraGrid)).BeginInit();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toUltraDateTimeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fromUltraDateTimeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ageGroupEntityBindingSource)).BeginInit();
			this.panel1.SuspendLayout();
			this.headerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).BeginInit();
			this.captionPanel.SuspendLayout();
			this.toolBarPanel.SuspendLayout();
			this.mainSplitContainer.Panel1.SuspendLayout();
			this.mainSplitContainer.SuspendLayout();
			this.editPanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// deleteName
			// 
			this.lockProvider.SetLockType(this.deleteName, BrivoNor.UIFramework.LockType.Default);
			// 
			// exerciseExtendendetFilterPanel
			// 
			this.lockProvider.SetLockType(this.exerciseExtendendetFilterPanel, BrivoNor.UIFramework.LockType.Default);
			this.exerciseExtendendetFilterPanel.Size = new System.Drawing.Size(602, 48);
			// 
			// deletePersonButton
			// 
			this.lockProvider.SetLockType(this.deletePersonButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// deleteToDateButton
			// 
			this.lockProvider.SetLockType(this.deleteToDateButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// deleteFromDateButton
			// 
			this.lockProvider.SetLockType(this.deleteFromDateButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// dateToLabel
			// 
			this.lockProvider.SetLockType(this.dateToLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// dateFromLabel
			// 
			this.lockProvider.SetLockType(this.dateFromLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// assignedToLabel
			// 
			this.lockProvider.SetLockType(this.assignedToLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// nameLabel
			// 
			this.lockProvider.SetLockType(this.nameLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// lineTopPanel
			// 
			this.lockProvider.SetLockType(this.lineTopPanel, BrivoNor.UIFramework.LockType.Default);
			this.lineTopPanel.Size = new System.Drawing.Size(602, 22);
			// 
			// userIbofCombo
			// 
			this.lockProvider.SetLockType(this.userIbofCombo, BrivoNor.UIFramework.LockType.Default);
			this.userIbofCombo.ReadOnly = false;
			this.userIbofCombo.TabIndex = 3;
			// 
			// istCheckBox
			// 
			this.lockProvider.SetLockType(this.istCheckBox, BrivoNor.UIFramework.LockType.Default);
			this.istCheckBox.TabIndex = 7;
			// 
			// sollCheckBox
			// 
			this.lockProvider.SetLockType(this.sollCheckBox, BrivoNor.UIFramework.LockType.Default);
			// 
			// selfmadeCheckBox
			// 
			this.lockProvider.SetLockType(this.selfmadeCheckBox, BrivoNor.UIFramework.LockType.Default);
			// 
			// nameTransparentTextBox
			// 
			this.lockProvider.SetLockType(this.nameTransparentTextBox, BrivoNor.UIFramework.LockType.Default);
			// 
			// usedExercisesRadioButton
			// 
			this.lockProvider.SetLockType(this.usedExercisesRadioButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// exercisePatternsRadioButton
			// 
			this.lockProvider.SetLockType(this.exercisePatternsRadioButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(617, 140);
			this.lockProvider.SetLockType(this.ultraExpandableGroupBox1, BrivoNor.UIFramework.LockType.Default);
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(617, 140);
			// 
			// exercisesPanel
			// 
			this.lockProvider.SetLockType(this.exercisesPanel, BrivoNor.UIFramework.LockType.Default);
			this.exercisesPanel.Size = new System.Drawing.Size(617, 606);
			// 
			// exercisesBelmeVioUltraGrid
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("exercisesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
			this.exercisesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("exercisesBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
			this.exercisesBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance10;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			appearance12.TextHAlignAsString = "Left";
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance13;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.exercisesBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.lockProvider.SetLockType(this.exercisesBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
			this.exercisesBelmeVioUltraGrid.Size = new System.Drawing.Size(617, 423);
			this.exercisesBelmeVioUltraGrid.TabIndex = 9;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel1, BrivoNor.UIFramework.LockType.Default);
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(611, 118);
			// 
			// spacingPanel
			// 
			this.lockProvider.SetLockType(this.spacingPanel, BrivoNor.UIFramework.LockType.Default);
			this.spacingPanel.Size = new System.Drawing.Size(617, 10);
			this.spacingPanel.TabIndex = 8;
			// 
			// toUltraDateTimeEditor
			// 
			this.lockProvider.SetLockType(this.toUltraDateTimeEditor, BrivoNor.UIFramework.LockType.Default);
			this.toUltraDateTimeEditor.TabIndex = 5;
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel2, BrivoNor.UIFramework.LockType.Default);
			// 
			// fromUltraDateTimeEditor
			// 
			this.lockProvider.SetLockType(this.fromUltraDateTimeEditor, BrivoNor.UIFramework.LockType.Default);
			this.fromUltraDateTimeEditor.TabIndex = 4;
			// 
			// ultraExpandableGroupBoxPanel3
			// 
			this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel3, BrivoNor.UIFramework.LockType.Default);
			// 
			// ultraExpandableGroupBoxPanel4
			// 
			this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel4, BrivoNor.UIFramework.LockType.Default);
			// 
			// ageGroupLabel
			// 
			this.lockProvider.SetLockType(this.ageGroupLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// deleteAgeGroupButton
			// 
			this.lockProvider.SetLockType(this.deleteAgeGroupButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// ageGroupIDIBOFCombo
			// 
			this.lockProvider.SetLockType(this.ageGroupIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
			this.ageGroupIDIBOFCombo.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(0, 556);
			this.lockProvider.SetLockType(this.panel1, BrivoNor.UIFramework.LockType.Default);
			this.panel1.Size = new System.Drawing.Size(617, 50);
			// 
			// label4
			// 
			this.lockProvider.SetLockType(this.label4, BrivoNor.UIFramework.LockType.Default);
			// 
			// descriptionTextBox
			// 
			this.lockProvider.SetLockType(this.descriptionTextBox, BrivoNor.UIFramework.LockType.Default);
			// 
			// headerPanel
			// 
			this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.Default);
			this.headerPanel.Size = new System.Drawing.Size(637, 50);
			// 
			// headerPictureBox
			// 
			this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
			// 
			// objectStateInfoLabel
			// 
			this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// statusLabel
			// 
			this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
			this.statusLabel.Size = new System.Drawing.Size(307, 17);
			// 
			// mainBelmeVioUltraGrid
			// 
			appearance15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			appearance15.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(238)));
			this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance15;
			this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
			this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
			this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
			this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
			appearance17.BackColor = System.Drawing.SystemColors.Highlight;
			appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
			appearance19.BorderColor = System.Drawing.Color.Silver;
			appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance19;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
			appearance20.BackColor = System.Drawing.SystemColors.Control;
			appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance20.BorderColor = System.Drawing.SystemColors.Window;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance20;
			appearance21.TextHAlignAsString = "Left";
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			appearance22.BorderColor = System.Drawing.Color.Silver;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance22;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
			this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
			this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
			// 
			// subtitleLabel
			// 
			this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// headerLabel
			// 
			this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// captionPanel
			// 
			this.lockProvider.SetLockType(this.captionPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// toolBarPanel
			// 
			this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.Default);
			this.toolBarPanel.Size = new System.Drawing.Size(309, 50);
			// 
			// mainSplitContainer
			// 
			this.lockProvider.SetLockType(this.mainSplitContainer, BrivoNor.UIFramework.LockType.Default);
			// 
			// mainSplitContainer.Panel1
			// 
			this.lockProvider.SetLockType(this.mainSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
			// 
			// mainSplitContainer.Panel2
			// 
			this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
			// 
			// editPanel
			// 
			this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
			this.editPanel.Size = new System.Drawing.Size(637, 626);
			// 
			// mainPanel
			// 
			this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.Default);
			this.mainPanel.Size = new System.Drawing.Size(637, 676);
			// 
			// buttonPanel
			// 
			this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.Default);
			this.buttonPanel.Size = new System.Drawing.Size(309, 50);
			// 
			// newButton
			// 
			this.newButton.Location = new System.Drawing.Point(32, 5);
			this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// copyButton
			// 
			this.copyButton.Location = new System.Drawing.Point(99, 5);
			this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// undoButton
			// 
			this.undoButton.Location = new System.Drawing.Point(300, 5);
			this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point(166, 5);
			this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(251, 5);
			this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(233, 5);
			this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// newSplitPanel
			// 
			this.newSplitPanel.Location = new System.Drawing.Point(25, 6);
			this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// deleteSplitPanel
			// 
			this.deleteSplitPanel.Location = new System.Drawing.Point(159, 6);
			this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// copySplitPanel
			// 
			this.copySplitPanel.Location = new System.Drawing.Point(92, 6);
			this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// saveSplitPanel
			// 
			this.saveSplitPanel.Location = new System.Drawing.Point(226, 6);
			this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// undoSplitPanel
			// 
			this.undoSplitPanel.Location = new System.Drawing.Point(293, 6);
			this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// securitySplitPanel
			// 
			this.securitySplitPanel.Location = new System.Drawing.Point(80, 6);
			this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// securityButton
			// 
			this.securityButton.Location = new System.Drawing.Point(180, 5);
			this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// saveAsTemplateSplitPanel
			// 
			this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(237, 6);
			this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// saveAsTemplateButton
			// 
			this.saveAsTemplateButton.Location = new System.Drawing.Point(177, 5);
			this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.Default);
			// 
			// cancelSplitPanel
			// 
			this.cancelSplitPanel.Location = new System.Drawing.Point(244, 6);
			this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// MuscularEndChooseExerciseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 688);
			this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
			this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
			this.Name = "MuscularEndChooseExerciseForm";
			this.Text = "EnduranceChooseExerciseForm";
			this.exerciseExtendendetFilterPanel.ResumeLayout(false);
			this.exerciseExtendendetFilterPanel.PerformLayout();
			this.lineTopPanel.ResumeLayout(false);
			this.lineTopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.personEntityBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.exercisesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.exercisesBelmeVioUltraGrid)).EndInit();
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.toUltraDateTimeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fromUltraDateTimeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ageGroupEntityBindingSource)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.headerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).EndInit();
			this.captionPanel.ResumeLayout(false);
			this.captionPanel.PerformLayout();
			this.toolBarPanel.ResumeLayout(false);
			this.mainSplitContainer.Panel1.ResumeLayout(false);
			this.mainSplitContainer.ResumeLayout(false);
			this.editPanel.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			this.buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
