using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Forms.Execution;
using Infragistics.Win.Misc;

namespace BrivoNor.MLD.UI.Controls.Base
{
    /// <summary>
    /// Grundlage der Auswerte-Controls je Testart (Grund-, Last-, Reaktiv-, Serien-, isometrischer
    /// und Bankdrück-Test): der aktuelle Test der Person, sein Detailgraph, der Entwicklungsverlauf
    /// über die Tests und das Ausführen eines Tests über TestExecutionForm mit dem Mess-Control,
    /// das die Unterklasse in createMeasurementControl liefert.
    /// </summary>
    public class JumpControlBase : UserControl
    {
        #region Felder

        /// <summary>
        /// MLD-Symbole (Raketen, Federn ...) im Detailgraph zeigen.
        /// </summary>
        protected static bool showMLDSymbols = true;

        protected TableLayoutPanel tableLayoutPanel7;
        protected Panel detailGraphControlPanel;
        protected FlowLayoutPanel jumpButtonFlowLayoutPanel;
        protected FlowLayoutPanel settingsFlowLayoutPanel;
        protected ComboBox parameterComboBox;
        protected ComboBox performanceFilterComboBox;
        protected ComboBox loadLevelComboBox;
        protected Label loadLevelLabel;
        protected PictureBox loadLevelPictureBox;
        protected RadioButton showTestExecutedInProfileRadioButton;
        protected RadioButton showAllTestExecutedRadioButton;
        protected UltraButton jumpConfigurationUltraButton;
        protected UltraButton rawDataUltraButton;
        protected DevGraphMonthCalendar devGraphMonthCalendar;
        protected Label jumpConfigurationNameLabel;
        protected Label detailedGraphHeadlineLeft;
        protected Infragistics.Win.UltraWinSchedule.UltraCalendarCombo devGraphUltraCalendarCombo;
        protected BrivoNor.MLD.UI.Controls.DataGraph.MldDevelopmentGraphControl mldLoadedJumpDevelopmentGraphControl1;

        protected DevelopmentGraphXAxisScaling _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Linear;
        protected Dictionary<int, TestExecutedEntity> _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
        protected Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> _parameterGroupAverageDict =
            new Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>>();

        private readonly Dictionary<UltraButton, ActionEntity> _jumpActionDict = new Dictionary<UltraButton, ActionEntity>();
        private readonly List<ParameterEntity> _usedParametersList = new List<ParameterEntity>();
        protected TestExecutedEntity _currentTestExecuted;
        private MldPerson _currentMldPerson;

        #endregion

        /// <summary>
        /// Auswertung der Tests einer Person.
        /// </summary>
        public JumpControlBase(MldPerson mldPerson)
            : this()
        {
            _currentMldPerson = mldPerson;
        }

        /// <summary>
        /// Auswertung einer Untergruppe (Gruppenanalyse): keine Person, keine Sprungknöpfe.
        /// </summary>
        public JumpControlBase(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity subGroup)
            : this()
        {
            CurrentSubGroup = subGroup;
        }

        /// <summary>
        /// Die Untergruppe der Gruppenanalyse; null bei der Auswertung einer Person.
        /// </summary>
        public BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity CurrentSubGroup { get; private set; }

