/* The benchtest algorithm for the MLD, WES or similarly constructed systems.
 *
 * Measurements:
 * - force
 * - distance
 * - velocity
 * - power
 */


using System;
using System.Threading;
using System.Windows.Forms;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.Config;
using ObraNex.MLD.DriverBase.Tools;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    /// <summary>
    /// Detects a single push-off event in the summed force streams, then turns it into force,
    /// velocity, distance and power curves and a table of scalar results. doWork is called
    /// repeatedly; each call reads the samples not yet scanned and moves a scanner state machine
    /// through waitTP, TponPlatform, Forcetriggeron, Forcetriggeroff, Tpjumped and Tplanded,
    /// storing absolute sample positions in _timeScanMarker. When landing is found and enough
    /// samples follow take-off, DoCalc evaluates a fixed window around it, stores window-relative
    /// markers in _timeResultMarker, and fills ResultCurves and JumpParameter. The scanner is then
    /// stopped and onJumped runs on its own thread.
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class BenchTestAlgorithm : AbstractJumpBaseAlgorithm
    {
        public enum BenchTestTypeEnum
        {
            Pressure,
            Stroke
        };

        /// <summary>
        /// Sets Vpload and Weight to the same value, 670. Later code divides by Vpload - Weight for
        /// the trigger, the acceleration and the F110 and FLastHalbe thresholds, so callers are
        /// expected to set the two to different values before a measurement.
        /// </summary>
        public BenchTestAlgorithm()
        {
            InitJumpAlgorithmSystemParam();
            resetStateMachine();
            Vpload = 670;  //compatibility
            Weight = 670;
        }

        /// <summary>
        /// Times in these parameters are in seconds and are turned into sample counts by
        /// multiplying by _frequency. For example, at 1000 Hz, SettleTime 0.07 gives 70 samples and
        /// MaxCounterMovementTime 0.15 gives 150. MinWeight, FminReaktiv and the force thresholds
        /// are compared against summed stream values.
        /// </summary>
        protected override void loadSystemParams()
        {
            _jumpAlgorithmSystemParam.MinWeight = 50;
            _jumpAlgorithmSystemParam.TriggerFactor = 0.5;
            _jumpAlgorithmSystemParam.SettleTime = 0.07;
            _jumpAlgorithmSystemParam.BackDown1 = 1;
            _jumpAlgorithmSystemParam.BackDown2 = 0.3;
            _jumpAlgorithmSystemParam.MaxFlightTime = 1;
            _jumpAlgorithmSystemParam.MaxCounterMovementTime = 0.15;
            _jumpAlgorithmSystemParam.ClearTime = 0.5;
            _jumpAlgorithmSystemParam.MaxForcetriggerOn = 1.5;
            _jumpAlgorithmSystemParam.JumpOverhang = 0.5;
            _jumpAlgorithmSystemParam.MaxJumpLength = 3;
            _jumpAlgorithmSystemParam.Gravitation = 9.81;
            _jumpAlgorithmSystemParam.MinFlightTimeReaktiv = 0.15;
            _jumpAlgorithmSystemParam.FminReaktiv = 10;
        }

        public BenchTestTypeEnum BenchTestType { get; set; }

        /// <summary>
        /// Scans only from _currentPosition to the last sample present in every stream. States fall
        /// through within one call as long as each condition is met. Each early return leaves
        /// _scannerState and _currentPosition set so that the next call resumes where this one
        /// stopped, without rescanning samples already rejected.
        /// </summary>
        protected override void doWork()
        {
            int i;
            long n;
            // dataReady and dataDone bound the range that can still be read from all streams.
            // Raising _currentPosition to dataReady keeps the scan from starting before the
            // readable range.
            long dataReady = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            long dataDone = DataStreamTools.GetMinLast(WorkingDataStreamList);
            if (_currentPosition < dataReady)
                _currentPosition = dataReady;

            if (dataDone < _currentPosition) //nothing to do
                return;

            long von = _currentPosition;
            long bis = dataDone;
            long dataAvailable = bis - von;
            // Fewer than ten new samples are not worth a pass; _currentPosition stays put, so they are
            // picked up on the next call.
            if (dataAvailable < 10)
                return; // nicht genuegend Daten verfuegbar fuer anderer Operationen


            // F is the sum of every stream, shifted so that 0 means "total equals Vpload". F[k]
            // belongs to absolute sample von + k, which is why every lookup below indexes F[pos -
            // von].
            double[] F = new double[dataAvailable];
            for (i = 0; i < WorkingDataStreamList.Count; i++)
            {
                double[] data = WorkingDataStreamList[i].GetDataBlock(von, bis);
                for (n = 0; n < dataAvailable; n++)
                    F[n] += data[n];
            }
            for (n = 0; n < dataAvailable; n++)
                F[n] -= Vpload;  //align data to zero at Vpload

            // The first call after a reset records where scanning began and then goes straight on
            // to waiting for a load on the platform.
            if (_scannerState == ScannerStateType.ready)
            {
                _scannerState = ScannerStateType.waitTP;
                _timeScanMarker.dataReady = von;
            }


            long pos = _currentPosition;
            // The trigger sits halfway between Vpload and Weight, measured from Vpload. For
            // example, with Vpload 900 and Weight 700 the trigger is 100, that is, a total of
            // 1000.
            double trigger = _jumpAlgorithmSystemParam.TriggerFactor * (Vpload - Weight);
            // Samples skipped after the trigger-on point before looking for the force to drop back
            // under the trigger. At 1000 Hz this is 150 samples.
            long CounterMovementTime = (long)(_frequency * _jumpAlgorithmSystemParam.MaxCounterMovementTime);
            if (_scannerState == ScannerStateType.waitTP)
            {
                // Adding Vpload back gives the raw total, so this waits until the summed load
                // reaches MinWeight (50). If the whole block stays below that, _currentPosition
                // moves to bis and the state stays waitTP.
                while ((pos < bis) && (F[pos - von] + Vpload < _jumpAlgorithmSystemParam.MinWeight))
                    pos++;
                _currentPosition = pos;
                if (pos < bis)
                {
                    _scannerState = ScannerStateType.TponPlatform;
                    _timeScanMarker.TPonPlatform = pos;
                }
                else
                {
                    return;
                }
            }

            if (_scannerState == ScannerStateType.TponPlatform)
            {
                // Once the load has been on the platform for longer than ClearTime (500 samples at
                // 1000 Hz), the raw total averaged over the last ClearTime samples is checked
                // again. A mean below MinWeight sends the scanner back to waitTP. The check is
                // skipped when ClearTime rounds to 0, which avoids a division by zero.
                long ClearTime = (long)(_frequency * _jumpAlgorithmSystemParam.ClearTime);
                if ((pos - _timeScanMarker.TPonPlatform > ClearTime) && (ClearTime > 0))
                {
                    double avg = 0;
                    long endMean = pos;
                    long startMean = endMean - ClearTime;
                    for (i = 0; i < WorkingDataStreamList.Count; i++)
                    {
                        double[] data = WorkingDataStreamList[i].GetDataBlock(startMean, endMean);
                        for (n = 0; n < ClearTime; n++)
                            avg += data[n];
                    }

                    avg /= ClearTime;
                    if (avg < _jumpAlgorithmSystemParam.MinWeight)
                    {
                        _scannerState = ScannerStateType.waitTP;
                        return;
                    }
                }
                // Looks for the first sample at or above the trigger. Reaching it moves the
                // scanner to Forcetriggeron and saves that absolute position as triggeron.
                while ((pos < bis) && (F[pos - von] < trigger))
                    pos++;
                _currentPosition = pos;
                if (pos < bis)
                {
                    _scannerState = ScannerStateType.Forcetriggeron;
                    _timeScanMarker.triggeron = pos;
                }
                else
                {
                    return;
                }
            }


            if (_scannerState == ScannerStateType.Forcetriggeron)
            {
                // The search for the force falling back below the trigger starts one
                // counter-movement time after triggeron, so brief dips right after crossing the
                // trigger are ignored.
                pos = _timeScanMarker.triggeron + CounterMovementTime;

                // If that skip reaches past the available data, _currentPosition moves to bis and the
                // state stays the same, so the next call resumes from triggeron.
                if (pos >= bis)
                {
                    _currentPosition = bis;
                    return; // nicht genuegend Daten verfuegbar fuer anderer Operationen
                }
                // triggeron may lie in a block read on an earlier call. Clamping to von keeps pos
                // - von from going negative.
                if (pos < von)
                    pos = von;
                while ((pos < bis) && (F[pos - von] > trigger))
                    pos++;
                _currentPosition = pos;
                if (pos < bis)
                {
                    // If the force stayed above the trigger longer than MaxForcetriggerOn (1.5 s,
                    // 1500 samples at 1000 Hz), the phase is treated as standing again.
                    // TponPlatform restarts from the current position instead of moving on to
                    // take-off detection.
                    long MaxForcedOnCounterMovmentTime = (long)(_frequency * _jumpAlgorithmSystemParam.MaxForcetriggerOn);
                    if (pos - _timeScanMarker.triggeron > MaxForcedOnCounterMovmentTime)
                    {
                        _scannerState = ScannerStateType.TponPlatform;
                        _timeScanMarker.TPonPlatform = pos;
                    }
                    else
                    {
                        _scannerState = ScannerStateType.Forcetriggeroff;
                        _timeScanMarker.triggeroff = pos;
                    }
                }
                else
                {
                    return;
                }
            }



            if (_scannerState == ScannerStateType.Forcetriggeroff)
            {
                // Take-off is taken as the first sample where the total falls below Vpload (F <
                // 0).
                while ((pos < bis) && (F[pos - von] >= 0))
                    pos++;
                _currentPosition = pos;
                if (pos < bis)
                {
                    _scannerState = ScannerStateType.Tpjumped;
                    _timeScanMarker.jumped = pos;
                }

                //Back to platform: keine Kraefte  _jumpAlgorithmSystemParam.BackDown2
                long Backdown = (long)(_frequency * _jumpAlgorithmSystemParam.BackDown2);
                if (pos > (Backdown + _timeScanMarker.triggeroff))
                {
                    _scannerState = ScannerStateType.TponPlatform;
                    _currentPosition = _timeScanMarker.triggeroff + 1;
                    return;
                }

            }

            if (_scannerState == ScannerStateType.Tpjumped)
            {
                //prellen unterdrücken
                //bin ich in der Luft?
                CounterMovementTime = (long)(_frequency * _jumpAlgorithmSystemParam.SettleTime);
                long MaxFlightTime = (long)(_frequency * _jumpAlgorithmSystemParam.MaxFlightTime);
                pos = _timeScanMarker.jumped + CounterMovementTime;
                if (pos >= bis)
                {
                    _currentPosition = bis;
                    return; // nicht genuegend Daten verfuegbar fuer anderer Operationen
                }
                if (pos < von)
                    pos = von;
                // Here the relative force F is compared to MinWeight, so landing means a total of
                // at least Vpload + MinWeight.
                while ((pos < bis) && (F[pos - von] < _jumpAlgorithmSystemParam.MinWeight))
                    pos++;
                _currentPosition = pos;
                // Landing is also accepted when no contact appears but the data already extend
                // past jumped + MaxFlightTime. In that case landed is set to bis.
                if ((pos < bis) || ((bis > (MaxFlightTime + _timeScanMarker.jumped))))
                {
                    _scannerState = ScannerStateType.Tplanded;
                    _timeScanMarker.landed = pos;
                }
            }
            if (_scannerState == ScannerStateType.Tplanded)
            {
                // The evaluation window ends JumpOverhang after take-off and starts MaxJumpLength
                // before that end. At 1000 Hz that is jumped + 500 and jumped − 2500. The call
                // returns without any state change until dataDone has passed the window end.
                bis = _timeScanMarker.jumped + (long)(_frequency * _jumpAlgorithmSystemParam.JumpOverhang);
                if (bis >= dataDone)
                    return; // nicht genuegend Daten verfuegbar fuer Auswertung
                long MaxJumpLength = (long)(_frequency * _jumpAlgorithmSystemParam.MaxJumpLength);
                von = bis - MaxJumpLength;
                _scannerState = ScannerStateType.Calculating;
                try
                {
                    // A failure inside DoCalc is only reported. The state still becomes Done and
                    // onJumped still fires, with whatever JumpParameter and ResultCurves entries
                    // were filled before the exception.
                    DoCalc(von, bis);
                }
                catch (Exception e)
                {
                    GlobalExceptionHandler.HandleException(this, e);
                }

                _scannerState = ScannerStateType.Done;
                DoStop();
                // onJumped runs on a new thread, so doWork returns without waiting for it. Any
                // exception it throws is passed to GlobalExceptionHandler.
                ThreadStart tsThreadStart = delegate
                {
                    try
                    {
                        onJumped();
                    }
                    catch (Exception e)
                    {
                        GlobalExceptionHandler.HandleException(this, e);
                    }
                };

                Thread t = new Thread(tsThreadStart);
                t.Start();
            }
        }

        /// <summary>
        /// Rebuilds all results for the window [von, bis). Markers stored in _timeResultMarker are
        /// offsets into that window, while _timeScanMarker keeps absolute positions. The curves are
        /// appended to ResultCurves in a fixed order, and the cross-signal block at the end reads
        /// them back by index. The method always returns 0 when it finishes and throws when the
        /// window is no longer, or not yet, in the streams.
        /// </summary>
        private int DoCalc(long von, long bis)
        {
            int i;
            long n;
            // 200 nullable slots addressed by JumpParameterDefinition. An entry left null means it
            // was not computed, for example because m was not positive or the final block failed.
            JumpParameter = new double?[200];
            for (i = 0; i < 200; i++)
                JumpParameter[i] = null;
            JumpParameter[(int)JumpParameterDefinition.ResultType] = 4;

            long subStroke = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            long dataDone = DataStreamTools.GetMinLast(WorkingDataStreamList);

            if (von < subStroke)
                throw new ArgumentOutOfRangeException("Daten nicht mehr im Datenstrom");
            if (dataDone < bis)
                throw new ArgumentOutOfRangeException("Daten noch nicht im Datenstrom");

            long Dim = bis - von;
            double[] F = new double[Dim];
            double[] a = new double[Dim];
            double[] v = new double[Dim];
            double[] s = new double[Dim];
            double[] P = new double[Dim];
            double[] integrated;
            // The per-stream blocks are kept because the paired Signal curves below need streams 0
            // to 3 separately. With fewer than four streams the indexing throws, and doWork's
            // handler reports it.
            double[][] dataArray = new double[WorkingDataStreamList.Count][];
            for (i = 0; i < WorkingDataStreamList.Count; i++)
            {
                dataArray[i] = WorkingDataStreamList[i].GetDataBlock(von, bis);
                for (n = 0; n < Dim; n++)
                    F[n] += dataArray[i][n];
            }

            for (i = 0; i < Dim; i++)
                F[i] -= Vpload;  //align data to zero at Vpload

            // Converts absolute scan positions to window offsets. triggeron can come out negative
            // when it lies more than the window length before the end, and it is clamped before
            // use.
            _timeResultMarker.triggeron = _timeScanMarker.triggeron - von;
            _timeResultMarker.jumped = _timeScanMarker.jumped - von;
            _timeResultMarker.landed = _timeScanMarker.landed - von;




            // The rest tolerance grows with Vpload. For example, Vpload 670 gives 5 + 16.75 =
            // 21.75.
            double myEpsilon = 5 + (Vpload / 40);
            long searchruhe = _timeResultMarker.jumped;

            long searchruheTime = (long)(_frequency * 0.25);
            // FindRuheGW gets a 0.25 s length, starts from the take-off offset and updates
            // searchruhe and myEpsilon by reference. The resulting ruhePos is the reference sample
            // where velocity and distance are forced to zero below.
            ArrayTool.FindRuheGW(F, 0, Dim, searchruheTime, 0, ref searchruhe, ref myEpsilon, myEpsilon);
            _timeResultMarker.ruhePos = searchruhe;

            //A= m × a
            //die dynamischen Krafte F(t)+g:m=
            for (i = 0; i < F.Length; i++)
                a[i] = F[i] * _jumpAlgorithmSystemParam.Gravitation / (Vpload - Weight);  //a(t) + g
            // Sample period used as the integration step. For example, 1000 Hz gives 0.001 s.
            double res = 1d / _frequency;
            ArrayTool.Integrate(a, 0, res, out integrated);

            // Subtracting the integral's value at ruhePos makes v[ruhePos] equal 0, removing the
            // unknown integration constant. The same is done for s from v.
            double m0 = integrated[_timeResultMarker.ruhePos];
            for (i = 0; i < integrated.Length; i++)
                v[i] = integrated[i] - m0;

            ArrayTool.Integrate(v, 0, res, out integrated);
            m0 = integrated[_timeResultMarker.ruhePos];
            for (i = 0; i < integrated.Length; i++)
                s[i] = integrated[i] - m0;
            // Power uses the Vpload-relative force, so it is 0 wherever the total equals Vpload.
            for (i = 0; i < v.Length; i++)
                P[i] = v[i] * F[i];

            Curve curve = new Curve();
            curve.Name = "Gesamtkraft";
            integrated = new double[Dim];
            // The total force curve adds Vpload back, so it shows the absolute summed signal. F
            // itself stays relative for the calculations below.
            for (n = 0; n < Dim; n++)
                integrated[n] = F[n] + Vpload;
            curve.Data = integrated;
            curve.CurveType = CurveType.Force;
            curve.CurvePosition = CurvePosition.All;
            ResultCurves.Add(curve);


            curve = new Curve();
            curve.Name = "Geschwindigkeit";
            curve.Data = v;
            curve.CurveType = CurveType.Velocity;
            curve.CurvePosition = CurvePosition.All;
            ResultCurves.Add(curve);

            curve = new Curve();
            curve.Name = "Weg";
            curve.Data = s;
            curve.CurveType = CurveType.Distance;
            curve.CurvePosition = CurvePosition.All;
            ResultCurves.Add(curve);

            curve = new Curve();
            curve.Name = "Leistung";
            curve.Data = P;
            curve.CurveType = CurveType.Power;
            curve.CurvePosition = CurvePosition.All;
            ResultCurves.Add(curve);

            long dim = bis - von;
            integrated = new double[dim];

            // The four Signal curves are pairwise sums of streams: A is 0+1, B is 2+3, Signal 1 is
            // 1+2 and Signal2 is 0+3. Given an empty ResultCurves at entry, they end up at indices
            // 4, 5, 6 and 7.
            for (n = 0; n < dim; n++)
                integrated[n] = dataArray[0][n] + dataArray[1][n];

            curve = new Curve();
            curve.Name = "Signal A";
            curve.Data = integrated;
            curve.CurveType = CurveType.Force;
            curve.CurvePosition = CurvePosition.A;
            ResultCurves.Add(curve);

            integrated = new double[dim];


            for (n = 0; n < dim; n++)
                integrated[n] = dataArray[2][n] + dataArray[3][n];

            curve = new Curve();
            curve.Name = "Signal B";
            curve.Data = integrated;
            curve.CurveType = CurveType.Force;
            curve.CurvePosition = CurvePosition.B;
            ResultCurves.Add(curve);

            integrated = new double[dim];


            for (n = 0; n < dim; n++)
                integrated[n] = dataArray[1][n] + dataArray[2][n];

            curve = new Curve();
            curve.Name = "Signal 1";
            curve.Data = integrated;
            curve.CurveType = CurveType.Force;
            curve.CurvePosition = CurvePosition.One;
            ResultCurves.Add(curve);

            integrated = new double[dim];


            for (n = 0; n < dim; n++)
                integrated[n] = dataArray[0][n] + dataArray[3][n];

            curve = new Curve();
            curve.Name = "Signal2";
            curve.Data = integrated;
            curve.CurveType = CurveType.Force;
            curve.CurvePosition = CurvePosition.Two;
            ResultCurves.Add(curve);

            long searchTo;
            long searchFrom;
            long iMin;
            long iMax;
            double vMin, vMax, vMean;

            searchFrom = 0;
            searchTo = _timeResultMarker.jumped;

            // The global force peak is searched from the window start up to take-off, including
            // any part before the trigger.
            ArrayTool.GetMinMax(F, searchFrom, searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);
            _timeResultMarker.Fmaxglobal = iMax;


            searchFrom = _timeResultMarker.triggeron;

            if (searchFrom < 0)
                searchFrom = 0;

            searchTo = _timeResultMarker.jumped;
            // Fmax, vmax and Pmax are searched only between trigger-on and take-off.
            ArrayTool.GetMinMax(F, searchFrom                   , searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);
            _timeResultMarker.Fmax = iMax;

            ArrayTool.GetMinMax(v, searchFrom, searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);
            _timeResultMarker.vmax = iMax;
            ArrayTool.GetMinMax(P, searchFrom, searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);
            _timeResultMarker.Pmax = iMax;

            searchTo = _timeResultMarker.landed;
            // landed may lie up to MaxFlightTime after take-off, past the window end at take-off +
            // JumpOverhang. It is capped at Dim so the distance search stays inside s.
            if (searchTo > Dim)
                searchTo = Dim;

            ArrayTool.GetMinMax(s, searchFrom, searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);
            _timeResultMarker.smax = iMax;

            
            //Zero Events
            long pos = _timeResultMarker.vmax;
            while ((pos > 0) & (v[pos] > 0.05))
                pos--;
            _timeResultMarker.v0 = pos;

            // F110 is where the force, walking back from Fmax, first drops below 10 % of Vpload -
            // Weight. v0 is then moved no earlier than F110.
            pos = _timeResultMarker.Fmax;
            while ((pos > 0) & (F[pos] >= 0.1 * (Vpload - Weight)))
                pos--;
            _timeResultMarker.F110 = pos;
            
            if (_timeResultMarker.v0 < _timeResultMarker.F110)
                _timeResultMarker.v0 = _timeResultMarker.F110;

            // FLastHalbe is the first sample after triggeroff where F drops below half of Vpload -
            // Weight. The walk is capped at take-off.
            pos = _timeScanMarker.triggeroff - von;
            long hilf = _timeScanMarker.jumped - von;
            while ((pos < hilf) & (F[pos] >= 0.5 * (Vpload - Weight)))
                pos++;
            _timeResultMarker.FLastHalbe = pos;

            // If that half-force point comes more than 0.1 s before take-off (100 samples at 1000
            // Hz), it ends the push. Otherwise take-off does.
            long l = (long)(0.1 * _frequency);
            if ((_timeScanMarker.jumped - von) > (_timeResultMarker.FLastHalbe + l))
                _timeResultMarker.EndJump = _timeResultMarker.FLastHalbe;
           else
                _timeResultMarker.EndJump = _timeScanMarker.jumped - von;

            #region search for v min
            // The velocity minimum is searched between the rest position and v0, in whichever
            // order the two fall.
            searchFrom = _timeResultMarker.ruhePos;
            searchTo = _timeResultMarker.v0;
            if (searchFrom > searchTo)
            {
                searchFrom = searchTo;
                searchTo = _timeResultMarker.ruhePos;
            }

            ArrayTool.GetMinMax(v,
                searchFrom, searchTo,
                out vMin,
                out vMax,
                out iMin,
                out iMax);

            _timeResultMarker.vmin = iMin;
            #endregion

            // Take-off time in seconds from the start of the measurement, using absolute
            // positions.
            _timeResultMarker.JumpedTime = (_timeScanMarker.jumped - MeasurementStartTime) / _frequency;


            // Parameters are read from the relative arrays at the marker offsets, so forces here
            // are above Vpload, not absolute.
            JumpParameter[(int)JumpParameterDefinition.Fmaxglobal] = F[_timeResultMarker.Fmaxglobal];
            JumpParameter[(int)JumpParameterDefinition.Fmax] = F[_timeResultMarker.Fmax];
            JumpParameter[(int)JumpParameterDefinition.vmax] = v[_timeResultMarker.vmax];
            JumpParameter[(int)JumpParameterDefinition.Pmax] = P[_timeResultMarker.Pmax];
            JumpParameter[(int)JumpParameterDefinition.vmin] = v[_timeResultMarker.vmin];

            // Phase durations are marker differences divided by the sample rate. For example,
            // take-off at 2500 and F110 at 2200 at 1000 Hz gives a StrokeTime of 0.3 s.
            JumpParameter[(int)JumpParameterDefinition.StrokeTime] = (_timeResultMarker.jumped - _timeResultMarker.F110) / _frequency;
            JumpParameter[(int)JumpParameterDefinition.tVoVmin] = (_timeResultMarker.v0 - _timeResultMarker.vmin) / _frequency;
            JumpParameter[(int)JumpParameterDefinition.tVmaxVo] = (_timeResultMarker.vmax - _timeResultMarker.v0) / _frequency;
            JumpParameter[(int)JumpParameterDefinition.tFmaxVo] = (_timeResultMarker.Fmax - _timeResultMarker.v0) / _frequency;

            long lenCalc1 = (long)(0.02 * _frequency);
            long lenCalc2 = (long)(0.05 * _frequency);
            long lenCalc3 = (long)(0.1 * _frequency);

            // Splits v0 to vmax into thirds. For example, v0 1000 and vmax 1300 give pos1 1100 and
            // pos2 1200, so MeanP3 to MeanP5 and the matching F and velocity means each cover 100
            // samples.
            long delta = (_timeResultMarker.vmax - _timeResultMarker.v0) / 3;
            long pos1 = _timeResultMarker.v0 + delta;
            long pos2 = _timeResultMarker.v0 + (2 * (_timeResultMarker.vmax - _timeResultMarker.v0)) / 3;


            ArrayTool.CalcMean(P, _timeResultMarker.vmin, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanP1] = vMean;
            ArrayTool.CalcMean(P, _timeResultMarker.v0, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanP2] = vMean;
            ArrayTool.CalcMean(P, _timeResultMarker.v0, pos1, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanP3] = vMean;
            ArrayTool.CalcMean(P, pos1, pos2, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanP4] = vMean;
            ArrayTool.CalcMean(P, pos2, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanP5] = vMean;

            // The 0.02 s window after v0 is capped at the array end.
            pos = _timeResultMarker.v0 + lenCalc1;
            if (pos > P.Length) pos = P.Length;
            ArrayTool.CalcMean(P, _timeResultMarker.v0, pos, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanPatv0] = vMean;
            // The before-v0 windows reach 0.05 s and 0.1 s back from v0.
            ArrayTool.CalcMean(P, _timeResultMarker.v0 - lenCalc2, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanPbeforev0] = vMean;
            ArrayTool.CalcMean(P, _timeResultMarker.v0 - lenCalc3, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanPbeforev0Max] = vMean;


            ArrayTool.CalcMean(F, _timeResultMarker.vmin, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanF1] = vMean;
            ArrayTool.CalcMean(F, _timeResultMarker.v0, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanF2] = vMean;
            ArrayTool.CalcMean(F, _timeResultMarker.v0, pos1, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanF3] = vMean;
            ArrayTool.CalcMean(F, pos1, pos2, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanF4] = vMean;
            ArrayTool.CalcMean(F, pos2, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanF5] = vMean;

            pos = _timeResultMarker.v0 + lenCalc1;
            if (pos > F.Length) pos = F.Length;
            ArrayTool.CalcMean(F, _timeResultMarker.v0, pos, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanFatv0] = vMean;
            ArrayTool.CalcMean(F, _timeResultMarker.v0 - lenCalc2, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanFbeforev0] = vMean;
            JumpParameter[(int)JumpParameterDefinition.Fv0] = F[_timeResultMarker.v0];

            ArrayTool.CalcMean(v, _timeResultMarker.v0, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVel1] = vMean;
            ArrayTool.CalcMean(v, _timeResultMarker.v0, pos1, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVel2] = vMean;
            ArrayTool.CalcMean(v, pos1, pos2, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVel3] = vMean;
            ArrayTool.CalcMean(v, pos2, _timeResultMarker.vmax, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVel4] = vMean;

            pos = _timeResultMarker.v0 + lenCalc1;
            if (pos > v.Length) pos = v.Length;
            ArrayTool.CalcMean(v, _timeResultMarker.v0, pos, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVelatv0] = vMean;
            ArrayTool.CalcMean(v, _timeResultMarker.v0 - lenCalc2, _timeResultMarker.v0, out vMean, out vMax, out vMin);
            JumpParameter[(int)JumpParameterDefinition.MeanVelbeforev0] = vMean;

            // Velocity read at the take-off offset.
            JumpParameter[(int)JumpParameterDefinition.Velatpeakvel] = v[_timeResultMarker.jumped];

            // Height from peak velocity as vmax² / (2g), scaled by 100. For example, vmax 2 gives
            // 4 / 19.62 × 100 ≈ 20.4.
            JumpParameter[(int)JumpParameterDefinition.JumpHeight] = JumpParameter[(int)JumpParameterDefinition.vmax] * JumpParameter[(int)JumpParameterDefinition.vmax] / (2 * _jumpAlgorithmSystemParam.Gravitation) * 100;

            // Minimum and range of the distance curve between v0 and vmax, both scaled by 100.
            ArrayTool.GetMinMax(s, _timeResultMarker.v0, _timeResultMarker.vmax, out vMin, out vMax, out iMin, out iMax);
            JumpParameter[(int)JumpParameterDefinition.DistanceMin] = vMin * 100;
            JumpParameter[(int)JumpParameterDefinition.DistanceRange] = (vMax - vMin) * 100;
            // Integrating F from v0 gives the force-time integral. The entry at vmax - 1, or at
            // jumped - 1 below, is the last integrated sample of that span.
            ArrayTool.Integrate(F, _timeResultMarker.v0, _timeResultMarker.vmax, 0, res, out integrated);
            JumpParameter[(int)JumpParameterDefinition.ImpulseToVmax] = integrated[_timeResultMarker.vmax - 1];
            ArrayTool.Integrate(F, _timeResultMarker.v0, _timeResultMarker.jumped, 0, res, out integrated);
            JumpParameter[(int)JumpParameterDefinition.ImpulseToJump] = integrated[_timeResultMarker.jumped - 1];
            // Height per stroke time is set only for a positive StrokeTime, avoiding division by
            // zero or a negative duration.
            if (JumpParameter[(int)JumpParameterDefinition.StrokeTime] > 0)
                JumpParameter[(int)JumpParameterDefinition.HeightPerStrokeTime] = JumpParameter[(int)JumpParameterDefinition.JumpHeight] / JumpParameter[(int)JumpParameterDefinition.StrokeTime] / 10;

            // Mass from Weight. For example, Weight 670 gives m ≈ 68.3, and a MeanP1 of 683 then
            // gives Pxm10 = 10. Every per-mass value below stays null when Weight is not positive.
            double m = Weight / _jumpAlgorithmSystemParam.Gravitation;
            if (m > 0)
            {
                JumpParameter[(int)JumpParameterDefinition.PowerByWeight] = 100 * Vpload / Weight;
                JumpParameter[(int)JumpParameterDefinition.DistanceToV0] = Vpload / _jumpAlgorithmSystemParam.Gravitation - m;
                JumpParameter[(int)JumpParameterDefinition.Pxm10] = JumpParameter[(int)JumpParameterDefinition.MeanP1] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm2ohnef] = JumpParameter[(int)JumpParameterDefinition.MeanPbeforev0] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm20] = JumpParameter[(int)JumpParameterDefinition.MeanP2] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm30] = JumpParameter[(int)JumpParameterDefinition.MeanP3] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm40] = JumpParameter[(int)JumpParameterDefinition.MeanP4] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm50] = JumpParameter[(int)JumpParameterDefinition.MeanP5] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxpeakpeak] = JumpParameter[(int)JumpParameterDefinition.Pmax] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm1ohnef] = JumpParameter[(int)JumpParameterDefinition.MeanPatv0] / m;
                JumpParameter[(int)JumpParameterDefinition.Pxm3ohnef] = JumpParameter[(int)JumpParameterDefinition.MeanPbeforev0Max] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxpatv0] = JumpParameter[(int)JumpParameterDefinition.Fv0] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxmax] = JumpParameter[(int)JumpParameterDefinition.Fmax] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm10] = JumpParameter[(int)JumpParameterDefinition.MeanF1] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm2ohnef] = JumpParameter[(int)JumpParameterDefinition.MeanFbeforev0] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm20] = JumpParameter[(int)JumpParameterDefinition.MeanF2] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm30] = JumpParameter[(int)JumpParameterDefinition.MeanF3] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm40] = JumpParameter[(int)JumpParameterDefinition.MeanF4] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm50] = JumpParameter[(int)JumpParameterDefinition.MeanF5] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxmaxglobal] = JumpParameter[(int)JumpParameterDefinition.Fmaxglobal] / m;
                JumpParameter[(int)JumpParameterDefinition.Fxm1ohnef] = JumpParameter[(int)JumpParameterDefinition.MeanFatv0] / m;
                // LoadRaw is the product of the two mean-power-per-mass values. Load below is the
                // same product divided by 100 and made non-negative.
                JumpParameter[(int)JumpParameterDefinition.LoadRaw] = JumpParameter[(int)JumpParameterDefinition.Pxm10] * JumpParameter[(int)JumpParameterDefinition.Pxm20];

                // Mean power over 0.1 s and 0.2 s after v0, divided by m. Unlike the 0.02 s
                // windows above, these ends are not capped at the array length.
                ArrayTool.CalcMean(P, _timeResultMarker.v0, _timeResultMarker.v0 + lenCalc3, out vMean, out vMax, out vMin);
                JumpParameter[(int)JumpParameterDefinition.Pxatplusmin010] = vMean / m;
                ArrayTool.CalcMean(P, _timeResultMarker.v0, _timeResultMarker.v0 + lenCalc3 + lenCalc3, out vMean, out vMax, out vMin);
                JumpParameter[(int)JumpParameterDefinition.Pxatplusmin020] = vMean / m;

                // PowerRatio is Pxm30 as a percentage of Pxm20. It is set only when Pxm20 is
                // non-zero.
                if (JumpParameter[(int)JumpParameterDefinition.Pxm20] != 0)
                    JumpParameter[(int)JumpParameterDefinition.PowerRatio] = JumpParameter[(int)JumpParameterDefinition.Pxm30] / JumpParameter[(int)JumpParameterDefinition.Pxm20] * 100;
                JumpParameter[(int)JumpParameterDefinition.Load] = JumpParameter[(int)JumpParameterDefinition.Pxm10] * JumpParameter[(int)JumpParameterDefinition.Pxm20] / 100;
                if (JumpParameter[(int)JumpParameterDefinition.Load] < 0)
                    JumpParameter[(int)JumpParameterDefinition.Load] = -JumpParameter[(int)JumpParameterDefinition.Load];
            }

            // Classification from Pxm3ohnef, starting at 4. For example, -10 gives 1, 0.5 gives 2,
            // and 3 or -5 stays 4. When m was not positive, Pxm3ohnef is null and the type stays
            // 4.
            int resulttyp = 4;
            if ((resulttyp == 4) && JumpParameter[(int)JumpParameterDefinition.Pxm3ohnef].HasValue)
            {
                if (JumpParameter[(int)JumpParameterDefinition.Pxm3ohnef] < -8)
                    resulttyp = 1;
                else if (JumpParameter[(int)JumpParameterDefinition.Pxm3ohnef] < 1 && JumpParameter[(int)JumpParameterDefinition.Pxm3ohnef] > -1)
                    resulttyp = 2;
            }


            JumpParameter[(int)JumpParameterDefinition.ResultType] = resulttyp;
            JumpParameter[(int)JumpParameterDefinition.Resulttypebench] = JumpParameter[(int)JumpParameterDefinition.ResultType];

            //Ursprung vom interessierenden Bereich in der Data Curve
            try
            {
                // Reads back the Signal curves by their position in ResultCurves, which assumes
                // they are the curves added in this call. Any exception in this block is
                // swallowed, so values set before it remain and the rest stay null.
                ArrayTool.GetMinMax(ResultCurves[6].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out vMin, out vMax, out iMin, out iMax);
                JumpParameter[(int)JumpParameterDefinition.SetPmax] = vMax;
                long pos6 = iMax;
                ArrayTool.GetMinMax(ResultCurves[7].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out vMin, out vMax, out iMin, out iMax);
                JumpParameter[(int)JumpParameterDefinition.SetPminofsec] = vMax;
                // Time in seconds between the peaks of Signal 1 and Signal2. It is positive when
                // Signal 1 peaks later.
                JumpParameter[(int)JumpParameterDefinition.MinPmaxDiff] = (pos6 - iMax) / _frequency;
                ArrayTool.GetMinMax(ResultCurves[4].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out vMin, out vMax, out iMin, out iMax);
                JumpParameter[(int)JumpParameterDefinition.SetFmax1] = vMax;
                pos6 = iMax;
                ArrayTool.GetMinMax(ResultCurves[5].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out vMin, out vMax, out iMin, out iMax);
                JumpParameter[(int)JumpParameterDefinition.SetFmax2] = vMax;
                JumpParameter[(int)JumpParameterDefinition.Fmax1Fmax2Diff] = (pos6 - iMax) / _frequency;

                // H is the mean over v0 to vmax of (Signal A − Signal B) divided by the absolute
                // total force, a per-sample share of the difference.
                double pmean = 0;
                for (long k = _timeResultMarker.v0; k < _timeResultMarker.vmax; k++)
                {
                    pmean += ((ResultCurves[4].Data[k] - ResultCurves[5].Data[k])) / ResultCurves[0].Data[k];
                }
                JumpParameter[(int)JumpParameterDefinition.H] = pmean / (_timeResultMarker.vmax - _timeResultMarker.v0);
                double f1 = ResultCurves[6].Data[_timeResultMarker.Fmax];
                double f2 = ResultCurves[7].Data[_timeResultMarker.Fmax];
                // Share difference in percent. For example, Signal 1 = 300 and Signal2 = 500 at
                // Fmax give (500 − 300) / 800 × 100 = 25.
                JumpParameter[(int)JumpParameterDefinition.Cur1cur2atFmax] = (f2 - f1) / (f2 + f1) * 100;
                // The same comparison over the whole push uses the integrals of both signals from
                // v0 to vmax. It is set only when their sum is non-zero.
                ArrayTool.Integrate(ResultCurves[6].Data, _timeResultMarker.v0, _timeResultMarker.vmax, 0, 1d / _frequency, out integrated);
                f1 = integrated[_timeResultMarker.vmax - 1];
                ArrayTool.Integrate(ResultCurves[7].Data, _timeResultMarker.v0, _timeResultMarker.vmax, 0, 1d / _frequency, out integrated);
                f2 = integrated[_timeResultMarker.vmax - 1];
                if ((f1 + f2) != 0)
                    JumpParameter[(int)JumpParameterDefinition.Cur1cur2ofwholepush] = (f2 - f1) / (f1 + f2) * 100;
                l = (long)(0.02 * _frequency);
                // The comparison over the last 0.02 s before v0 is built the same way.
                ArrayTool.Integrate(ResultCurves[6].Data, _timeResultMarker.v0 - l, _timeResultMarker.v0, 0, 1d / _frequency, out integrated);
                f1 = integrated[_timeResultMarker.v0 - 1];
                ArrayTool.Integrate(ResultCurves[7].Data, _timeResultMarker.v0 - l, _timeResultMarker.v0, 0, 1d / _frequency, out integrated);
                f2 = integrated[_timeResultMarker.v0 - 1];
                if ((f1 + f2) != 0)
                    JumpParameter[(int)JumpParameterDefinition.Cur1cur2beforev0] = (f2 - f1) / (f1 + f2) * 100;

                // The Signal peak values are divided by m and written under the Pxm and Pxpeakpeak
                // names, only for positive m.
                if (m > 0)
                {
                    JumpParameter[(int)JumpParameterDefinition.Pxmrms] = JumpParameter[(int)JumpParameterDefinition.SetPmax] / m;
                    JumpParameter[(int)JumpParameterDefinition.Pxmmin] = JumpParameter[(int)JumpParameterDefinition.SetPminofsec] / m;
                    JumpParameter[(int)JumpParameterDefinition.Pxpeakpeak_rms] = JumpParameter[(int)JumpParameterDefinition.SetFmax1] / m;
                    JumpParameter[(int)JumpParameterDefinition.Pxmmin_rms] = JumpParameter[(int)JumpParameterDefinition.SetFmax2] / m;
                }
            }
            catch (Exception)
            {

            }
            return 0;
        }
    }
}
