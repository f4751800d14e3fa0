using System;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Forms.Execution;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Mess-Control für Sprünge. Ablauf: StartAction startet die Gewichtsmessung; ist das Gewicht
    /// gemessen (Gewichtmess.Measured), bekommt der Sprungalgorithmus (usedAlgorithm) Last und
    /// Körpergewicht und wird gestartet. Meldet er einen Sprung (Jumped), werden dessen Parameter,
    /// Zeitmarken und Kurven in die aktuelle ausgeführte Aktion übernommen und gespeichert, und
    /// TestCompleted wird ausgelöst.
    /// </summary>
    public class JumpControl : MeasureControl
    {
        private static readonly object _jumpSyncObject = new object();

        protected System.Windows.Forms.Control mldAngleControl1 = new System.Windows.Forms.Control();

        /// <summary>
        /// Bereich des Kurvengraphen im Messbereich.
        /// </summary>
        protected Panel graphPanel;

        /// <summary>
        /// Kurvengraph des letzten Sprungs.
        /// </summary>
        protected MldGraphContainerControl mldGraphContainerControl1;

        public JumpControl()
        {
            createGraphPanel();
        }

        public JumpControl(TestExecutionForm testExecutionForm)
            : base(testExecutionForm)
        {
            createGraphPanel();
        }

        private void createGraphPanel()
        {
            graphPanel = new Panel { Name = "graphPanel" };
            mldGraphContainerControl1 = new MldGraphContainerControl { Name = "mldGraphContainerControl1", Dock = DockStyle.Fill };
            graphPanel.Controls.Add(mldGraphContainerControl1);
            measurementPanel.Controls.Add(graphPanel);
            graphPanel.BringToFront();
            // Körpergewicht und Waage (während der Messung sichtbar) liegen über dem Graphen
            mldRightMeasuringPlateBalanceControl.BringToFront();
            mldBodyWeightControl1.BringToFront();
            measurementPanel.Resize += (s, e) => layoutGraphPanel();
            // the text at the right keeps its distance to the right edge (anchor): it follows it
            measurementPanel.Controls["measureVerticalTextControl"].LocationChanged += (s, e) => layoutGraphPanel();
            layoutGraphPanel();
        }

        /// <summary>
        /// Rechts neben den Ampeln (unter Körpergewicht und Waage) und über dem unteren Bereich
        /// (advicePanel liegt über dem unteren Teil des Messbereichs): so breit, dass die Zeile der
        /// Kurven-Kontrollkästchen neben Export, Konfiguration und Referenz Platz hat.
        /// </summary>
        private void layoutGraphPanel()
        {
            Control advice = Controls["advicePanel"];
            int left = measurementPanel.Controls["measureRobotControl1"].Right + 5;
            graphPanel.SetBounds(left, 35, Math.Max(0, measurementPanel.Controls["measureVerticalTextControl"].Left - 5 - left),
                Math.Max(0, measurementPanel.Height - (advice == null ? 0 : advice.Height) - 40));
        }

        /// <summary>
        /// Zeigt die Kurven im Kurvengraphen.
        /// </summary>
        protected override void refreshMldGraph(System.Collections.Generic.List<Curve> tmpCurveLst)
        {
            base.refreshMldGraph(tmpCurveLst);
            if (tmpCurveLst == null) return;
            GraphConfig config = getGraphConfig();
            config.AddGraphItems(GraphUtil.CreateGraphSeries(tmpCurveLst).ToArray());
            mldGraphContainerControl1.LoadData(config);
        }

        /// <summary>
        /// Der Algorithmus, der die Sprünge erkennt.
        /// </summary>
        protected virtual AbstractJumpBaseAlgorithm usedAlgorithm
        {
            get { return DriverBootStrapper.Instance.DM.JumpAlgorithm; }
        }

        /// <summary>
        /// Einstellungen des Kurvengraphen.
        /// </summary>
        protected virtual GraphConfig getGraphConfig()
        {
            return new GraphConfig();
        }

        /// <summary>
        /// Das Control, das die Kurven zeigt; ohne eigenes keines.
        /// </summary>
        protected virtual Control getMldGraphControl()
        {
            return null;
        }

        protected override void registerAlgorithmEventHandlers()
        {
            DriverBootStrapper.Instance.DM.Gewichtmess.Measured += Gewichtmess_Measured;
            if (usedAlgorithm != null) usedAlgorithm.Jumped += usedAlgorithm_Jumped;
        }

        public override void StartAction()
        {
            CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.ActionStarted;
            DriverBootStrapper.Instance.DM.Gewichtmess.DoStart();
        }

        public override void RemoveAllEvents()
        {
            base.RemoveAllEvents();
            DriverBootStrapper.Instance.DM.Gewichtmess.Measured -= Gewichtmess_Measured;
            DriverBootStrapper.Instance.DM.Gewichtmess.DoStop();
            if (usedAlgorithm != null)
            {
                usedAlgorithm.Jumped -= usedAlgorithm_Jumped;
                usedAlgorithm.DoStop();
            }
        }

        /// <summary>
        /// Ein geschlossenes Messfenster (auch nach "Speichern") meldet sich von den Algorithmen
        /// ab, damit die nächste Messung nur ihr eigenes Control erreicht.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && DriverBootStrapper.Instance.DM.Gewichtmess != null)
            {
                DriverBootStrapper.Instance.DM.Gewichtmess.Measured -= Gewichtmess_Measured;
                if (usedAlgorithm != null) usedAlgorithm.Jumped -= usedAlgorithm_Jumped;
            }
            base.Dispose(disposing);
        }

        public override void TerminateAlgorithms()
        {
            base.TerminateAlgorithms();
            DriverBootStrapper.Instance.DM.Gewichtmess.Terminate();
            if (usedAlgorithm != null) usedAlgorithm.Terminate();
        }

        /// <summary>
        /// Gewicht gemessen: die Gewichtsmessung wird angehalten und die gemessene Last (kg)
        /// weitergegeben.
        /// </summary>
        protected void Gewichtmess_Measured(object sender, EventArgs e)
        {
            DriverBootStrapper.Instance.DM.Gewichtmess.DoStop();
            double gravitation = DriverBootStrapper.Instance.DM.JumpAlgorithm.JumpAlgorithmSystemParam.Gravitation;
            if (gravitation <= 0) gravitation = 9.81;
            decimal measuredWeight = (decimal)(DriverBootStrapper.Instance.DM.Gewichtmess.GewichtMessResult.Weight / gravitation);
            doInitsAndStartupsAfterWeightMeasured(measuredWeight);
        }

        /// <summary>
        /// Merkt die gemessene Last an der aktuellen ausgeführten Aktion und startet den Algorithmus.
        /// </summary>
        protected virtual void doInitsAndStartupsAfterWeightMeasured(decimal measuredWeight)
        {
            if (CurrentExecutedActionObj != null)
                CurrentExecutedActionObj.Weight = Math.Round(measuredWeight, 1);
            doInitsAndStartupsAfterWeightMeasured();
        }

        /// <summary>
        /// Gibt dem Algorithmus Last (N) und Körpergewicht (N) und startet ihn, wenn die Last in
        /// der Toleranz liegt; sonst zeigt das Control "ungültige Last".
        /// </summary>
        protected virtual void doInitsAndStartupsAfterWeightMeasured()
        {
            bool valid = CurrentExecutedActionObj != null && CurrentExecutedActionObj.TestExecutedObj != null
                         && CurrentExecutedActionObj.TestExecutedObj.Weight.HasValue && loadIsWithinTolerance();
            if (valid && usedAlgorithm != null)
            {
                double gravitation = DriverBootStrapper.Instance.DM.JumpAlgorithm.JumpAlgorithmSystemParam.Gravitation;
                usedAlgorithm.Vpload = DriverBootStrapper.Instance.DM.Gewichtmess.GewichtMessResult.Weight;
                usedAlgorithm.Weight = (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value * gravitation;
                usedAlgorithm.DoStart();
            }
            setStateFromAnyThread(valid ? CommonMeasureControlStateEnum.InitialTestDone : CommonMeasureControlStateEnum.InvalidLoad);
            // Verweigert: die Last wird weiter gemessen, bis sie in der Toleranz liegt (wie beim Serienspringen).
            if (!valid) DriverBootStrapper.Instance.DM.Gewichtmess.DoStart();
        }

        private void setStateFromAnyThread(CommonMeasureControlStateEnum state)
        {
            if (IsHandleCreated && InvokeRequired)
                Invoke(new MethodInvoker(delegate { CurrentCommonMeasureControlState = state; }));
            else
                CurrentCommonMeasureControlState = state;
        }

        /// <summary>
        /// Ein Sprung wurde erkannt: Parameter, Zeitmarken und Kurven gehen in die aktuelle
        /// ausgeführte Aktion; nur ein Sprung mit gültigen Werten wird gespeichert und meldet
        /// TestCompleted.
        /// </summary>
        protected virtual void usedAlgorithm_Jumped(object sender, EventArgs e)
        {
            if (CurrentCommonMeasureControlState != CommonMeasureControlStateEnum.InitialTestDone) return;

            ExecutedActionEntity executedAction = CurrentExecutedActionObj;
            if (executedAction == null) return;

            AbstractJumpBaseAlgorithm algorithm = usedAlgorithm;
            executedAction.Load(algorithm.JumpParameter);
            if (!executedAction.HasCorrectValues)
            {
                setStateFromAnyThread(CommonMeasureControlStateEnum.InitialTestDone);
                return;
            }
            executedAction.Load(algorithm.TimeResultMarker);
            // Ein Sprung mit Werten zählt als gültig, bis er in "Rohdaten" abgewählt wird.
            executedAction.IsSelectedAsValid = true;
            executedAction.ResultCurves = GraphUtil.ObjectToByteArray(new CurveContainerSingle(algorithm.ResultCurves));
            algorithm.DoStop();

            lock (_jumpSyncObject)
            {
                executedAction.Save();
            }

            if (IsHandleCreated && InvokeRequired)
                Invoke(new MethodInvoker(afterJumped));
            else
                afterJumped();
        }

        private void afterJumped()
        {
            CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.Jumped;
            UpdateMeasureControl();
            refreshMldGraph(usedAlgorithm.ResultCurves);
            OnTestCompleted();
        }
    }
}