        public JumpControlBase()
        {
            tableLayoutPanel7 = new TableLayoutPanel();
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 520F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 380F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            detailGraphControlPanel = new Panel { Name = "detailGraphControlPanel", Dock = DockStyle.Fill };
            jumpButtonFlowLayoutPanel = new FlowLayoutPanel { Name = "jumpButtonFlowLayoutPanel", Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            settingsFlowLayoutPanel = new FlowLayoutPanel { Name = "settingsFlowLayoutPanel", Dock = DockStyle.Fill };

            parameterComboBox = new ComboBox { Name = "parameterComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
            performanceFilterComboBox = new ComboBox { Name = "performanceFilterComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140, DisplayMember = "LocalizedName" };
            loadLevelLabel = new Label { Name = "loadLevelLabel", Text = "Laststufe", AutoSize = true };
            loadLevelComboBox = new ComboBox { Name = "loadLevelComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
            loadLevelPictureBox = new PictureBox { Name = "loadLevelPictureBox", Width = 16, Height = 16 };
            showTestExecutedInProfileRadioButton = new RadioButton { Name = "showTestExecutedInProfileRadioButton", Text = "Tests im Profil", AutoSize = true };
            showAllTestExecutedRadioButton = new RadioButton { Name = "showAllTestExecutedRadioButton", Text = "alle Tests", AutoSize = true, Checked = true };
            jumpConfigurationUltraButton = new UltraButton { Name = "jumpConfigurationUltraButton", Text = "Konfiguration" };
            rawDataUltraButton = new UltraButton { Name = "rawDataUltraButton", Text = "Rohdaten" };
            devGraphMonthCalendar = new DevGraphMonthCalendar { Name = "devGraphMonthCalendar" };
            // Mono's MonthCalendar draws its day names and numbers only in the 8 pt font (as in GeneralSettingsExpander)
            devGraphMonthCalendar.Font = new Font(devGraphMonthCalendar.Font.FontFamily, 8F);
            jumpConfigurationNameLabel = new Label { Name = "jumpConfigurationNameLabel", AutoSize = true };
            detailedGraphHeadlineLeft = new Label { Name = "detailedGraphHeadlineLeft", Dock = DockStyle.Top, Height = 18 };
            detailGraphControlPanel.Controls.Add(detailedGraphHeadlineLeft);
            devGraphUltraCalendarCombo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo { Name = "devGraphUltraCalendarCombo" };
            mldLoadedJumpDevelopmentGraphControl1 = new BrivoNor.MLD.UI.Controls.DataGraph.MldDevelopmentGraphControl { Name = "mldLoadedJumpDevelopmentGraphControl1", Dock = DockStyle.Fill };

            settingsFlowLayoutPanel.Controls.AddRange(new Control[] { parameterComboBox, performanceFilterComboBox, loadLevelLabel, loadLevelComboBox, loadLevelPictureBox,
                showTestExecutedInProfileRadioButton, showAllTestExecutedRadioButton, jumpConfigurationUltraButton, rawDataUltraButton, jumpConfigurationNameLabel, devGraphUltraCalendarCombo, devGraphMonthCalendar });
            // Linear (hier die einzige Skalierung, wie MldLoadedJumpControl.developmentGraphXAxisScaleSelection_CheckedChanged):
            // unter 900 Pixeln Bildschirmhöhe die Kalender-Combo, sonst der Monatskalender
            if (Screen.PrimaryScreen.Bounds.Height < 900) devGraphMonthCalendar.Visible = false; else devGraphUltraCalendarCombo.Visible = false;

            tableLayoutPanel7.Controls.Add(detailGraphControlPanel, 0, 0);
            tableLayoutPanel7.Controls.Add(jumpButtonFlowLayoutPanel, 1, 0);
            tableLayoutPanel7.Controls.Add(settingsFlowLayoutPanel, 0, 1);
            tableLayoutPanel7.Controls.Add(mldLoadedJumpDevelopmentGraphControl1, 1, 1);
            Controls.Add(tableLayoutPanel7);

            devGraphMonthCalendar.DateChanged += devGraphMonthCalendar_DateChanged;
            devGraphUltraCalendarCombo.ValueChanged += devGraphUltraCalendarCombo_ValueChanged;
            jumpConfigurationUltraButton.Click += jumpConfigurationUltraButton_Click;
            rawDataUltraButton.Click += rawDataUltraButton_Click;
            mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.MouseClick += developmentGraph_MouseClick;
            mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Click += new EventHandler(shiftUltraButton_Click);
            mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Click += new EventHandler(shiftUltraButton_Click);
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Click += new EventHandler(shiftUltraButton_Click);
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Click += new EventHandler(shiftUltraButton_Click);
        }

        /// <summary>
        /// Ein Klick auf einen Balken des Entwicklungsgraphen macht seinen Test zum aktuellen (wie in
        /// MldLoadedJumpControl): Detailgraph, Knöpfe und "Rohdaten" zeigen dann diesen Test.
        /// </summary>
        private void developmentGraph_MouseClick(object sender, MouseEventArgs e)
        {
            global::ZedGraph.GraphPane gp = mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane;
            object nearestObject;
            int nearestPointIndex;
            using (System.Drawing.Graphics g = mldLoadedJumpDevelopmentGraphControl1.CreateGraphics())
                gp.FindNearestObject(new System.Drawing.PointF(e.X, e.Y), g, out nearestObject, out nearestPointIndex);
            TestExecutedEntity test;
            if (!(nearestObject is global::ZedGraph.BarItem || nearestObject is global::ZedGraph.LineItem) || _devGraphTestExecutedDict == null
                || !_devGraphTestExecutedDict.TryGetValue(nearestPointIndex, out test) || test == null)
                return;
            CurrentTestExecuted = test;
            updateLabels();
        }

        /// <summary>
        /// All four shift buttons are re-enabled first, and then only the side whose move was
        /// refused is greyed out again. Because of this, a button disabled at one end of the range
        /// becomes usable again after any move in the other direction.
        /// </summary>
        private void shiftUltraButton_Click(object sender, EventArgs e)
        {
            this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
            this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;


            // The sender is cast to UltraButton, so this handler must only be wired to
            // UltraButtons. Any other control type would throw InvalidCastException here.
            if ((Infragistics.Win.Misc.UltraButton)sender == this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton)
            {
                // ShiftTimeWindow returns false when the window cannot move any further. In that
                // case the left buttons are disabled and silver, and the right buttons stay
                // enabled.
                if (!this.MldDevGraphController.ShiftTimeWindow(-1))
                {
                    // The minor and major buttons on the same side are always disabled together,
                    // even though a 7-step move fails sooner than a 1-step move would.
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.Silver;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.Silver;
                }
                else
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;

                }
            }
            else if ((Infragistics.Win.Misc.UltraButton)sender == this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton)
            {
                // This is a minor step to the right (+1). A false result means the window is
                // already at its right limit.
                if (!this.MldDevGraphController.ShiftTimeWindow(1))
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.Silver;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.Silver;
                }
                else
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;

                }
            }

            // This chain is separate from the one above, but each click has only one sender, so
            // only one of the four branches runs per click.
            if ((Infragistics.Win.Misc.UltraButton)sender == this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton)
            {
                // This is a major step of 7, against a minor step of 1. For example, one major
                // left click asks for ShiftTimeWindow(-7) in a single call.
                if (!this.MldDevGraphController.ShiftTimeWindow(-7))
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.Silver;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.Silver;
                }
                else
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;

                }
            }
            else if ((Infragistics.Win.Misc.UltraButton)sender == this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton)
            {
                // This is a major step to the right (+7). On failure both right buttons are
                // disabled, and on success both left buttons are re-enabled.
                if (!this.MldDevGraphController.ShiftTimeWindow(7))
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.Silver;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = false;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.Silver;
                }
                else
                {
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;

                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                    this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Beim ersten Anzeigen: das unterste Control der rechten Leiste, die Einrichtung der
        /// Testart (initializeTestControl), der Test und der Entwicklungsverlauf der Person.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Control lastControl = getLastControlForRightPanel();
            if (lastControl != null) jumpButtonFlowLayoutPanel.Controls.Add(lastControl);
            initializeTestControl();
            // die Detailgrafik (nach ihrer Überschrift eingefügt, DockStyle.Fill) füllt, was die Überschrift lässt
            detailedGraphHeadlineLeft.SendToBack();
            updateLabels();
            updateDetailGraph();
            // der Entwicklungsverlauf beginnt bei den neuesten Tests (ein neuer Controller stünde bei Spalte 0)
            MldDevGraphController.ResetXAxisScale = true;
            if (CurrentMldPerson != null) updateDevelopmentProfileGraph();
        }

