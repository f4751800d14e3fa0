using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Drawing;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.UI.Controls.Assistent;
namespace BrivoNor.Trainingstimer.UI.Assistent
{
    partial class AssistentMainControl
    {
        #region Attribute

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CalendarResourceEntity _currentCalendarResource = null;
        private CellDrawFilter _drawFilter = new CellDrawFilter();
        private CalendarControl _parentCalendarControl = null;
        
        private bool _gridCollapsed = true;
        
        private bool _isVisible = false;

        private TrainingModuleCalendarControl _selectedCalendarObject = null;
        

        private int _mldSuggestionsButtonWidth = 44;
        private int _mldSuggestionsButtonHeight = 44;
        
        private bool _isAnalyseToolEnabled = false;

        private int _currentFilterStartPosTop = 0;

        #endregion

        #region Properties

        public int MldSuggestionsButtonHeight
        {
            get { return _mldSuggestionsButtonHeight; }
            set { _mldSuggestionsButtonHeight = value; }
        }

        public int MldSuggestionsButtonWidth
        {
            get { return _mldSuggestionsButtonWidth; }
            set { _mldSuggestionsButtonWidth = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public CalendarResourceEntity CurrentCalendarResource
        {
            get { return _currentCalendarResource; }
            set
            {
                _currentCalendarResource = value;
                trainingModulesUltraGrid.Tag = _currentCalendarResource;
            }
        }

        public FilterControl FilterTabControl
        {
            get { return filterControl1; }
            set {  }
        }

        #endregion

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TrainingModuleEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleName");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleFromCommonObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryFromCommonObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleCommonID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModulePackageID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModulePackageObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgUserTrainingModuleLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleAppointmentLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RealTrainingModule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseParameterLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCountainingExercises");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumContainingSeries");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumContainingIterations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DistanceSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurvesSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurationSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurationSumString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleWithNumExercises");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnalyseableParameters");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgeGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgeGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCheckedInBelmeVioUltraGrid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDiagnosticModule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCompetition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompetitionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectIsDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsChiefTrainer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompetitionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingTypeObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calendarObjectColumn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mldSuggestionsColumn", 1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("test");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleName", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo37 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleFromCommonObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo38 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CategoryFromCommonObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo39 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleCommonID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo40 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo41 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleParentID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo42 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CategoryID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo43 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Name", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo44 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Picture", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo45 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModulePackageID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo46 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CategoryObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo47 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModulePackageObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo48 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CfgUserTrainingModuleLstObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo49 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleAppointmentLstObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo50 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "RealTrainingModule", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo51 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExerciseParameterLstObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo52 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "NumCountainingExercises", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo53 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "NumContainingSeries", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo54 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "NumContainingIterations", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo55 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "DistanceSum", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo56 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CurvesSum", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo57 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "DurationSum", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo58 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "DurationSumString", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo59 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleWithNumExercises", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo60 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "AnalyseableParameters", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo61 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "AgeGroup", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo62 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "AgeGroupID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo63 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "AssignedTo", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo64 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "IsCheckedInBelmeVioUltraGrid", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo65 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CfgTableDefinitionID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo66 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "IsDiagnosticModule", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo67 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "IsCompetition", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo68 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CompetitionID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo69 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Description", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo70 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectIsDeleted", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo71 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedDateTime", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo72 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedUserID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo73 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedDateTime", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo74 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedUserID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo75 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "IsChiefTrainer", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo76 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingTypeID", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo77 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CfgTableDefinitionObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo78 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CompetitionObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo79 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingTypeObj", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo80 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Identif", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo81 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedCfgUserObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo82 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedCfgUserObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo83 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "calendarObjectColumn", 0, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo84 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "mldSuggestionsColumn", 1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgUserTrainingModuleLstObj", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgUserTrainingModuleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectIsDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleObj");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TrainingModuleAppointmentLstObj", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueUnitSumOriginal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PercentageToDo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PercentageDone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueUnitSumPlanned");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueUnitSumDone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleStateEnum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleFromCommonObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryFromCommonObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RealCalendarResourceObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsGroupSaving");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseParameterLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatisticInfo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonGruppeIdentification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DayString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleCommonID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleAppointmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentTrainingModuleAppointmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedTrainingModuleAppointmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalendarResourceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleStateID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompetitionStanding");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalendarResourceObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentTrainingModuleAppointmentObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannedTrainingModuleAppointmentObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleStateObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChildTrainingModuleAppointmentLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoneTrainingModuleAppointmentLstObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RealTrainingModule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCountainingExercises");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumContainingSeries");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumContainingIterations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DistanceSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurvesSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurationSum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurationSumString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleWithNumExercises");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnalyseableParameters");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgeGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgeGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssignedTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCheckedInBelmeVioUltraGrid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDiagnosticModule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCompetition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompetitionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectIsDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsChiefTrainer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompetitionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingTypeObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExerciseParameterLstObj", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubcategoryName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RealExerciseParameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChangedExercise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExercisePicture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurationFormated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonSeries");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonFrequency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonDuration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonPause");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonDurationFormated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonIterations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonCurves");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonReportValue1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonReportValue2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonReportValue3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonReportValue4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommonExerciseParameterLst");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseParameterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleCommonID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTemplate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExecutionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorActivityID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubCategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SequenceNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectIsDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsedExerciseObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MotorActivityObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubCategoryObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExecutionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgTableDefinitionObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrainingModuleCommonObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subcategoryImage", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout3 = new Infragistics.Win.UltraWinGrid.RowLayout("test");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo85 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "SubcategoryName", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo86 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "RealExerciseParameter", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo87 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ChangedExercise", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo88 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExerciseName", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo89 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExerciseDescription", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo90 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExercisePicture", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo91 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "DurationFormated", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo92 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonSeries", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo93 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonFrequency", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo94 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonDuration", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo95 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonPause", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo96 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonDurationFormated", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo97 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonIterations", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo98 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonDistance", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo99 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonCurves", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo100 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonReportValue1", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo101 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonReportValue2", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo102 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonReportValue3", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo103 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonReportValue4", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo104 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CommonExerciseParameterLst", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo105 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExerciseParameterID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo106 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExerciseID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo107 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleCommonID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo108 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CfgTableDefinitionID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo109 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "IsTemplate", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo110 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExecutionID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo111 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "MotorActivityID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo112 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "SubCategoryID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo113 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ValueUnit", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo114 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "SequenceNr", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo115 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectIsDeleted", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo116 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedDateTime", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo117 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedUserID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo118 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedDateTime", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo119 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedUserID", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo120 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "UsedExerciseObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo121 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "MotorActivityObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo122 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "SubCategoryObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo123 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ExecutionObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo124 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "CfgTableDefinitionObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo125 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "TrainingModuleCommonObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo126 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "Identif", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo127 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectCreatedCfgUserObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo128 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ObjectChangedCfgUserObj", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo129 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "subcategoryImage", 0, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabImagePictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.controlHolder = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.mldSuggestionsPictureBox = new System.Windows.Forms.PictureBox();
            this.closeAssistentButton = new Infragistics.Win.Misc.UltraButton();
            this.expandCollapseGridButton = new Infragistics.Win.Misc.UltraButton();
            this.trainingModulesUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.trainingModuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mldSuggestionsReferencedToTestLabel = new System.Windows.Forms.Label();
            this.currentFiltersLabel = new System.Windows.Forms.Label();
            this.categoryPictureBox = new System.Windows.Forms.PictureBox();
            this.currentFilterSettingsLabel = new System.Windows.Forms.Label();
            this.subCategoryContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exerciseListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trainingModuleContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vorlageBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterControl1 = new BrivoNor.Trainingstimer.UI.Controls.Assistent.FilterControl();
            this.exerciseFilter1 = new BrivoNor.Trainingstimer.UI.Controls.Assistent.ExerciseFilter();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.controlHolder.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mldSuggestionsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModulesUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryPictureBox)).BeginInit();
            this.subCategoryContextMenuStrip.SuspendLayout();
            this.trainingModuleContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.controlHolder, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 386);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabImagePictureBox);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(7, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 37);
            this.panel1.TabIndex = 0;
            // 
            // tabImagePictureBox
            // 
            this.tabImagePictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.tabImagePictureBox.DefaultImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.Assistent_Tab;
            this.tabImagePictureBox.Location = new System.Drawing.Point(3, 1);
            this.tabImagePictureBox.Name = "tabImagePictureBox";
            this.tabImagePictureBox.Size = new System.Drawing.Size(170, 30);
            this.tabImagePictureBox.TabIndex = 12;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowTop;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.ErrorImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowTop;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 28);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(980, 9);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowLeft;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(7, 342);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowTobLeftCorner;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(0, 28);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(7, 9);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowTobRightCorner;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(987, 28);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(7, 9);
            this.panel4.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowRight;
            this.panel5.Location = new System.Drawing.Point(987, 37);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(7, 342);
            this.panel5.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowBottomRightCorner;
            this.panel6.Location = new System.Drawing.Point(987, 379);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(7, 7);
            this.panel6.TabIndex = 6;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowBottom;
            this.panel7.Location = new System.Drawing.Point(7, 379);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(980, 7);
            this.panel7.TabIndex = 7;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackgroundImage = global::BrivoNor.Trainingstimer.UI.Properties.Resources.tabShadowBottomLeftCorner;
            this.panel8.Location = new System.Drawing.Point(0, 379);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(7, 7);
            this.panel8.TabIndex = 8;
            // 
            // controlHolder
            // 
            this.controlHolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.controlHolder.Controls.Add(this.panel9);
            this.controlHolder.Controls.Add(this.closeAssistentButton);
            this.controlHolder.Controls.Add(this.expandCollapseGridButton);
            this.controlHolder.Controls.Add(this.trainingModulesUltraGrid);
            this.controlHolder.Controls.Add(this.mldSuggestionsReferencedToTestLabel);
            this.controlHolder.Controls.Add(this.currentFiltersLabel);
            this.controlHolder.Controls.Add(this.categoryPictureBox);
            this.controlHolder.Controls.Add(this.currentFilterSettingsLabel);
            this.controlHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlHolder.Location = new System.Drawing.Point(7, 37);
            this.controlHolder.Margin = new System.Windows.Forms.Padding(0);
            this.controlHolder.Name = "controlHolder";
            this.controlHolder.Size = new System.Drawing.Size(980, 342);
            this.controlHolder.TabIndex = 9;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this.filterControl1);
            this.panel9.Controls.Add(this.mldSuggestionsPictureBox);
            this.panel9.Controls.Add(this.exerciseFilter1);
            this.panel9.Location = new System.Drawing.Point(3, 4);
            this.panel9.MinimumSize = new System.Drawing.Size(271, 326);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(271, 333);
            this.panel9.TabIndex = 13;
            // 
            // mldSuggestionsPictureBox
            // 
            this.mldSuggestionsPictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.mldSuggestionsPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mldSuggestionsPictureBox.Image = global::BrivoNor.Trainingstimer.UI.Properties.Resources.mldSuggestionButton2;
            this.mldSuggestionsPictureBox.Location = new System.Drawing.Point(8, 239);
            this.mldSuggestionsPictureBox.Name = "mldSuggestionsPictureBox";
            this.mldSuggestionsPictureBox.Size = new System.Drawing.Size(40, 40);
            this.mldSuggestionsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mldSuggestionsPictureBox.TabIndex = 0;
            this.mldSuggestionsPictureBox.TabStop = false;
            this.mldSuggestionsPictureBox.Click += new System.EventHandler(this.pictureBox2_Click);
            this.mldSuggestionsPictureBox.MouseLeave += new System.EventHandler(this.mldSuggestionsPictureBox_MouseLeave);
            this.mldSuggestionsPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mldSuggestionsPictureBox_MouseMove);
            // 
            // closeAssistentButton
            // 
            this.closeAssistentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ImageBackground = global::BrivoNor.Trainingstimer.UI.Properties.Resources.closeAssi;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.closeAssistentButton.Appearance = appearance3;
            this.closeAssistentButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupSoftBorderless;
            this.closeAssistentButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeAssistentButton.Location = new System.Drawing.Point(961, 3);
            this.closeAssistentButton.Name = "closeAssistentButton";
            this.closeAssistentButton.Size = new System.Drawing.Size(15, 15);
            this.closeAssistentButton.TabIndex = 10;
            this.closeAssistentButton.UseAppStyling = false;
            this.closeAssistentButton.Click += new System.EventHandler(this.closeAssistentButton_Click);
            // 
            // expandCollapseGridButton
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.expandCollapseGridButton.Appearance = appearance1;
            this.expandCollapseGridButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.expandCollapseGridButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandCollapseGridButton.Location = new System.Drawing.Point(278, 11);
            this.expandCollapseGridButton.Name = "expandCollapseGridButton";
            this.expandCollapseGridButton.ShowFocusRect = false;
            this.expandCollapseGridButton.ShowOutline = false;
            this.expandCollapseGridButton.Size = new System.Drawing.Size(22, 22);
            this.expandCollapseGridButton.TabIndex = 9;
            this.expandCollapseGridButton.Text = "+";
            this.expandCollapseGridButton.UseAppStyling = false;
            this.expandCollapseGridButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.expandCollapseGridButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.expandCollapseGridButton.Click += new System.EventHandler(this.expandCollapseGridButton_Click);
            // 
            // trainingModulesUltraGrid
            // 
            this.trainingModulesUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trainingModulesUltraGrid.DataSource = this.trainingModuleBindingSource;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance8.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.trainingModulesUltraGrid.DisplayLayout.Appearance = appearance8;
            this.trainingModulesUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraGridColumn20.CellAppearance = appearance11;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 120;
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 12;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn44.Hidden = true;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ultraGridColumn45.CellAppearance = appearance12;
            ultraGridColumn45.Header.VisiblePosition = 3;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.Width = 40;
            ultraGridColumn46.Header.VisiblePosition = 13;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 14;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 15;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 46;
            ultraGridColumn50.Header.VisiblePosition = 47;
            ultraGridColumn51.Header.VisiblePosition = 16;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 48;
            ultraGridColumn53.Header.VisiblePosition = 17;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 18;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 19;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 20;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 21;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 22;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 23;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 24;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 25;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 26;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 27;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 28;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 29;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 30;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 6;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 31;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 32;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn70.Header.VisiblePosition = 2;
            ultraGridColumn70.Width = 661;
            ultraGridColumn71.Header.VisiblePosition = 33;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 34;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 35;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 36;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 37;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 40;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 41;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn77.Width = 96;
            ultraGridColumn78.Header.VisiblePosition = 38;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 39;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 44;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn80.Width = 119;
            ultraGridColumn81.Header.VisiblePosition = 42;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 43;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 45;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn95.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn95.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn95.Width = 16;
            ultraGridColumn252.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn252.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn252.Header.VisiblePosition = 0;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn252.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn252.Width = 39;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn95,
            ultraGridColumn252});
            ultraGridBand1.Override.MinRowHeight = 35;
            appearance13.TextVAlignAsString = "Middle";
            ultraGridBand1.Override.RowAppearance = appearance13;
            ultraGridBand1.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            ultraGridBand1.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo37,
            rowLayoutColumnInfo38,
            rowLayoutColumnInfo39,
            rowLayoutColumnInfo40,
            rowLayoutColumnInfo41,
            rowLayoutColumnInfo42,
            rowLayoutColumnInfo43,
            rowLayoutColumnInfo44,
            rowLayoutColumnInfo45,
            rowLayoutColumnInfo46,
            rowLayoutColumnInfo47,
            rowLayoutColumnInfo48,
            rowLayoutColumnInfo49,
            rowLayoutColumnInfo50,
            rowLayoutColumnInfo51,
            rowLayoutColumnInfo52,
            rowLayoutColumnInfo53,
            rowLayoutColumnInfo54,
            rowLayoutColumnInfo55,
            rowLayoutColumnInfo56,
            rowLayoutColumnInfo57,
            rowLayoutColumnInfo58,
            rowLayoutColumnInfo59,
            rowLayoutColumnInfo60,
            rowLayoutColumnInfo61,
            rowLayoutColumnInfo62,
            rowLayoutColumnInfo63,
            rowLayoutColumnInfo64,
            rowLayoutColumnInfo65,
            rowLayoutColumnInfo66,
            rowLayoutColumnInfo67,
            rowLayoutColumnInfo68,
            rowLayoutColumnInfo69,
            rowLayoutColumnInfo70,
            rowLayoutColumnInfo71,
            rowLayoutColumnInfo72,
            rowLayoutColumnInfo73,
            rowLayoutColumnInfo74,
            rowLayoutColumnInfo75,
            rowLayoutColumnInfo76,
            rowLayoutColumnInfo77,
            rowLayoutColumnInfo78,
            rowLayoutColumnInfo79,
            rowLayoutColumnInfo80,
            rowLayoutColumnInfo81,
            rowLayoutColumnInfo82,
            rowLayoutColumnInfo83,
            rowLayoutColumnInfo84});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout2});
            ultraGridColumn132.Header.VisiblePosition = 0;
            ultraGridColumn133.Header.VisiblePosition = 1;
            ultraGridColumn134.Header.VisiblePosition = 2;
            ultraGridColumn135.Header.VisiblePosition = 3;
            ultraGridColumn136.Header.VisiblePosition = 4;
            ultraGridColumn137.Header.VisiblePosition = 5;
            ultraGridColumn138.Header.VisiblePosition = 6;
            ultraGridColumn139.Header.VisiblePosition = 7;
            ultraGridColumn140.Header.VisiblePosition = 8;
            ultraGridColumn141.Header.VisiblePosition = 9;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141});
            ultraGridBand2.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 0;
            ultraGridColumn143.Header.VisiblePosition = 2;
            ultraGridColumn144.Header.VisiblePosition = 1;
            ultraGridColumn145.Header.VisiblePosition = 3;
            ultraGridColumn146.Header.VisiblePosition = 4;
            ultraGridColumn147.Header.VisiblePosition = 5;
            ultraGridColumn148.Header.VisiblePosition = 6;
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn150.Header.VisiblePosition = 8;
            ultraGridColumn151.Header.VisiblePosition = 9;
            ultraGridColumn152.Header.VisiblePosition = 10;
            ultraGridColumn153.Header.VisiblePosition = 65;
            ultraGridColumn154.Header.VisiblePosition = 11;
            ultraGridColumn155.Header.VisiblePosition = 12;
            ultraGridColumn156.Header.VisiblePosition = 13;
            ultraGridColumn157.Header.VisiblePosition = 14;
            ultraGridColumn158.Header.VisiblePosition = 15;
            ultraGridColumn159.Header.VisiblePosition = 16;
            ultraGridColumn160.Header.VisiblePosition = 17;
            ultraGridColumn161.Header.VisiblePosition = 18;
            ultraGridColumn162.Header.VisiblePosition = 19;
            ultraGridColumn163.Header.VisiblePosition = 20;
            ultraGridColumn164.Header.VisiblePosition = 21;
            ultraGridColumn165.Header.VisiblePosition = 22;
            ultraGridColumn166.Header.VisiblePosition = 23;
            ultraGridColumn167.Header.VisiblePosition = 24;
            ultraGridColumn168.Header.VisiblePosition = 25;
            ultraGridColumn169.Header.VisiblePosition = 26;
            ultraGridColumn170.Header.VisiblePosition = 27;
            ultraGridColumn171.Header.VisiblePosition = 28;
            ultraGridColumn172.Header.VisiblePosition = 29;
            ultraGridColumn173.Header.VisiblePosition = 30;
            ultraGridColumn174.Header.VisiblePosition = 31;
            ultraGridColumn175.Header.VisiblePosition = 32;
            ultraGridColumn176.Header.VisiblePosition = 66;
            ultraGridColumn177.Header.VisiblePosition = 67;
            ultraGridColumn178.Header.VisiblePosition = 33;
            ultraGridColumn179.Header.VisiblePosition = 34;
            ultraGridColumn180.Header.VisiblePosition = 35;
            ultraGridColumn181.Header.VisiblePosition = 36;
            ultraGridColumn182.Header.VisiblePosition = 37;
            ultraGridColumn183.Header.VisiblePosition = 38;
            ultraGridColumn184.Header.VisiblePosition = 39;
            ultraGridColumn185.Header.VisiblePosition = 40;
            ultraGridColumn186.Header.VisiblePosition = 41;
            ultraGridColumn187.Header.VisiblePosition = 42;
            ultraGridColumn188.Header.VisiblePosition = 43;
            ultraGridColumn189.Header.VisiblePosition = 44;
            ultraGridColumn190.Header.VisiblePosition = 45;
            ultraGridColumn191.Header.VisiblePosition = 46;
            ultraGridColumn192.Header.VisiblePosition = 47;
            ultraGridColumn193.Header.VisiblePosition = 48;
            ultraGridColumn194.Header.VisiblePosition = 49;
            ultraGridColumn195.Header.VisiblePosition = 50;
            ultraGridColumn196.Header.VisiblePosition = 51;
            ultraGridColumn197.Header.VisiblePosition = 52;
            ultraGridColumn198.Header.VisiblePosition = 53;
            ultraGridColumn199.Header.VisiblePosition = 54;
            ultraGridColumn200.Header.VisiblePosition = 55;
            ultraGridColumn201.Header.VisiblePosition = 56;
            ultraGridColumn202.Header.VisiblePosition = 60;
            ultraGridColumn203.Header.VisiblePosition = 61;
            ultraGridColumn204.Header.VisiblePosition = 57;
            ultraGridColumn205.Header.VisiblePosition = 58;
            ultraGridColumn206.Header.VisiblePosition = 64;
            ultraGridColumn207.Header.VisiblePosition = 59;
            ultraGridColumn208.Header.VisiblePosition = 62;
            ultraGridColumn209.Header.VisiblePosition = 63;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209});
            ultraGridBand3.Hidden = true;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn210.Header.VisiblePosition = 7;
            ultraGridColumn210.Width = 76;
            ultraGridColumn211.Header.VisiblePosition = 11;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 12;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn213.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn213.Header.VisiblePosition = 1;
            ultraGridColumn213.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn213.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn213.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn213.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn213.Width = 104;
            ultraGridColumn214.Header.VisiblePosition = 14;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 15;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 6;
            ultraGridColumn216.Width = 77;
            ultraGridColumn217.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn217.Header.VisiblePosition = 8;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn217.Width = 30;
            ultraGridColumn218.Header.VisiblePosition = 16;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 17;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 13;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn220.Width = 66;
            ultraGridColumn221.Header.VisiblePosition = 18;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 19;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 20;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 21;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 2;
            ultraGridColumn225.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn225.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn225.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn225.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn225.Width = 88;
            ultraGridColumn226.Header.VisiblePosition = 3;
            ultraGridColumn226.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn226.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn226.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn226.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn226.Width = 92;
            ultraGridColumn227.Header.VisiblePosition = 4;
            ultraGridColumn227.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn227.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn227.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn227.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn227.Width = 93;
            ultraGridColumn228.Header.VisiblePosition = 5;
            ultraGridColumn228.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn228.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn228.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn228.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn228.Width = 97;
            ultraGridColumn229.Header.VisiblePosition = 44;
            ultraGridColumn230.Header.VisiblePosition = 22;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 23;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 24;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 25;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 26;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn235.Header.VisiblePosition = 27;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.VisiblePosition = 28;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.Header.VisiblePosition = 29;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.Header.VisiblePosition = 30;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 10;
            ultraGridColumn239.Hidden = true;
            ultraGridColumn239.Width = 76;
            ultraGridColumn240.Header.VisiblePosition = 31;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn241.Header.VisiblePosition = 32;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.Header.VisiblePosition = 33;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.Header.VisiblePosition = 34;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn244.Header.VisiblePosition = 35;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.Header.VisiblePosition = 36;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.Format = "";
            ultraGridColumn246.Header.VisiblePosition = 37;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 38;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn247.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn247.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn247.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn247.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn248.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn248.Format = "";
            ultraGridColumn248.Header.VisiblePosition = 9;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn248.LockedWidth = true;
            ultraGridColumn248.Width = 200;
            ultraGridColumn249.Header.VisiblePosition = 39;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 40;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 41;
            ultraGridColumn251.Hidden = true;
            ultraGridColumn253.Header.VisiblePosition = 42;
            ultraGridColumn253.Hidden = true;
            ultraGridColumn254.Header.VisiblePosition = 43;
            ultraGridColumn254.Hidden = true;
            ultraGridColumn255.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn255.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn255.Header.VisiblePosition = 0;
            ultraGridColumn255.MaxWidth = 30;
            ultraGridColumn255.MinWidth = 30;
            ultraGridColumn255.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn255.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn255.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn255.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn255.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn255.Width = 30;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255});
            ultraGridBand4.Expandable = false;
            ultraGridBand4.Indentation = 20;
            ultraGridBand4.Override.MinRowHeight = 30;
            appearance14.TextVAlignAsString = "Middle";
            ultraGridBand4.Override.RowAppearance = appearance14;
            rowLayoutColumnInfo88.OriginX = 2;
            rowLayoutColumnInfo88.OriginY = 0;
            rowLayoutColumnInfo88.SpanX = 2;
            rowLayoutColumnInfo88.SpanY = 2;
            rowLayoutColumnInfo100.OriginX = 4;
            rowLayoutColumnInfo100.OriginY = 0;
            rowLayoutColumnInfo100.SpanX = 2;
            rowLayoutColumnInfo100.SpanY = 2;
            rowLayoutColumnInfo101.OriginX = 6;
            rowLayoutColumnInfo101.OriginY = 0;
            rowLayoutColumnInfo101.SpanX = 2;
            rowLayoutColumnInfo101.SpanY = 2;
            rowLayoutColumnInfo102.OriginX = 8;
            rowLayoutColumnInfo102.OriginY = 0;
            rowLayoutColumnInfo102.SpanX = 2;
            rowLayoutColumnInfo102.SpanY = 2;
            rowLayoutColumnInfo103.OriginX = 10;
            rowLayoutColumnInfo103.OriginY = 0;
            rowLayoutColumnInfo103.SpanX = 2;
            rowLayoutColumnInfo103.SpanY = 2;
            rowLayoutColumnInfo122.OriginX = 0;
            rowLayoutColumnInfo122.OriginY = 0;
            rowLayoutColumnInfo122.SpanX = 2;
            rowLayoutColumnInfo122.SpanY = 2;
            rowLayoutColumnInfo129.OriginX = 0;
            rowLayoutColumnInfo129.OriginY = 0;
            rowLayoutColumnInfo129.SpanX = 2;
            rowLayoutColumnInfo129.SpanY = 2;
            rowLayout3.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo85,
            rowLayoutColumnInfo86,
            rowLayoutColumnInfo87,
            rowLayoutColumnInfo88,
            rowLayoutColumnInfo89,
            rowLayoutColumnInfo90,
            rowLayoutColumnInfo91,
            rowLayoutColumnInfo92,
            rowLayoutColumnInfo93,
            rowLayoutColumnInfo94,
            rowLayoutColumnInfo95,
            rowLayoutColumnInfo96,
            rowLayoutColumnInfo97,
            rowLayoutColumnInfo98,
            rowLayoutColumnInfo99,
            rowLayoutColumnInfo100,
            rowLayoutColumnInfo101,
            rowLayoutColumnInfo102,
            rowLayoutColumnInfo103,
            rowLayoutColumnInfo104,
            rowLayoutColumnInfo105,
            rowLayoutColumnInfo106,
            rowLayoutColumnInfo107,
            rowLayoutColumnInfo108,
            rowLayoutColumnInfo109,
            rowLayoutColumnInfo110,
            rowLayoutColumnInfo111,
            rowLayoutColumnInfo112,
            rowLayoutColumnInfo113,
            rowLayoutColumnInfo114,
            rowLayoutColumnInfo115,
            rowLayoutColumnInfo116,
            rowLayoutColumnInfo117,
            rowLayoutColumnInfo118,
            rowLayoutColumnInfo119,
            rowLayoutColumnInfo120,
            rowLayoutColumnInfo121,
            rowLayoutColumnInfo122,
            rowLayoutColumnInfo123,
            rowLayoutColumnInfo124,
            rowLayoutColumnInfo125,
            rowLayoutColumnInfo126,
            rowLayoutColumnInfo127,
            rowLayoutColumnInfo128,
            rowLayoutColumnInfo129});
            rowLayout3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand4.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout3});
            this.trainingModulesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.trainingModulesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.trainingModulesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.trainingModulesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.trainingModulesUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.trainingModulesUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.trainingModulesUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.trainingModulesUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.trainingModulesUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.trainingModulesUltraGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.trainingModulesUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.trainingModulesUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.trainingModulesUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.trainingModulesUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.trainingModulesUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.trainingModulesUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.trainingModulesUltraGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.trainingModulesUltraGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.trainingModulesUltraGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.trainingModulesUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.trainingModulesUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.trainingModulesUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.trainingModulesUltraGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.trainingModulesUltraGrid.DisplayLayout.Override.CellPadding = 0;
            this.trainingModulesUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.trainingModulesUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.trainingModulesUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.trainingModulesUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.trainingModulesUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.trainingModulesUltraGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.trainingModulesUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.trainingModulesUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.trainingModulesUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.trainingModulesUltraGrid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.trainingModulesUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trainingModulesUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.trainingModulesUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.trainingModulesUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.trainingModulesUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.trainingModulesUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trainingModulesUltraGrid.Location = new System.Drawing.Point(280, 41);
            this.trainingModulesUltraGrid.Name = "trainingModulesUltraGrid";
            this.trainingModulesUltraGrid.Size = new System.Drawing.Size(696, 296);
            this.trainingModulesUltraGrid.TabIndex = 5;
            this.trainingModulesUltraGrid.Text = "ultraGrid1";
            this.trainingModulesUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.trainingModulesUltraGrid_InitializeLayout);
            this.trainingModulesUltraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.trainingModulesUltraGrid_InitializeRow);
            this.trainingModulesUltraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.trainingModulesUltraGrid_ClickCell);
            this.trainingModulesUltraGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trainingModulesUltraGrid_MouseClick);
            this.trainingModulesUltraGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trainingModulesUltraGrid_MouseDown);
            this.trainingModulesUltraGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trainingModulesUltraGrid_MouseMove);
            // 
            // trainingModuleBindingSource
            // 
            this.trainingModuleBindingSource.AllowNew = true;
            this.trainingModuleBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleEntity);
            // 
            // mldSuggestionsReferencedToTestLabel
            // 
            this.mldSuggestionsReferencedToTestLabel.AutoSize = true;
            this.mldSuggestionsReferencedToTestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mldSuggestionsReferencedToTestLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.mldSuggestionsReferencedToTestLabel.Location = new System.Drawing.Point(529, 24);
            this.mldSuggestionsReferencedToTestLabel.Name = "mldSuggestionsReferencedToTestLabel";
            this.mldSuggestionsReferencedToTestLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mldSuggestionsReferencedToTestLabel.Size = new System.Drawing.Size(158, 13);
            this.mldSuggestionsReferencedToTestLabel.TabIndex = 12;
            this.mldSuggestionsReferencedToTestLabel.Text = "Empfehlung basierend auf:";
            this.mldSuggestionsReferencedToTestLabel.Visible = false;
            // 
            // currentFiltersLabel
            // 
            this.currentFiltersLabel.AutoSize = true;
            this.currentFiltersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentFiltersLabel.Location = new System.Drawing.Point(529, 14);
            this.currentFiltersLabel.Name = "currentFiltersLabel";
            this.currentFiltersLabel.Size = new System.Drawing.Size(41, 15);
            this.currentFiltersLabel.TabIndex = 4;
            this.currentFiltersLabel.Text = "label1";
            // 
            // categoryPictureBox
            // 
            this.categoryPictureBox.Location = new System.Drawing.Point(491, 5);
            this.categoryPictureBox.Name = "categoryPictureBox";
            this.categoryPictureBox.Size = new System.Drawing.Size(32, 32);
            this.categoryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.categoryPictureBox.TabIndex = 3;
            this.categoryPictureBox.TabStop = false;
            // 
            // currentFilterSettingsLabel
            // 
            this.currentFilterSettingsLabel.AutoSize = true;
            this.currentFilterSettingsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentFilterSettingsLabel.Location = new System.Drawing.Point(303, 14);
            this.currentFilterSettingsLabel.Name = "currentFilterSettingsLabel";
            this.currentFilterSettingsLabel.Size = new System.Drawing.Size(182, 16);
            this.currentFilterSettingsLabel.TabIndex = 2;
            this.currentFilterSettingsLabel.Text = "Aktuelle Filtereinstellung:";
            // 
            // subCategoryContextMenuStrip
            // 
            this.subCategoryContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exerciseListToolStripMenuItem});
            this.subCategoryContextMenuStrip.Name = "subCategoryContextMenuStrip";
            this.subCategoryContextMenuStrip.Size = new System.Drawing.Size(137, 26);
            // 
            // exerciseListToolStripMenuItem
            // 
            this.exerciseListToolStripMenuItem.Name = "exerciseListToolStripMenuItem";
            this.exerciseListToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exerciseListToolStripMenuItem.Text = "Übungsliste";
            this.exerciseListToolStripMenuItem.Click += new System.EventHandler(this.exerciseListToolStripMenuItem_Click);
            // 
            // trainingModuleContextMenuStrip
            // 
            this.trainingModuleContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vorlageBearbeitenToolStripMenuItem});
            this.trainingModuleContextMenuStrip.Name = "contextMenuStrip1";
            this.trainingModuleContextMenuStrip.Size = new System.Drawing.Size(174, 26);
            // 
            // vorlageBearbeitenToolStripMenuItem
            // 
            this.vorlageBearbeitenToolStripMenuItem.Name = "vorlageBearbeitenToolStripMenuItem";
            this.vorlageBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.vorlageBearbeitenToolStripMenuItem.Text = "Vorlage bearbeiten";
            this.vorlageBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.vorlageBearbeitenToolStripMenuItem_Click);
            // 
            // filterControl1
            // 
            this.filterControl1.Location = new System.Drawing.Point(3, 12);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.Size = new System.Drawing.Size(261, 221);
            this.filterControl1.TabIndex = 0;
            // 
            // exerciseFilter1
            // 
            this.exerciseFilter1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exerciseFilter1.Location = new System.Drawing.Point(50, 233);
            this.exerciseFilter1.Name = "exerciseFilter1";
            this.exerciseFilter1.Size = new System.Drawing.Size(210, 91);
            this.exerciseFilter1.TabIndex = 1;
            this.exerciseFilter1.LocationChanged += new System.EventHandler(this.exerciseFilter1_LocationChanged);
            // 
            // AssistentMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AssistentMainControl";
            this.Size = new System.Drawing.Size(1000, 389);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AssistentMainControl_MouseUp);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.controlHolder.ResumeLayout(false);
            this.controlHolder.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mldSuggestionsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModulesUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryPictureBox)).EndInit();
            this.subCategoryContextMenuStrip.ResumeLayout(false);
            this.trainingModuleContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Control Definitions

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel controlHolder;
        private PictureBox pictureBox1;
        private FilterControl filterControl1;
        private ExerciseFilter exerciseFilter1;
        private Label currentFiltersLabel;
        private PictureBox categoryPictureBox;
        private Label currentFilterSettingsLabel;
        private BindingSource trainingModuleBindingSource;
        private UltraGrid trainingModulesUltraGrid;
        private ContextMenuStrip subCategoryContextMenuStrip;
        private ToolStripMenuItem exerciseListToolStripMenuItem;
        private ContextMenuStrip trainingModuleContextMenuStrip;
        private ToolStripMenuItem vorlageBearbeitenToolStripMenuItem;
        private UltraButton expandCollapseGridButton;
        private UltraButton closeAssistentButton;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox tabImagePictureBox;
        private Label mldSuggestionsReferencedToTestLabel;
        private PictureBox mldSuggestionsPictureBox;
        private Panel panel9;

        #endregion

        #endregion

        private Point _dragStartLocation;
        private Color _defaultCellColor;

    }
}
