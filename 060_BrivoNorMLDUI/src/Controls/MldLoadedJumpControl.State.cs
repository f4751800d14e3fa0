using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.MLD.DriverManager;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Knopfzustände und Messthread der Waage (rechte Leiste) der Auswertung des Sprungs mit Last.
    /// </summary>
    public partial class MldLoadedJumpControl
    {
        private volatile bool _measure;

        internal void SetupJumpButtons(bool p)
        {
            setupJumpButtons(p);
        }

        /// <summary>
        /// Zeichnet den Detailgraph neu: Gruppenmittel (clearDetailGraph), die Kurven des aktuellen
        /// Tests aus seinen ausgeführten Aktionen und die des Referenztests.
        /// </summary>
        protected override void updateDetailGraph()
        {
            GraphPane myPane = mldLoadedJumpDetailGraphControl1.MldGraphControl.GraphPane;
            _executedActionBindingSource.DataSource = executedActionEntitiesOfCurrentTest;
            clearDetailGraph();
            addCurrentTestExecutedCurves(myPane);
            addReferenceTestExecutedCurves(myPane);
            myPane.AxisChange();
            mldLoadedJumpDetailGraphControl1.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Zeigt die Knöpfe passend zum Zustand der Testreihe: "zurück zum laufenden Test" nur,
        /// wenn neben dem geladenen ein Test läuft; Rohdaten und Entwicklungsprofil nur mit Test.
        /// </summary>
        private void setButtonsAppearance(ETestSuiteState state)
        {
            returnToTestInProgressUltraButton.Visible = state == ETestSuiteState.TestSuiteIsLoadedWithTestInProgress;
            rawDataUltraButton.Enabled = state != ETestSuiteState.NOTestSuiteIsLoaded;
            inDevelopmentProfileUltraButton.Enabled = state == ETestSuiteState.TestSuiteIsSaved || state == ETestSuiteState.TestSuiteIsLoaded
                || state == ETestSuiteState.TestSuiteIsLoadedWithTestInProgress;
        }

        /// <summary>
        /// Startet den Thread, der alle 10 ms den Kraftschwerpunkt der Platte in die Waage schreibt.
        /// </summary>
        internal void StartMeasuringThread()
        {
            if (_measure || DriverBootStrapper.Instance.DeviceEntity == null)
                return;
            _measure = true;
            _measuringThread = new Thread(measuringThread);
            _measuringThread.IsBackground = true;
            _measuringThread.Name = "MldLoadedJumpControlMeasuringThread";
            _measuringThread.Start();
        }

        /// <summary>
        /// Beendet den Messthread (wartet bis 100 ms, dann Abbruch).
        /// </summary>
        internal void AbortMeasuringThread()
        {
            _measure = false;
            if (_measuringThread != null)
            {
                _measuringThread.Join(100);
                try
                {
                    _measuringThread.Abort();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
                _measuringThread = null;
            }
        }

        private void measuringThread()
        {
            MethodInvoker invoker = delegate()
            {
                try
                {
                    long posX = DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[0].Last - 1;
                    long posY = DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[1].Last - 1;
                    if (posX > 0 && posY > 0)
                    {
                        mldRightMeasuringPlateBalanceControl.CurrentBallPosition =
                            new Point((int)DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[1].GetData(posY),
                                      (int)DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[0].GetData(posX));
                    }
                }
                catch (Exception exc)
                {
                    _measure = false;
                    MessageBox.Show(exc.Message);
                }
            };
            while (_measure)
            {
                if (this.IsHandleCreated && !this.IsDisposed && _measure)
                    this.Invoke(invoker);
                Thread.Sleep(10);
            }
        }
    }
}