        #region Eigenschaften

        private MldDevGraphController _mldDevGraphController;

        /// <summary>
        /// Steuert den Entwicklungsgraphen (mldLoadedJumpDevelopmentGraphControl1).
        /// </summary>
        public virtual MldDevGraphController MldDevGraphController
        {
            get
            {
                if (_mldDevGraphController == null)
                    _mldDevGraphController = new MldDevGraphController(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl);
                return _mldDevGraphController;
            }
            set { _mldDevGraphController = value; }
        }

        /// <summary>
        /// Die Person, deren Tests gezeigt werden.
        /// </summary>
        public MldPerson CurrentMldPerson
        {
            get { return _currentMldPerson; }
            set
            {
                _currentMldPerson = value;
                if (IsHandleCreated) updateDevelopmentProfileGraph();
            }
        }

        /// <summary>
        /// Der gezeigte Test; setzen zeichnet Detailgraph und Sprungknöpfe neu.
        /// </summary>
        public TestExecutedEntity CurrentTestExecuted
        {
            get { return _currentTestExecuted; }
            set
            {
                _currentTestExecuted = value;
                if (IsHandleCreated)
                {
                    updateButtonList();
                    updateDetailGraph();
                }
            }
        }

        /// <summary>
        /// Der Referenztest, gegen den verglichen wird.
        /// </summary>
        public TestExecutedEntity CurrentReferenceTestExecuted { get; set; }

