/*
 * Detects single foot taps in a summed force signal and reports timing, frequency, force and leg
 * results for each one through the Tapped event. DoStart resets the run statistics and builds a
 * TappingScaner whose thresholds are percentages of Weight. Each doWork call feeds the next summed
 * samples to that scanner and moves _currentPosition to where scanning stopped. When a tap is
 * found, doWork derives the metrics from the scanner's trigger positions, compares channel sums to
 * pick the leg, appends the tap to tapList and raises Tapped on a new thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using ObraNex.MLD.DriverBase.Tools;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.Container;
using ObraNex.MLD.DriverBase.Attributes;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
    [AlgorithmVersion(Version = "1.0")]
    public class TappingAlgorithm : AbstractJumpBaseAlgorithm
    {
        private TappingScaner scaner;
        private bool _swapLeftRight = false;
        /// <summary>
        /// Sample positions of one tap: tStart is the scanner's measureStart, and TapStart and
        /// TapStop are its rising and falling triggers; -1 marks unset.
        /// </summary>
        struct TapDescriptionType
        {
            public long tStart;
            public long TapStart;
            public long TapStop;

            public bool left;
        }
        /// <summary>
        /// Every tap found since the last DoStart, in order; the pause, frequency and validity
        /// figures look back into it.
        /// </summary>
        List<TapDescriptionType> tapList;
        double highestFrequency = double.MinValue;
        double minContactTime = double.MaxValue;

        /// <summary>
        /// Trigger thresholds in percent of Weight; null selects 80 and 110.
        /// </summary>
        private double? _triggerLow = null;
        private double? _triggerHigh = null;

        private bool _isOnePlateSystem=true;

        public TappingAlgorithm()
            : base()
        {

            InitJumpAlgorithmSystemParam();
            resetStateMachine();
            // person 670 taping mit 110 %
            Vpload = 670;
            Weight = 670;
        }
        public double? TriggerLow
        {
            set { _triggerLow = value; }
        }
        public double? TriggerHigh
        {
            set { _triggerHigh = value; }
        }

        public bool IsOnePlateSystem
        {
            set { _isOnePlateSystem = value; }
        }

        public bool SwapLeftRight
        {
            set { _swapLeftRight = value; }
        }
        public override void DoStart()
        {
            long minPos = DataStreamTools.GetMinLast(WorkingDataStreamList);
            DoStart(minPos);
        }
        public override void DoStart(long Startposition)
        {

            highestFrequency = 0;
            minContactTime = double.MaxValue;
            tapList = new List<TapDescriptionType>();
            scaner = new TappingScaner();
            TappingScaner.ScanParamType sp = new TappingScaner.ScanParamType();


            // Averaging window is 1.5 % of the sample rate, e.g. 15 samples at 1000; a result of
            // zero makes the scanner fall back to 20.
            sp.meantime = (long)(_frequency * 0.015);
            scaner.ScanParam = sp;
            // With the constructor's Weight of 670 and the default percentages, the lower
            // threshold is 536 and the upper 737.
            scaner.Fmin = (_triggerLow ?? 80) * Weight / 100;
            scaner.FAusl = (_triggerHigh ?? 110) * Weight / 100;
            // The scanner is seeded with _currentPosition before base.DoStart runs; SetScanPos
            // ignores values of zero or below.
            scaner.SetScanPos(_currentPosition);
            base.DoStart(Startposition);
        }
        TapDescriptionType initTapDescriptionType()
        {
            TapDescriptionType t = new TapDescriptionType();
            t.tStart = -1;
            t.TapStart = -1;
            t.TapStop = -1;
            t.left = false;
            return t;
        }
        protected override void doWork()
        {
            long fromPos;
            double[] f12 = DataStreamTools.GetSumFrom(WorkingDataStreamList, (long)_currentPosition, 20, out fromPos);
            TappingScaner.ScanerStateType ret = scaner.DoScan(f12, fromPos);
            // The next call continues where the scanner stopped, which includes re-reading a
            // crossing that had no full averaging window yet.
            _currentPosition = scaner.ScanerInfo.lastscanpos;
            if (ret == TappingScaner.ScanerStateType.Tapfound)
            {
                // Puts the scanner back to waiting for a rising edge; measureStart and the tap
                // count are kept, so they stay tied to the first tap.
                scaner.ResetScaner();
                TapDescriptionType t = initTapDescriptionType();
                t.tStart = scaner.ScanerInfo.measureStart;
                t.TapStart = scaner.ScanerInfo.tpostrigger;
                t.TapStop = scaner.ScanerInfo.tnegtrigger;

                TappingResultVO resultObj = new TappingResultVO();
                resultObj.TimeStartSEC = (t.TapStart - t.tStart) / _frequency;
                resultObj.TimeEndSEC = (t.TapStop - t.tStart) / _frequency;
                resultObj.TappedTimeSEC = resultObj.TimeStartSEC;

                long last = 0;
                // tapList does not yet hold this tap: for the first two taps the pause is measured
                // from measureStart, after that from the previous tap's TapStop.
                if (tapList.Count <= 1)
                {
                    last = t.tStart;
                }
                else
                {
                    last = tapList[tapList.Count - 1].TapStop;
                }

                resultObj.TimePauseSEC = ((double)(t.TapStart - last)) / _frequency;

                double conttime = (scaner.ScanerInfo.tnegtrigger - scaner.ScanerInfo.tpostrigger) / _frequency;
                resultObj.ContactTime = conttime;
                if (conttime < this.minContactTime)
                {
                    this.minContactTime = conttime;
                }

                // Tap frequency is the sample rate over the samples from that reference point to
                // this tap's end; 250 samples at 1000 give 4 taps/s.
                var stapd = t.TapStop - last;
                double frq = 0;
                if (stapd > 0)
                {
                    frq = _frequency / stapd;
                }
                // The two-tap frequency needs at least three earlier taps; otherwise it stays
                // zero.
                if (tapList.Count <= 2)
                {
                    stapd = 0;
                }
                else
                {
                    stapd = t.TapStop - tapList[tapList.Count - 2].TapStop;
                }

                double doubleFrq = 0;
                if (stapd > 0)
                {
                    doubleFrq = 2 * _frequency / (double)stapd;
                }
                if (this.highestFrequency < frq)
                {
                    this.highestFrequency = frq;
                }
                resultObj.Frequency = frq;
                resultObj.MinContactTime = this.minContactTime;
                resultObj.HighestFrequency = this.highestFrequency;
                resultObj.FrequencyNTaps = doubleFrq;

                long difftaping = (scaner.ScanerInfo.tnegtrigger - scaner.ScanerInfo.measureStart);
                if (difftaping > 0)
                {
                    resultObj.MeanFrquency = (double)(_frequency * (scaner.ScanerInfo.count)) / difftaping;
                }
                else
                {
                    resultObj.MeanFrquency = 0;
                }
                try
                {
                    var force = DataStreamTools.GetSumFromTo(WorkingDataStreamList, t.TapStart, t.TapStop);
                    double minForce;
                    double maxForce;
                    long minPost;
                    long maxPost;
                    ArrayTool.GetMinMax(force, out minForce, out maxForce, out minPost, out maxPost);
                    resultObj.FMax = maxForce;

                    // Indexing wd[0] to wd[3] needs at least four streams; if anything here
                    // throws, the tap is still stored with IsLeftLeg true and left false.
                    double[][] wd = new double[WorkingDataStreamList.Count][];
                    for (int i = 0; i < WorkingDataStreamList.Count; i++)
                    {
                        wd[i] = WorkingDataStreamList[i].GetDataBlock(t.TapStart, t.TapStop);
                    }
                    long diff = t.TapStop - t.TapStart;
                    double[] dlr = new double[diff];
                    double[] vhv = new double[diff];
                    double[] links = new double[diff];
                    double[] rechts = new double[diff];

                    for (long i = 0; i < diff; i++)
                    {

                        // Four pairwise channel sums: a one-plate system compares links with
                        // rechts, any other compares dlr with vhv.
                        dlr[i] = wd[1][i] + wd[2][i];
                        vhv[i] = wd[0][i] + wd[3][i];
                        links[i] = wd[0][i] + wd[1][i];
                        rechts[i] = wd[2][i] + wd[3][i];
                    }

                    double meanVhv;
                    // frq, doubleFrq and conttime are reused to hold the means of dlr, links and
                    // rechts; their earlier values are already in resultObj.
                    ArrayTool.CalcMean(dlr, out frq, out minForce, out maxForce);
                    ArrayTool.CalcMean(vhv, out meanVhv, out minForce, out maxForce);
                    ArrayTool.CalcMean(links, out doubleFrq, out minForce, out maxForce);
                    ArrayTool.CalcMean(rechts, out conttime, out minForce, out maxForce);
                    if (_isOnePlateSystem)
                    {
                        resultObj.IsLeftLeg = doubleFrq > conttime;
                    }
                    else
                    {
                        resultObj.IsLeftLeg = frq > meanVhv;
                    }
                    if (_swapLeftRight)
                    {
                        resultObj.IsLeftLeg = !resultObj.IsLeftLeg;
                    }
                    t.left = resultObj.IsLeftLeg;
                }
                catch (Exception)
                {
                }


                // Added before the validity check so the current tap counts toward the left/right
                // balance.
                tapList.Add(t);

                if (_isOnePlateSystem)
                {
                    resultObj.IsValid = true;
                }
                else if (tapList.Count < 3)
                {
                    resultObj.IsValid = true;
                }
                else
                {
                    // Valid when left taps make up about 40 to 60 % of all taps, with one tap of
                    // slack; with 10 taps, 4 to 6 left taps pass.
                    int c = 0;
                    int sum = tapList.Count;
                    for (int i = 0; i < sum; i++)
                    {
                        if (tapList[i].left) c++;
                    }
                    resultObj.IsValid = ((c < sum * 0.6 + 1) && (c > sum * 0.4 - 1));
                }

                // Each tap's event runs on its own new thread, so handlers for successive taps can
                // run at the same time and do not hold up doWork; handler exceptions go to
                // GlobalExceptionHandler.
                new Thread((delegate()
                {
                    try{
                        this.onTapped(resultObj);//This line will be executed in the new thread
                    }catch(Exception _e){
                        GlobalExceptionHandler.HandleException(this,_e);
                    }
                })).Start();

            }

        }

        public event EventHandler<TappedEventArgs> Tapped;
        /// <summary>
        /// Raises Tapped with a fresh TappedEventArgs only when there is a subscriber.
        /// </summary>
        protected void onTapped(TappingResultVO resultObj)
        {
            if (Tapped != null)
            {
                TappedEventArgs args = new TappedEventArgs();
                args.TappingResultObj = resultObj;
                Tapped(this, args);
            }
        }

    }

}
