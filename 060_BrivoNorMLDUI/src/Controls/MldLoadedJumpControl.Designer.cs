using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using Infragistics.Win.Misc;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Oberfläche und Zustand der (älteren) Auswertung des Sprungs mit Last.
    /// </summary>
    public partial class MldLoadedJumpControl
    {
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel detailedGraphTable;
        private TableLayoutPanel jumpButtonTableLayoutPanel;
        private MldLoadedJumpDetailGraphControl mldLoadedJumpDetailGraphControl1;
        private Label detailedGraphHeadlineRight;
        private Label currentTestDateLabel;
        private RadioButton linearRadioButton;
        private RadioButton logarithmicRadioButton;
        private RadioButton showTestExecutedAllRadioButton;
        private RadioButton showTestExecutedInProfileRadioButton;
        private UltraButton returnToTestInProgressUltraButton;
        private UltraButton rawDataUltraButton;
        private UltraButton inDevelopmentProfileUltraButton;
        private MldWidget mldWidget1;
        private MldWidget mldWidget2;
        private MldRightTrainingFocus2Control mldRightTrainingFocus2Control1;
        private MldRightMeasuringPlateBalanceControl mldRightMeasuringPlateBalanceControl;

        private Infragistics.Win.Appearance elastoButtonToDoAppearance;
        private Infragistics.Win.Appearance elastoButtonDoneAppearance;
        private Infragistics.Win.Appearance statoButtonToDoAppearance;
        private Infragistics.Win.Appearance statoButtonDoneAppearance;
        private Infragistics.Win.Appearance inProfileButtonAppearance_true;
        private Infragistics.Win.Appearance inProfileButtonAppearance_false;

        private BindingSource _executedActionBindingSource;
        private MeasureControl _measureControl;
        private ValidActionChooserForm _validActionChooserForm;
        private DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;
        private new DevelopmentGraphXAxisScaling _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Linear;
        private TestExecutedEntity _currentTestExecutedInProgress;
        private TestExecutedEntity _currentReferenceTestExecuted;
        private TestExecutedEntity _referenceTestExecutedEntity;
        private bool _saveAchievedTestExecutedInCurrentTestExecuted;
        private CalendarResourceEntity _currentCalendarResource;

        /// <summary>
        /// Die Kalender-Ressource (Person), deren Tests ausgewertet werden.
        /// </summary>
        public CalendarResourceEntity CurrentCalendarResource
        {
            get { return _currentCalendarResource; }
            set { _currentCalendarResource = value; }
        }

        /// <summary>
        /// Die Person des Referenztests; null ohne Referenz.
        /// </summary>
        public PersonEntity CurrentReferencePerson { get; set; }

        /// <summary>
        /// Die GUI wird initialisiert.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._executedActionBindingSource = new BindingSource(this.components);

            this.elastoButtonToDoAppearance = new Infragistics.Win.Appearance();
            this.elastoButtonDoneAppearance = new Infragistics.Win.Appearance();
            this.statoButtonToDoAppearance = new Infragistics.Win.Appearance();
            this.statoButtonDoneAppearance = new Infragistics.Win.Appearance();
            this.inProfileButtonAppearance_true = new Infragistics.Win.Appearance();
            this.inProfileButtonAppearance_false = new Infragistics.Win.Appearance();

            this.detailedGraphTable = new TableLayoutPanel { Name = "detailedGraphTable", Dock = DockStyle.Left, Width = 520, ColumnCount = 2, RowCount = 3 };
            this.detailedGraphTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.detailedGraphTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.detailedGraphTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.mldLoadedJumpDetailGraphControl1 = new MldLoadedJumpDetailGraphControl { Name = "mldLoadedJumpDetailGraphControl1", Dock = DockStyle.Fill };
            this.detailedGraphHeadlineRight = new Label { Name = "detailedGraphHeadlineRight", AutoSize = true };
            this.currentTestDateLabel = new Label { Name = "currentTestDateLabel", AutoSize = true };
            this.detailedGraphTable.Controls.Add(this.mldLoadedJumpDetailGraphControl1, 0, 0);
            this.detailedGraphTable.SetColumnSpan(this.mldLoadedJumpDetailGraphControl1, 2);
            this.detailedGraphTable.Controls.Add(this.detailedGraphHeadlineRight, 0, 1);
            this.detailedGraphTable.Controls.Add(this.currentTestDateLabel, 1, 1);

            this.linearRadioButton = new RadioButton { Name = "linearRadioButton", Text = "linear", AutoSize = true, Checked = true };
            this.logarithmicRadioButton = new RadioButton { Name = "logarithmicRadioButton", Text = "logarithmisch", AutoSize = true };
            this.linearRadioButton.CheckedChanged += new System.EventHandler(this.developmentGraphXAxisScaleSelection_CheckedChanged);
            this.showTestExecutedAllRadioButton = new RadioButton { Name = "showTestExecutedAllRadioButton", Text = "alle Tests", AutoSize = true, Checked = true };
            this.showTestExecutedInProfileRadioButton = new RadioButton { Name = "showTestExecutedInProfileRadioButton", Text = "Tests im Profil", AutoSize = true };
            this.detailedGraphTable.Controls.Add(this.linearRadioButton, 0, 2);
            this.detailedGraphTable.Controls.Add(this.logarithmicRadioButton, 1, 2);

            this.returnToTestInProgressUltraButton = new UltraButton { Name = "returnToTestInProgressUltraButton", Text = "Zurück zum laufenden Test" };
            this.returnToTestInProgressUltraButton.Click += new System.EventHandler(this.returnToTestInProgressUltraButton_Click);
            this.rawDataUltraButton = new UltraButton { Name = "rawDataUltraButton", Text = "Rohdaten" };
            this.rawDataUltraButton.Click += new System.EventHandler(this.rawDataUltraButton_Click);
            this.inDevelopmentProfileUltraButton = new UltraButton { Name = "inDevelopmentProfileUltraButton", Text = "Im Entwicklungsprofil" };
            this.inDevelopmentProfileUltraButton.Click += new System.EventHandler(this.inDevelopmentProfileUltraButton_Click);

            this.jumpButtonTableLayoutPanel = new TableLayoutPanel { Name = "jumpButtonTableLayoutPanel", Dock = DockStyle.Left, Width = 200, ColumnCount = 1, AutoScroll = true };

            this.mldWidget1 = new MldWidget { Name = "mldWidget1" };
            this.mldWidget2 = new MldWidget { Name = "mldWidget2" };
            this.mldRightTrainingFocus2Control1 = new MldRightTrainingFocus2Control { Name = "mldRightTrainingFocus2Control1" };
            this.mldRightMeasuringPlateBalanceControl = new MldRightMeasuringPlateBalanceControl { Name = "mldRightMeasuringPlateBalanceControl" };
            FlowLayoutPanel rightPanel = new FlowLayoutPanel { Name = "rightFlowLayoutPanel", Dock = DockStyle.Right, Width = 220, FlowDirection = FlowDirection.TopDown };
            rightPanel.Controls.AddRange(new Control[] { this.mldRightMeasuringPlateBalanceControl, this.mldWidget1, this.mldWidget2, this.mldRightTrainingFocus2Control1,
                this.inDevelopmentProfileUltraButton, this.showTestExecutedAllRadioButton, this.showTestExecutedInProfileRadioButton });

            this.Controls.Add(this.jumpButtonTableLayoutPanel);
            this.Controls.Add(this.detailedGraphTable);
            this.Controls.Add(rightPanel);
            this.Name = "MldLoadedJumpControl";
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