        /// <summary>
        /// Die Testreihe dieser Testart.
        /// </summary>
        public TestSuiteEntity CurrentTestSuite { get; set; }

        /// <summary>
        /// Parameter, nach dem gültige Sprünge bestimmt werden.
        /// </summary>
        public ParameterEntity ValidDefinitionParameter { get; set; }

        /// <summary>
        /// Parameter, die der Entwicklungsgraph zeigen kann.
        /// </summary>
        protected List<ParameterEntity> UsedParametersList
        {
            get { return _usedParametersList; }
        }

        /// <summary>
        /// Der im Entwicklungsgraph gezeigte Parameter.
        /// </summary>
        protected ParameterEntity CurrentDevGraphGraphParameter
        {
            get { return parameterComboBox.SelectedItem as ParameterEntity; }
        }

        /// <summary>
        /// Der gewählte Leistungsfilter (Vergleichsgruppe).
        /// </summary>
        protected PerformanceFilterEntity CurrenPerformanceFilter
        {
            get { return performanceFilterComboBox.SelectedItem as PerformanceFilterEntity; }
        }

        /// <summary>
        /// Sprungknöpfe und ihre Aktionen, in der Reihenfolge der Knöpfe.
        /// </summary>
        protected Dictionary<UltraButton, ActionEntity> JumpActionDict
        {
            get { return _jumpActionDict; }
        }

        /// <summary>
        /// Die ausgeführten Aktionen des aktuellen Tests.
        /// </summary>
        protected List<ExecutedActionEntity> executedActionEntitiesOfCurrentTest
        {
            get
            {
                if (CurrentTestExecuted == null) return new List<ExecutedActionEntity>();
                return CurrentTestExecuted.ExecutedActionLstObj.Cast<ExecutedActionEntity>().ToList();
            }
        }

        #endregion

        #region Methoden der Unterklassen

