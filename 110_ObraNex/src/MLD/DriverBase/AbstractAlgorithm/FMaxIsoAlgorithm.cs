/*
 * Detects one isometric maximum-force attempt in the summed force of at least four input streams,
 * then evaluates it. Each doWork call sums the first four streams over the samples not yet scanned
 * and updates the live values. It then advances a state machine: wait for load above MinWeight,
 * then for the sum to exceed (1 + TriggerLoad) times Weight, then for it to fall below that level
 * less the hysteresis. Once 0.2 s past the drop is available, DoCalc cuts a window around the peak
 * and fills the results, markers and ResultCurves, adding angle data when present. DoStart resets
 * the state beforehand.
 */
using System;
using System.Threading;
using System.Configuration;

using ObraNex.MLD.DriverBase.Tools;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using BrivoNor.BelmeVioCore.BusinessObjects;



namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    /// <summary>
    /// Algorithmus für Fmaximum
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class FMaxIsoAlgorithm : EvaluationAlg.AbstractJumpBaseAlgorithm
    {
        /// <summary>
        /// Enum-Typ für internen Zustandsautomat
        /// </summary>
        public enum FMaxIsoAlgorithmScannerStateType
        {
            /// <summary>
            /// States in the order doWork advances through them; calculating is held only while
            /// DoCalc runs, and Done follows it.
            /// </summary>
            ready, waitTP, TponPlatform, Forcetriggeron, Forcetriggeroff, calculating, Done, cancled
        }

        /// <summary>
        ///Position der Marker
        /// </summary>
        public struct TimeResultMarkerType
        {
            /// <summary>
            /// Start Zeitmessung
            /// </summary>
            public long Started;
            /// <summary>
            /// Zeit Fmax
            /// </summary>
            public long FMaxIso;
            /// <summary>
            /// Stop Zeitmessung
            /// </summary>
            public long Stopped;
        }

        /// <summary>
        /// interne Positionen der Ereignisse
        /// </summary>
        struct TimeScanMarkerType
        {
            /// <summary>
            /// Absolute sample position of the first scanned block after a reset.
            /// </summary>
            public long dataReady;
            /// <summary>
            /// Absolute sample position where the summed force first reached MinWeight, or where a
            /// too-short peak ended; the ClearTime check counts from here.
            /// </summary>
            public long TPonPlatform;
            /// <summary>
            /// Absolute sample position where the summed force first reached the trigger level;
            /// DoCalc's window and the Started marker derive from it.
            /// </summary>
            public long triggeron;
            /// <summary>
            /// Absolute sample position where the force fell below trigger level minus hysteresis
            /// after a long enough peak.
            /// </summary>
            public long triggeroff;
        }

        /// <summary>
        /// Struktre Messergebnisse
        /// </summary>
        public struct FMaxIsoResultType
        {
            /// <summary>
            /// Peak of the summed force, taken from ArrayTool.GetMinMax in DoCalc.
            /// </summary>
            public double FMax;
            /// <summary>
            /// Streams 1 and 2 added at the peak index.
            /// </summary>
            public double FMax1;
            /// <summary>
            /// Streams 0 and 3 added at the peak index.
            /// </summary>
            public double FMax2;

            /// <summary>
            /// Angle at the peak index, folded into 0 to 360 with modulo, or 0 when no angle data
            /// covered the window.
            /// </summary>
            public double AngleFmax;
        }

        /// <summary>
        /// Struktur Systemparameter
        /// </summary>
        public struct FMaxIsoSystemParamType
        {
            /// <summary>
            /// Newton threshold: the Weight setter rejects lower values, and waitTP waits for the
            /// summed force to reach it.
            /// </summary>
            public double MinWeight;
            /// <summary>
            /// Fraction added to Weight for the trigger level; with 0.5 and Weight 670 the trigger
            /// is 1.5 × 670 = 1005.
            /// </summary>
            public double TriggerLoad;
            /// <summary>
            /// Fraction of Weight subtracted from the trigger level for the falling edge; 0.05 ×
            /// 670 = 33.5, so the peak ends below 971.5.
            /// </summary>
            public double Hysterese;
            /// <summary>
            /// Seconds the force must stay above the trigger; at 1000 Hz that is 200 samples.
            /// </summary>
            public double MinPeakTime;
            /// <summary>
            /// Seconds of averaged load checked before the trigger scan; at 1000 Hz, 500 samples.
            /// </summary>
            public double ClearTime;
            public double Gravitation;
            /// <summary>
            /// Total seconds of the result curves; DoCalc takes half of it on each side of the
            /// peak.
            /// </summary>
            public double MaxDateLength;
        }

        #region Fields
        /// <summary>
        /// Marker sample indices relative to the first sample of the result curves, filled by
        /// DoCalc.
        /// </summary>
        private TimeResultMarkerType timeResultMarker;
        private FMaxIsoResultType fMaxIsoResult;

        /// <summary>
        /// Defaults come from initFMaxIsoAlgorithmSystemParam; the public setter replaces all
        /// fields at once, so a new MinWeight only affects later Weight assignments.
        /// </summary>
        private FMaxIsoSystemParamType _FMaxIsoAlgorithmSystemParam;

        /// <summary>
        /// Running maximum of currentResult between resets; DoCalc overwrites it with the peak of
        /// its window.
        /// </summary>
        private double maxResult = 0.0;
        /// <summary>
        /// Mean of the last 10 summed samples of the latest block.
        /// </summary>
        private double currentResult = 0.0;

        /// <summary>
        /// Last samples of streams 1 and 2 added together, updated per doWork block.
        /// </summary>
        private double currentSignal1 = 0.0;
        /// <summary>
        /// Last samples of streams 0 and 3 added together.
        /// </summary>
        private double currentSignal2 = 0.0;

        /// <summary>
        /// bis wohin ist gerechnet worden
        /// </summary>
        private long lastWorked;

        /// <summary>
        /// abtastfrequenz
        /// </summary>
        private double sampleRate;

        /// <summary>
        /// Current scanner state; only doWork and resetStateMachine change it.
        /// </summary>
        private FMaxIsoAlgorithmScannerStateType _scannerState;
        /// <summary>
        /// Absolute sample positions of the scan events, kept across doWork calls.
        /// </summary>
        private TimeScanMarkerType timeScanMarker;

        #endregion

        public FMaxIsoAlgorithm()
            : base()
        {
            resetStateMachine();
            // Parameters are set before Weight so that the setter checks 670 against MinWeight 100
            // and not against the zero default.
            initFMaxIsoAlgorithmSystemParam();
            // Default until DoStart reads the frequency of the first stream.
            sampleRate = 1000.0;
            Weight = 670;
        }

        #region Properties

        /// <summary>
        /// Position der Marker
        /// </summary>
        public TimeResultMarkerType TimeResultMarker
        {
            get { return timeResultMarker; }
            set { timeResultMarker = value; }
        }

        /// <summary>
        /// Messergebnisse
        /// </summary>
        public FMaxIsoResultType FMaxIsoResult
        {
            get { return fMaxIsoResult; }
            set { fMaxIsoResult = value; }
        }

        /// <summary>
        /// setzt die Kniegelenk-Messrichtung links oder rechts.
        /// </summary>
        public bool Direction
        {
            get;
            set;
        }


        /// <summary>
        /// initialisiert die Messergebnisse
        /// </summary>
        private void initFMaxIsoResults()
        {
            // Clears values and markers after a failed DoCalc; unlike resetStateMachine it leaves
            // the scanner state and the live signals alone.
            currentResult = 0;
            maxResult = 0;
            timeResultMarker.FMaxIso = 0;
            timeResultMarker.Started = 0;
            timeResultMarker.Stopped = 0;

            fMaxIsoResult.AngleFmax = 0;
            fMaxIsoResult.FMax = 0;
            fMaxIsoResult.FMax1 = 0;
            fMaxIsoResult.FMax2 = 0;
        }

        /// <summary>
        /// Systemparameter
        /// </summary>
        public FMaxIsoSystemParamType FMaxIsoAlgorithmSystemParam
        {
            get { return _FMaxIsoAlgorithmSystemParam; }
            set { _FMaxIsoAlgorithmSystemParam = value; }
        }

        /// <summary>
        /// initialisiert die Systemparameter
        /// </summary>
        private void initFMaxIsoAlgorithmSystemParam()
        {
            // gemessen in Newton
            _FMaxIsoAlgorithmSystemParam.MinWeight = 100;
            _FMaxIsoAlgorithmSystemParam.Gravitation = 9.81;

            // prozentual vom Gewicht
            _FMaxIsoAlgorithmSystemParam.Hysterese = 0.05;

            // gemessen in Sekunden
            _FMaxIsoAlgorithmSystemParam.MinPeakTime = 0.200;
            _FMaxIsoAlgorithmSystemParam.ClearTime = 0.5;
            _FMaxIsoAlgorithmSystemParam.TriggerLoad = 0.5;

            _FMaxIsoAlgorithmSystemParam.MaxDateLength = 3.0;
        }

        /// <summary>
        /// Gewicht der Testperson
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"/>
        public override double Weight
        {
            get { return base.Weight; }
            set {
                // Values below MinWeight, 100 N by default, throw and leave the stored weight
                // unchanged; e.g. 99 throws and 100 is accepted.
                if (value < _FMaxIsoAlgorithmSystemParam.MinWeight)
                {
                    throw (new ArgumentOutOfRangeException("Gewicht zu niedrig"));
                }
                else 
                {
                    base.Weight = value;

                }
            }
        }

        /// <summary>
        /// letzter Messwert Kraftsignal links/rechts
        /// </summary>
        public double CurrentSignal1
        {
            get { return currentSignal1; }
            set { currentSignal1 = value; }
        }

        /// <summary>
        /// vorletzer Messwert Kraftsignal links/rechts
        /// </summary>
        public double CurrentSignal2
        {
            get { return currentSignal2; }
            set { currentSignal2 = value; }
        }

        /// <summary>
        /// letzt Messwert Fmax
        /// </summary>
        public double CurrentResult
        {
            get { return currentResult; }
            set { currentResult = value; }
        }


        /// <summary>
        /// Messergebnis Fmax
        /// </summary>
        public double MaxResult
        {
            get { return maxResult; }
            set { maxResult = value; }
        }

        /// <summary>
        /// Status des Zustandsautomaten
        /// </summary>
        public FMaxIsoAlgorithmScannerStateType ScanerState
        {
            // Read-only; the state changes only through doWork and through the resets in DoStart
            // and the constructor.
            get { return _scannerState; }
        }


        #endregion

        #region Events

        /// <summary>
        /// Event MeasurementStarted
        /// </summary>
        public event EventHandler MeasurementStarted;
        /// <summary>
        /// protected MeasurementStarted
        /// </summary>
        /// <param name="e">enthält Daten des Events</param>
        protected virtual void OnMeasurementStarted(EventArgs e)
        {
            // Copying the handler to a local keeps a subscriber removed between the null check and
            // the call from causing a null invocation.
            EventHandler temp = MeasurementStarted;
            if (temp != null)
            {
                temp(this, e);
            }
        }

        /// <summary>
        /// Event, Ende Messung
        /// </summary>
        public event EventHandler MeasurementStopped;
        /// <summary>
        /// protected, zu Event MeasurementStopped
        /// </summary>
        /// <param name="e">enthält Daten des Events</param>
        protected virtual void OnMeasurementStopped(EventArgs e)
        {
            // doWork raises this on a separate thread it starts, so handlers run off the scanning
            // thread.
            EventHandler temp = MeasurementStopped;
            if (temp != null)
            {
                temp(this, e);
            }
        }
        #endregion

        #region AlgorithmMethods

        /// <summary>
        /// resettet den Ereigniszähler
        /// </summary>
        private void resetStateMachine()
        {
            // Returns to ready and clears markers and live values; fMaxIsoResult and ResultCurves
            // are not touched here.
            timeResultMarker.FMaxIso = 0;
            timeResultMarker.Started = 0;
            timeResultMarker.Stopped = 0;
            _scannerState = FMaxIsoAlgorithmScannerStateType.ready;

            maxResult = 0;
            currentResult = 0;
            currentSignal1 = 0;
            currentSignal2 = 0;
        }

        /// <summary>
        /// Messung starten. Inputdatastreams müssen gesetzt sein.
        /// </summary>
        /// <exception cref="ConfigurationErrorsException"/>
        /// <exception cref="ArgumentOutOfRangeException"/>
        public override void DoStart()
        {
            // A non-null list needs at least four streams, because doWork and DoCalc index streams
            // 0 to 3.
            if (WorkingDataStreamList != null)
            {
                if (WorkingDataStreamList.Count <= 3)
                {
                    throw new ConfigurationErrorsException("zu wenig Inputs");
                }
            }

            // The overload below receives the position GetMinLast reports for the streams, so
            // scanning begins there.
            long startpos =DataStreamTools.GetMinLast(WorkingDataStreamList); 
            DoStart(startpos);

        }

        /// <summary>
        /// Messung starten. Inputdatastreams müssen gesetzt sein.
        /// </summary>
        /// <param name="Startposition">Ab Position Start</param>
        /// <exception cref="ConfigurationErrorsException"/>
        /// <exception cref="ArgumentOutOfRangeException"/>
        public void DoStart(long Startposition)
        {
            // Curves from the previous measurement are dropped before any check can throw.
            ResultCurves.Clear();
            if (WorkingDataStreamList != null)
            {
                if (WorkingDataStreamList.Count <= 3)
                {
                    throw new ConfigurationErrorsException("zu wenig Inputs");
                }
            }
            // A negative value counts back from GetMinLast's position; e.g. -2000 with 5000 gives
            // 3000, and a result below 0 is clamped to 0 by the next line.
            if (Startposition < 0)
            {
                Startposition = DataStreamTools.GetMinLast(WorkingDataStreamList) + Startposition;
            }
            if (Startposition < 0) Startposition = 0;


            lastWorked = Startposition;

            if (Weight < _FMaxIsoAlgorithmSystemParam.TriggerLoad)
            {
                throw (new ArgumentOutOfRangeException("Gewicht zu niedrig"));
            }
            // The sample rate of stream 0 converts every second-based parameter into sample
            // counts; zero or negative throws.
            sampleRate = WorkingDataStreamList[0].Frequenz;
            if (sampleRate <= 0)
            {
                throw (new ArgumentOutOfRangeException("Frequenz zu niedrig"));
            }

            // The reset comes after all checks, so a start that throws leaves the scanner state as
            // it was.
            resetStateMachine();
            base.DoStart();
        }


        /// <summary>
        /// überschrieben. Prüft Anzahl Inputs
        /// </summary>
        /// <exception cref="ConfigurationErrorsException"/>
        public override void SetInputConfigured()
        {
            base.SetInputConfigured();

            if (WorkingDataStreamList != null)
            {
                // Same four-stream minimum as DoStart; State becomes InputConfigured only if the
                // check passes.
                if (WorkingDataStreamList.Count < 4)
                {
                    throw new ConfigurationErrorsException("Keine Inputs");
                }
            }
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }

        /// <summary>
        /// Hauptroutine
        /// </summary>
        protected override void doWork()
        {
            long loop1;
            int i, j;
            long dataready, istart1, istart2, nr, start, end, peakStart, peakEnd, minPeakLength1, minPeakLength2;
            double[] barray, newdata;
            double minPeakWeight, resWeight;

            ThreadStart oneRun = null;



            // The block to scan runs from lastWorked, raised to GetMaxFirst's position if older,
            // up to GetMinLast's position.
            dataready = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            istart2 = DataStreamTools.GetMinLast(WorkingDataStreamList);
            if (lastWorked < dataready)
            {
                lastWorked = dataready;
            }
            // Nothing to do while lastWorked is already past the available end.
            if ((istart2 < lastWorked))
            {
                return;
            }
            istart1 = lastWorked;
            end = istart2;
            nr = end - istart1;
            // Fewer than 10 new samples waits for a later call, since the live mean needs the last
            // 10.
            if (nr < 10) return;

            // barray holds the sum of up to four streams relative to istart1; absolute position p
            // is barray[p - istart1].
            barray = new double[nr];
            if (WorkingDataStreamList.Count > 4) j = 4;
            else j = WorkingDataStreamList.Count;

            for (i = 0; i < j; i++)
            {
                newdata = WorkingDataStreamList[i].GetDataBlock(istart1, end);
                for (loop1 = 0; loop1 < nr; loop1++)
                {
                    barray[loop1] += newdata[loop1];
                }
                // loop1 equals nr after the inner loop, so newdata[loop1 - 1] is the block's last
                // sample; streams 1 and 2 add to currentSignal1, and streams 0 and 3 to
                // currentSignal2.
                switch (i)
                {
                    case 0:
                        currentSignal2 = newdata[loop1 - 1];
                        break;
                    case 1:
                        currentSignal1 = newdata[loop1 - 1];
                        break;
                    case 2:
                        currentSignal1 += newdata[loop1 - 1];
                        break;
                    case 3:
                        currentSignal2 += newdata[loop1 - 1];
                        break;
                    default:
                        break;
                }

            }

            resWeight = 0;

            // Average of the last 10 summed samples; e.g. values 1000 to 1009 give 1004.5.
            for (loop1 = nr - 10; loop1 < nr; loop1++)
            {
                resWeight = barray[loop1] + resWeight;
            }

            currentResult = resWeight / 10;

            if (maxResult < currentResult)
            {
                maxResult = currentResult;
            }

            // The first block after a reset only records its start and moves to waitTP; the state
            // checks below are separate ifs, so one call can pass through several states.
            if (_scannerState == FMaxIsoAlgorithmScannerStateType.ready)
            {
                _scannerState = FMaxIsoAlgorithmScannerStateType.waitTP;
                timeScanMarker.dataReady = istart1;
            }
            start = lastWorked;
            // Trigger level in Newton; resWeight is reused here after serving as the sum above.
            resWeight = (1.0 + _FMaxIsoAlgorithmSystemParam.TriggerLoad) * Weight;
            // Minimum peak length in samples, e.g. 1000 Hz × 0.2 s = 200.
            minPeakLength2 = (long)(sampleRate * _FMaxIsoAlgorithmSystemParam.MinPeakTime);

            if (_scannerState == FMaxIsoAlgorithmScannerStateType.waitTP)
            {
                // Scans forward until the summed force reaches MinWeight; if the block ends first,
                // lastWorked points at end and the next call continues there.
                while ((start < end) && (barray[start - istart1] < _FMaxIsoAlgorithmSystemParam.MinWeight))
                {
                    start++;
                }
                lastWorked = start;
                if (start < end)
                {
                    _scannerState = FMaxIsoAlgorithmScannerStateType.TponPlatform;
                    timeScanMarker.TPonPlatform = start;
                }
                else
                {
                    return;
                }
            }
            if (_scannerState == FMaxIsoAlgorithmScannerStateType.TponPlatform)
            {
                minPeakLength1 = (long)(sampleRate * _FMaxIsoAlgorithmSystemParam.ClearTime);
                // Once more than ClearTime samples (500 at 1000 Hz) have passed since
                // TPonPlatform, the summed force over the ClearTime samples just before start is
                // averaged. The samples are reread from the streams, since that span may lie
                // before istart1. An average below MinWeight sends the scan back to waitTP.
                if (((start - timeScanMarker.TPonPlatform) > minPeakLength1) && (minPeakLength1 > 0))
                {
                    minPeakWeight = 0;
                    peakEnd = start;
                    peakStart = peakEnd - minPeakLength1;
                    for (i = 0; i < j; i++)
                    {
                        newdata = WorkingDataStreamList[i].GetDataBlock(peakStart, peakEnd);
                        for (loop1 = 0; loop1 < minPeakLength1; loop1++)
                        {
                            minPeakWeight = minPeakWeight + newdata[loop1];
                        }
                    }
                    minPeakWeight = minPeakWeight / minPeakLength1;
                    if ((minPeakWeight < _FMaxIsoAlgorithmSystemParam.MinWeight))
                    {
                        _scannerState = FMaxIsoAlgorithmScannerStateType.waitTP;
                        return;
                    }
                }
                // Scans for the first sample at or above the trigger level (1 + TriggerLoad) ×
                // Weight.
                while ((start < end) && (barray[start - istart1] < resWeight))
                {
                    start++;
                }

                lastWorked = start;
                if (start < end)
                {
                    _scannerState = FMaxIsoAlgorithmScannerStateType.Forcetriggeron;
                    timeScanMarker.triggeron = start;

                    // MeasurementStarted is raised synchronously on the calling thread, unlike
                    // MeasurementStopped.
                    OnMeasurementStarted(new EventArgs());
                }
                else
                {
                    return;
                }
            }
            if (_scannerState == FMaxIsoAlgorithmScannerStateType.Forcetriggeron)
            {
                // The falling edge is searched no earlier than MinPeakTime after triggeron; if
                // that point is not yet in the data, lastWorked moves to end and the call waits.
                start = timeScanMarker.triggeron + minPeakLength2;
                if (start >= end)
                {
                    lastWorked = end;
                    return;
                }
                else
                {
                    // When triggeron lies in an older block, scanning resumes at this block's
                    // first sample.
                    if (start < istart1)
                        start = istart1;
                }
                // Continues while the force stays above trigger level minus Hysterese × Weight,
                // e.g. 1005 - 33.5 = 971.5 N.
                while ((start < end) && (barray[start - istart1] > (resWeight - _FMaxIsoAlgorithmSystemParam.Hysterese * Weight)))
                {

                    start++;
                }

                lastWorked = start;
                if (start < end)
                {

                    minPeakLength2 = (long)(sampleRate * _FMaxIsoAlgorithmSystemParam.MinPeakTime);
                    // Since start begins at triggeron + minPeakLength2 or later, this fails only
                    // when the first checked sample is already below the falling level; the peak
                    // then counts as too short, and scanning returns to TponPlatform from there.
                    if ((start - timeScanMarker.triggeron) > minPeakLength2)
                    {
                        _scannerState = FMaxIsoAlgorithmScannerStateType.Forcetriggeroff;
                        timeScanMarker.triggeroff = start;
                    }
                    else
                    {
                        _scannerState = FMaxIsoAlgorithmScannerStateType.TponPlatform;
                        timeScanMarker.TPonPlatform = start;
                    }
                }
            }

            if (_scannerState == FMaxIsoAlgorithmScannerStateType.Forcetriggeroff)
            {
                // Waits until 0.2 s beyond triggeroff, 200 samples at 1000 Hz, is available before
                // evaluating.
                end = timeScanMarker.triggeroff + (long)(sampleRate * 0.200);
                if (end >= istart2)
                {
                    return;
                }
                // The evaluation window begins 0.5 s before triggeron; DoCalc raises it to
                // GetMaxFirst's position if that is later.
                istart1 = timeScanMarker.triggeron - (long)(sampleRate * 0.500);

                _scannerState = FMaxIsoAlgorithmScannerStateType.calculating;
                try
                {
                    DoCalc(istart1, end);
                }
                catch (Exception ex)
                {
                    // On failure the results are zeroed and the exception goes to
                    // GlobalExceptionHandler; the state still becomes Done.
                    initFMaxIsoResults();
                    GlobalExceptionHandler.HandleException(this, ex);

                }

                _scannerState = FMaxIsoAlgorithmScannerStateType.Done;
                if (oneRun == null)
                {
                    // The delegate raises MeasurementStopped and passes handler exceptions to
                    // GlobalExceptionHandler, since an unhandled exception on a thread ends the
                    // process.
                    oneRun = new ThreadStart(delegate
                    {
                        try
                        {
                           OnMeasurementStopped(new EventArgs());
                        }
                        catch (Exception ex)
                        {

                            GlobalExceptionHandler.HandleException(this, ex);

                        }

                    });
                }


                Thread t = new Thread(oneRun);
                t.Start();


                // DoStop follows the thread start, so handlers may run before or after the stop
                // completes.
                DoStop();
            }
        }

        /// <summary>
        /// berechnet Gesamtkraft und Kurve, wenn in Datenstrom vorhanden
        /// </summary>
        /// <param name="von">Startposition im Datenstrom</param>
        /// <param name="bis">Endposition im Datenstrom</param>
        private void DoCalc(long von, long bis)
        {
            long dataready, datalast, count, loop1, left, right, pos, entitylength;
            int j, i, iscale;
            double[] barray, a, barray2;
            double[][] newdata;
            double[] dustorage = null;
            double[] winkel = null;
            double fmax, abweichung;
            DataStream dataStreamTemp;

            // von is clamped to GetMaxFirst's position, and the method throws if bis lies beyond
            // GetMinLast's position, so every stream block spans count = bis - von samples.
            dataready = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            datalast = DataStreamTools.GetMinLast(WorkingDataStreamList);
            if (von < dataready) von = dataready;
            if (datalast < bis)
            {
                throw new ArgumentOutOfRangeException("Daten noch nicht im Datenstrom");
            }

            count = bis - von;
            barray = new double[count];
            // newdata has a slot per stream, but only the first four or fewer are read; the FMax1
            // and FMax2 lines index streams 0 to 3.
            newdata = new double[WorkingDataStreamList.Count][];
            if (WorkingDataStreamList.Count > 4) iscale = 4; else iscale = WorkingDataStreamList.Count;
            for (j = 0; j < iscale; j++)
            {
                newdata[j] = WorkingDataStreamList[j].GetDataBlock(von, bis);
                if (j < 4)
                {
                    for (i = 0; i < count; i++)
                    {
                        barray[i] += newdata[j][i];
                    }
                }
            }

            a = null;

            // Angle data comes from the first input stream of the gonio algorithm of
            // DriverManagerFacade, when one is set.
            if (BrivoNor.MLD.DriverManager.DriverManagerFacade.Instance.GonioAlgorithm != null &&
                BrivoNor.MLD.DriverManager.DriverManagerFacade.Instance.GonioAlgorithm.InputDataStreamList.Count > 0)
            {
                dataStreamTemp = BrivoNor.MLD.DriverManager.DriverManagerFacade.Instance.GonioAlgorithm.InputDataStreamList[0];

                if (dataStreamTemp != null)
                {
                    // Throws when the angle stream no longer holds the sample at von.
                    if (dataStreamTemp.First > von)
                    {
                        throw new ArgumentOutOfRangeException("Gonio Daten nicht mehr im Datenstrom");
                    }
                    if (dataStreamTemp.Last < bis)
                    {
                        // If the angle data does not yet reach bis, waits 100 ms once. The angle
                        // is used only when it then covers the whole window, capped at bis.
                        Thread.Sleep(100);

                    }
                    datalast = dataStreamTemp.Last;
                    if (datalast > bis)
                    {
                        datalast = bis;
                    }
                    a = dataStreamTemp.GetDataBlock(von, datalast);
                    if (a != null && a.Length < count) a = null;

                }
            }

            if (a != null)
            {
                dustorage = new double[count];

                // Maps the gonio value by Direction, then folds it into 0 to 360; e.g. a = 30
                // gives 210 or 150, and a = -200 with Direction true gives -20 + 360 = 340.
                if (Direction)
                {
                    for (loop1 = 0; loop1 < count; loop1++)
                    {
                        dustorage[loop1] = 180 + a[loop1];
                    }
                }
                else
                {
                    for (loop1 = 0; loop1 < count; loop1++)
                    {
                        dustorage[loop1] = 180 - a[loop1];
                    }
                }

                for (loop1 = 0; loop1 < count; loop1++)
                {
                    dustorage[loop1] = (dustorage[loop1] + 360) % 360;
                }
            }
            else
            {
                dustorage = null;
            }

            // fmax and right come from GetMinMax; right is used as the peak index in barray and in
            // every stream block.
            ArrayTool.GetMinMax(barray, out abweichung, out fmax, out left, out right);
            maxResult = fmax;


            // Half of MaxDateLength in samples, e.g. 1000 × 3.0 / 2 = 1500; the curves span up to
            // 1500 samples on each side of right.
            entitylength = (long)(sampleRate * _FMaxIsoAlgorithmSystemParam.MaxDateLength / 2.0);
            // interessanten Teil ausschneiden
            pos = right - entitylength;
            // The window start pos is clamped to the block start.
            if (pos < 0)
            {
                pos = 0;
            }

            // Position Fmax
            timeResultMarker.FMaxIso = right - pos;
            // FMaxIso and these markers are indices into the result curves, which begin at
            // absolute position von + pos; e.g. with von = triggeron - 500 and pos = 0, Started is
            // 500.
            timeResultMarker.Started = timeScanMarker.triggeron - von - pos;
            timeResultMarker.Stopped = timeScanMarker.triggeroff - von - pos;

            // Ende des neuen Fensters
            datalast = right + entitylength;
            // The window end is capped at count; e.g. count 2000 and right 800 give pos 0, end
            // 2000 and 2000 samples.
            if (datalast > count)
            {
                datalast = count;
            }

            // Messergebnis
            fMaxIsoResult.FMax = fmax;
            // FMax1 and FMax2 pair streams 1+2 and 0+3 at the peak, the same pairing as
            // currentSignal1/2 and the Signal curves.
            fMaxIsoResult.FMax1 = newdata[1][right] + newdata[2][right];
            fMaxIsoResult.FMax2 = newdata[0][right] + newdata[3][right];
            if (dustorage != null)
            {
                fMaxIsoResult.AngleFmax = dustorage[right];
            }
            else
            {
                fMaxIsoResult.AngleFmax = 0;
            }

            // Kurve für Kniemessung
            count = datalast - pos;
            // Copies barray from pos up to datalast into the total force curve.
            barray2 = new double[count];

            for (loop1 = pos; loop1 < datalast; loop1++)
            {
                barray2[loop1 - pos] = barray[loop1];
            }

            if (dustorage != null)
            {
                winkel = new double[count];
                for (loop1 = pos; loop1 < datalast; loop1++)
                {
                    winkel[loop1 - pos] = dustorage[loop1];
                }
            }

            // Curves are added in the order total force, Signal 1, Signal2 and, only with angle
            // data, Winkel; ResultCurves was cleared in DoStart.
            Curve dummyResult1 = new Curve();
            dummyResult1.Name = "Gesamtkraft";
            dummyResult1.Data = barray2;
            dummyResult1.CurveType = CurveType.Force;
            dummyResult1.CurvePosition = CurvePosition.All;
            this.ResultCurves.Add(dummyResult1);

            double[] xs = new double[count];

            for (loop1 = pos; loop1 < datalast; loop1++)
            {
                xs[loop1 - pos] = newdata[1][loop1] + newdata[2][loop1];
            }

            dummyResult1 = new Curve();
            dummyResult1.Name = "Signal 1";
            dummyResult1.Data = xs;
            dummyResult1.CurveType = CurveType.Force;
            dummyResult1.CurvePosition = CurvePosition.One;
            this.ResultCurves.Add(dummyResult1);

            xs = new double[count];
            for (loop1 = pos; loop1 < datalast; loop1++)
            {
                xs[loop1 - pos] = newdata[0][loop1] + newdata[3][loop1];
            }

            dummyResult1 = new Curve();
            dummyResult1.Name = "Signal2";
            dummyResult1.Data = xs;
            dummyResult1.CurveType = CurveType.Force;
            dummyResult1.CurvePosition = CurvePosition.Two;
            this.ResultCurves.Add(dummyResult1);

            if (dustorage != null)
            {
                dummyResult1 = new Curve();
                dummyResult1.Name = "Winkel";
                dummyResult1.Data = winkel;
                dummyResult1.CurveType = CurveType.Angle;
                dummyResult1.CurvePosition = CurvePosition.All;
                this.ResultCurves.Add(dummyResult1);
            }
        }
        #endregion
    }
}