        /// <summary>
        /// Wählt im Parameter-Auswahlfeld ValidDefinitionParameter, sonst den ersten Eintrag.
        /// </summary>
        protected void setDefaultParameterAsSelected()
        {
            if (parameterComboBox.Items.Count == 0) return;
            if (ValidDefinitionParameter != null && parameterComboBox.Items.Contains(ValidDefinitionParameter))
                parameterComboBox.SelectedItem = ValidDefinitionParameter;
            else
                parameterComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Legt je Aktion der Testreihe einen Sprungknopf an; ein Klick führt die Aktion aus.
        /// enabled = false sperrt alle Knöpfe (z.B. ohne Person).
        /// </summary>
        protected virtual void setupJumpButtons(bool enabled)
        {
            foreach (UltraButton button in _jumpActionDict.Keys) jumpButtonFlowLayoutPanel.Controls.Remove(button);
            _jumpActionDict.Clear();
            if (CurrentTestSuite == null) return;

            foreach (ActionEntity action in ActionDAC.Instance.FindAll().Where(x => x.GetNumOfActionsToDo(CurrentTestSuite.TestSuiteID) > 0))
            {
                var button = new UltraButton();
                button.Name = "jumpButton" + _jumpActionDict.Count;
                button.Text = action.LocalizedName;
                button.Width = 200;
                button.Enabled = enabled;
                button.Click += jumpButton_Click;
                _jumpActionDict.Add(button, action);
                jumpButtonFlowLayoutPanel.Controls.Add(button);
            }
            updateButtonList();
        }

        /// <summary>
        /// Darstellung eines Knopfes, dessen Aktion im aktuellen Test schon ausgeführt ist.
        /// </summary>
        protected Infragistics.Win.Appearance getActionJumpButtonDoneAppearance(ActionEntity actionEntity)
        {
            var appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.LightGray;
            appearance.BackColor2 = System.Drawing.Color.White;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance.Image = Properties.Resources.robotLightOff;
            appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            return appearance;
        }

        /// <summary>
        /// Name der Sprungkonfiguration und Überschrift des Detailgraphen (Person, Datum, Gewicht).
        /// </summary>
        protected void updateLabels()
        {
            if (CurrentTestExecuted == null || CurrentTestExecuted.JumpConfigurationObj == null)
                jumpConfigurationNameLabel.Text = "";
            else
                jumpConfigurationNameLabel.Text = CurrentTestExecuted.JumpConfigurationObj.LocalizedName;

            if (CurrentMldPerson != null)
            {
                if (CurrentTestExecuted != null && CurrentTestExecuted.Weight != null)
                    detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve für ") + CurrentMldPerson.FullName + LocalizationManager.Instance.Translate(" am ") + CurrentTestExecuted.DateTime.ToString("dd.MM.yyyy") + LocalizationManager.Instance.Translate("  Gewicht: ") + CurrentTestExecuted.Weight.Value.ToString("F2") + " kg";
                else
                    detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve für ") + CurrentMldPerson.FullName + LocalizationManager.Instance.Translate(" am ") + DateTime.Now.ToString("dd.MM.yyyy");
            }
            else
                detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve");
        }

        /// <summary>
        /// Öffnet die Sprungkonfiguration dieser Testart für den aktuellen Test.
        /// </summary>
        private void jumpConfigurationUltraButton_Click(object sender, EventArgs e)
        {
            if (!ensureCurrentTestExecuted()) return;
            var form = Activator.CreateInstance(getTypeOfNeededJumpConfigurationForm()) as BrivoNor.MLD.UI.Forms.Jump.JumpConfigurationForm;
            if (form == null) return;
            form.JumpBaseControl = this;
            form.ShowDialog(JumpConfigurationDAC.Instance.FindAll(), CurrentTestExecuted);
            updateLabels();
            updateDetailGraph();
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// "Rohdaten": die Aktionen des aktuellen Tests im Formular der Testart, in dem die
        /// gültigen gewählt werden; danach wird neu gezeichnet.
        /// </summary>
        private void rawDataUltraButton_Click(object sender, EventArgs e)
        {
            if (executedActionEntitiesOfCurrentTest.Count == 0)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseNoJumpExecMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseNoJumpExecCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (var chooser = (ValidActionChooserForm)Activator.CreateInstance(getValidActionChooserFormType()))
            {
                chooser.TopMost = true;
                chooser.ShowDialog(new BindingSource { DataSource = CurrentTestExecuted.ExecutedActionLstObj });
            }
            updateDevelopmentProfileGraph();
            updateButtonList();
            updateDetailGraph();
        }

        /// <summary>
        /// Ohne aktuellen Test wird einer für die Person und Testreihe angelegt; false ohne Person.
        /// </summary>
        private bool ensureCurrentTestExecuted()
        {
            if (CurrentTestExecuted != null) return true;
            if (CurrentMldPerson == null) return false;
            TestExecutedEntity testExecuted = new TestExecutedEntity();
            testExecuted.TestSuiteID = CurrentTestSuite.TestSuiteID;
            testExecuted.PersonID = CurrentMldPerson.PersonID;
            testExecuted.DateTime = DateTime.Now;
            // Der Zustand der Person, nach dem die Auswertungen filtern: zuerst "Voll fit" (wie im
            // Speichern-Dialog vorgewählt).
            testExecuted.PerformanceFilterID = PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID;
            // Die Standard-Sprungkonfiguration (Skalen der Graphen, Toleranz), bis eine andere gewählt wird.
            testExecuted.JumpConfigurationID = BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants.MldGuids.DEFAULT_JUMP_CONFIGURATION_GUID;
            testExecuted.Save();
            CurrentTestExecuted = testExecuted;
            return true;
        }

        private void findTestClosestToGivenDate(DateTime dateTime)
        {
            if (_devGraphTestExecutedDict != null)
            {
                TestExecutedEntity tExec = null;
                int posInGraph = -1;
                int lastDiff = Int32.MaxValue;
                TimeSpan diff = new TimeSpan();
                foreach (KeyValuePair<int, TestExecutedEntity> keyValuePair in _devGraphTestExecutedDict)
                {
                    // TimeSpan.Days drops the partial day, so 36 hours counts as 1 day and 20 hours as 0.
                    // The strict "<" keeps the first entry found when two tests are equally close.
                    diff = keyValuePair.Value.DateTime.Subtract(dateTime);
                    if (Math.Abs(diff.Days) < lastDiff)
                    {
                        posInGraph = keyValuePair.Key;
                        tExec = keyValuePair.Value;
                        lastDiff = Math.Abs(diff.Days);
                    }
                }
                if (tExec != null)
                {
                    // After jumping to a test, all four shift buttons are enabled again.
                    MldDevGraphController.ShowTest(posInGraph);
                    mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                    mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;
                    mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                    mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;

                    mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                    mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;
                    mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                    mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;
                }
            }
        }

        protected virtual void devGraphMonthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            findTestClosestToGivenDate(devGraphMonthCalendar.SelectionStart);
        }

        private void devGraphUltraCalendarCombo_ValueChanged(object sender, EventArgs e)
        {
            findTestClosestToGivenDate((DateTime)devGraphUltraCalendarCombo.Value);
        }

        /// <summary>
        /// Führt die Aktion des Knopfes im TestExecutionForm aus; die Messung landet im aktuellen
        /// Test (ohne Test wird einer für die Person und Testreihe angelegt).
        /// </summary>
        private void jumpButton_Click(object sender, EventArgs e)
        {
            ActionEntity action;
            if (!_jumpActionDict.TryGetValue((UltraButton)sender, out action)) return;
            ExecuteAction(action);
        }

        /// <summary>
        /// Misst eine Aktion für den aktuellen Test.
        /// </summary>
        public void ExecuteAction(ActionEntity action)
        {
            if (!ensureCurrentTestExecuted()) return;

            DialogResult result;
            using (var testExForm = new TestExecutionForm(0))
            {
                MeasureControlBase measureControl = createMeasurementControl(testExForm, action);
                if (measureControl == null) return;

                var executedAction = new ExecutedActionEntity();
                executedAction.TestExecutedObj = CurrentTestExecuted;
                executedAction.ActionObj = action;
                measureControl.ActionObj = action;
                if (measureControl.ExecutedActionEntityBindingSource.DataSource == null)
                    measureControl.ExecutedActionEntityBindingSource.DataSource = new List<ExecutedActionEntity>();
                measureControl.AddExecutedActionObjeAndSetAsCurrent(executedAction);

                testExForm.MeasureCtrl = measureControl;
                testExForm.TestCompleted += TestExecutionForm_TestCompleted;
                result = testExForm.ShowDialog();
                testExForm.TestCompleted -= TestExecutionForm_TestCompleted;
                // "Wiederholen" hat vor dem Schließen eine neue, leere Messung begonnen: sie fällt
                // weg, gemessen wird im neuen Fenster.
                ExecutedActionEntity unfinished = measureControl.CurrentExecutedActionObj;
                if (result == DialogResult.Retry && unfinished != null && !unfinished.HasCorrectValues)
                    CurrentTestExecuted.ExecutedActionLstObj.Remove(unfinished);
            }
            updateButtonList();
            updateDetailGraph();
            updateDevelopmentProfileGraph();
            // "Wiederholen" schließt das Fenster mit Retry: die Aktion wird noch einmal gemessen.
            if (result == DialogResult.Retry) ExecuteAction(action);
        }

        #endregion

        /// <summary>
        /// Gruppen-Mittelwerte je Parameter, Leistungsfilter und Aktion (Vergleichswerte im Detailgraph).
        /// </summary>
        public virtual Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> ParameterGroupAverageDict
        {
            get { return _parameterGroupAverageDict; }
            set { _parameterGroupAverageDict = value; }
        }

        /// <summary>
        /// Richtet das Control für seine Testart ein; die Unterklasse setzt zuerst Testreihe und
        /// Parameter und ruft dann diese Methode.
        /// </summary>
        protected virtual void initializeTestControl()
        {
            performanceFilterComboBox.Items.Clear();
            foreach (PerformanceFilterEntity filter in PerformanceFilterDAC.Instance.FindAll())
                performanceFilterComboBox.Items.Add(filter);
            if (performanceFilterComboBox.Items.Count > 0) performanceFilterComboBox.SelectedIndex = 0;
            parameterComboBox.SelectedIndexChanged += (s, e) => updateDevelopmentProfileGraph();
            performanceFilterComboBox.SelectedIndexChanged += (s, e) => { updateDetailGraph(); updateDevelopmentProfileGraph(); };
            setupJumpButtons(CurrentSubGroup == null);
            updateButtonList();
            updateWidgetVisibility();
        }

        protected virtual void updateDetailGraph()
        {
        }

        protected virtual void clearDetailGraph()
        {
        }

        protected virtual void updateDevelopmentProfileGraph()
        {
        }

        /// <summary>
        /// Färbt die Sprungknöpfe: erledigte Aktionen grau.
        /// </summary>
        protected virtual void updateButtonList()
        {
            var done = new HashSet<Guid>(executedActionEntitiesOfCurrentTest.Select(x => x.ActionID));
            foreach (KeyValuePair<UltraButton, ActionEntity> pair in _jumpActionDict)
            {
                if (done.Contains(pair.Value.ActionID))
                    pair.Key.Appearance = getActionJumpButtonDoneAppearance(pair.Value);
                else
                    pair.Key.Appearance = new Infragistics.Win.Appearance();
            }
        }

        protected virtual void updateWidgetVisibility()
        {
        }

        protected virtual void calculateTrainingsFocusObjectAndUpdateTrainingsFocusControl()
        {
        }

        protected virtual void openTrainingFocusForm()
        {
        }

        /// <summary>
        /// Das unterste Control der rechten Leiste; ohne eigenes keines.
        /// </summary>
        protected virtual Control getLastControlForRightPanel()
        {
            return null;
        }

        /// <summary>
        /// Das Mess-Control für eine Aktion, für Sprünge das JumpControl; null bricht das Ausführen ab.
        /// </summary>
        protected virtual MeasureControlBase createMeasurementControl(TestExecutionForm testExForm, ActionEntity actionEntity)
        {
            MeasureControlBase measureControl = new JumpControl(testExForm);
            measureControl.ExecutedActionEntityBindingSource = new BindingSource();
            measureControl.ExecutedActionEntityBindingSource.DataSource = executedActionEntitiesOfCurrentTest;
            return measureControl;
        }

        /// <summary>
        /// Formular, mit dem die gültigen Aktionen gewählt werden.
        /// </summary>
        protected virtual Type getValidActionChooserFormType()
        {
            return typeof(ValidJumpActionChooserForm);
        }

        /// <summary>
        /// Formular der Sprungkonfiguration dieser Testart.
        /// </summary>
        protected virtual Type getTypeOfNeededJumpConfigurationForm()
        {
            return typeof(BrivoNor.MLD.UI.Forms.Jump.JumpConfigurationForm);
        }

        /// <summary>
        /// Nach einer fertigen Messung im TestExecutionForm.
        /// </summary>
        protected virtual void TestExecutionForm_TestCompleted(object sender, EventArgs e)
        {
            // Mit einer fertigen Messung ist der Test vollständig (IsValid): er zählt in der
            // Entwicklung und im Export.
            if (CurrentTestExecuted != null && CurrentTestExecuted.IsValid != true)
            {
                CurrentTestExecuted.IsValid = true;
                CurrentTestExecuted.Save();
            }
            updateDetailGraph();
            updateDevelopmentProfileGraph();
            updateButtonList();
        }

        /// <summary>
        /// Der aktuelle Test mit allem, was der Bericht braucht.
        /// </summary>
        public virtual TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            return null;
        }

        protected void TranslateAllControls(Control control)
        {
            if (LocalizationManager.Instance.Enabled == false) return;
            if (!String.IsNullOrEmpty(control.Text))
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            else
            {
                foreach (Control ctrl in control.Controls)
                {
                    TranslateAllControls(ctrl);
                }
            }
        }
    }

    /// <summary>
    /// Kalender des Entwicklungsverlaufs. null löscht die fett markierten Tage wie unter .NET
    /// (Mono wirft bei BoldedDates = null eine ArgumentNullException).
    /// </summary>
    public class DevGraphMonthCalendar : MonthCalendar
    {
        public new DateTime[] BoldedDates
        {
            get { return base.BoldedDates; }
            set { base.BoldedDates = value ?? new DateTime[0]; }
        }
    }
}
