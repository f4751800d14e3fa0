/*
 * Measures a resting weight from the sum of all input streams. DoStart fixes startPos and derives
 * ruheSamples from MinIntegrationTime and stream 0's frequency. Each doWork call then waits until
 * ruheSamples samples lie beyond startPos and slides a window of that length in steps of one
 * fifth, computing mean and spread with ArrayTool.CalcMean. The first window whose mean exceeds
 * SmallestAllowedWeight and whose Deviation is below MaxAllowedDeviation ends the measurement:
 * DoStop runs and Measured is raised on a new thread. Otherwise startPos advances, and the next
 * call continues from there.
 */
using System;
using System.Configuration;
using System.Threading;
using ObraNex.MLD.DriverBase.Tools;
using ObraNex.MLD.DriverBase.Attributes;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    /// <summary>
    /// Messung Gewicht
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class Gewichtmess : AbstractMeasurementAlgorithm
    {

        #region Gewichtmessklasse
        /// <summary>
        /// Struktur für Ergebnis von Messung IGG
        /// </summary>
        public class GewichmessResultType : System.ComponentModel.Component
        {
            private double _weight;

            private double _deviation;

            /// <summary>
            /// Absolute sample position where the reported window starts.
            /// </summary>
            private long _measureBegin;

            /// <summary>
            /// True only for the window that met both limits; a failed search leaves the last
            /// window's values with false.
            /// </summary>
            private bool _done;

            public double Weight
            {
                get { return _weight; }
                set { _weight = value; }
            }

            public double Deviation
            {
                get { return _deviation; }
                set { _deviation = value; }
            }

            public long MeasureBegin
            {
                get { return _measureBegin; }
                set { _measureBegin = value; }
            }

            public bool Done
            {
                get { return _done; }
                set { _done = value; }
            }

        }
      #endregion

        #region Eigenschaften


        /// <summary>
        /// Absolute position of the first sample doWork reads next; advanced after each call.
        /// </summary>
        private long startPos;

        /// <summary>
        /// Absolute start of the next window during the scan.
        /// </summary>
        private long lastWorked;

        // Init Werte
        /// <summary>
        /// Anzahl der Datenwerte pro Berchnung
        /// </summary>
        private long ruheSamples;
        /// <summary>
        /// Mean, in Newton, that a window must exceed; 100 by default.
        /// </summary>
        private double _smallestAllowedWeight;
        /// <summary>
        /// Limit for Deviation, 5.0 by default.
        /// </summary>
        private double _maxAllowedDeviation;
        /// <summary>
        /// Seconds per window; DoStart turns this into ruheSamples.
        /// </summary>
        private double _minIntegrationTime;

        private GewichmessResultType _gewichtMessResult = new GewichmessResultType();


        public Gewichtmess():base()
        {
            _smallestAllowedWeight = 100;
            _maxAllowedDeviation = 5.0;
            _minIntegrationTime = 0.5;   // 500ms

            // Replaced in DoStart by the value derived from frequency and MinIntegrationTime.
            ruheSamples = 500;

            _gewichtMessResult.Weight = 0;
            _gewichtMessResult.MeasureBegin = 0;
            _gewichtMessResult.Deviation = 0;
            _gewichtMessResult.Done = false;


            startPos = 0;
        }


        /// <summary>
        /// Minimum erreichbares Gewicht in Newton
        /// </summary>
        public double SmallestAllowedWeight
        {
            get { return _smallestAllowedWeight; }
            set { _smallestAllowedWeight = value; }
        }

        /// <summary>
        /// Maximal zulässige Abweichung des Signals
        /// </summary>
        public double MaxAllowedDeviation
        {
            get { return _maxAllowedDeviation; }
            set { _maxAllowedDeviation = value; }
        }

        /// <summary>
        /// minimale Zeit in Sekunden
        /// </summary>
        public double MinIntegrationTime
        {
            get { return _minIntegrationTime; }
            set { _minIntegrationTime = value; }
        }
        #endregion

        /// <summary>
        /// nicht mehr aktiv unterstützen. 
        /// </summary>
        public GewichmessResultType GewichtMessResult
        {
            get { return _gewichtMessResult; }
        }

        /// <summary>
        /// Event für OnMeasured
        /// </summary>
        public event EventHandler Measured;
        /// <summary>
        /// protected OnMeasured
        /// </summary>
        /// <param name="EventData"></param>
        protected void onMeasured(GewichmessResultType EventData)
        {
            // The argument is not forwarded; handlers receive empty EventArgs, and the result is
            // available through GewichtMessResult.
            if (Measured != null)
            {
                Measured(this, new System.EventArgs());
            }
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
                // At least one stream is needed; doWork sums all streams.
                if (WorkingDataStreamList.Count < 1)
                {
                    throw new ConfigurationErrorsException("zu wenig Inputs");
                }
            }
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }

        /// <summary>
        /// Messung starten. Inputdatastreams müssen gesetzt sein.
        /// </summary>
        /// <exception cref="ConfigurationErrorsException"/>
        /// <exception cref="ArgumentOutOfRangeException"/>
        public override void DoStart()
        {
            if (WorkingDataStreamList != null)
            {
                if (WorkingDataStreamList.Count <= 0)
                {
                    throw new ConfigurationErrorsException("zu wenig Inputs");
                }
            }

            long startpos = DataStreamTools.GetMinLast(WorkingDataStreamList);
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
            if (WorkingDataStreamList != null)
            {
                if (WorkingDataStreamList.Count <= 0)
                {
                    throw new ConfigurationErrorsException("zu wenig Inputs");
                }
            }
            // A negative value counts back from GetMinLast's position, e.g. -1000 with 4000 gives
            // 3000; a result below 0 is clamped to 0.
            startPos = Startposition;
            if (Startposition < 0)
            {
                startPos = DataStreamTools.GetMinLast(WorkingDataStreamList) + Startposition;
            }
            if (startPos < 0) startPos = 0;

            lastWorked = startPos;
            // Window length in samples, e.g. 1000 Hz × 0.5 s = 500, at least 10; starting throws
            // if it exceeds half of stream 0's Length.
            ruheSamples = (long)Math.Round(WorkingDataStreamList[0].Frequenz * _minIntegrationTime);

            if (ruheSamples < 10) ruheSamples = 10;
            if (ruheSamples > WorkingDataStreamList[0].Length / 2)
            {
                throw new ConfigurationErrorsException("Gewichtmess: Datenstrom zu kurz für Berechnung");
            }

            base.DoStart();
        }

        /// <summary>
        /// setzt die Messung in den Grundzustand zurück
        /// </summary>
        public override void DoStop()
        {
            base.DoStop();
            // State is set to OutputCreated after whatever base.DoStop sets.
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }


        /// <summary>
        /// Hauptroutine für Gewichtsberechnung
        /// </summary>
        protected override void doWork()
        {
            int i;
            long j;
            long dataready;
            long istart1, iend1;
            double[] newdata, barray;

            bool done = false;
            double wert, stdabw, abweichung;
            long start, ende;

            ThreadStart oneRun = null;


            dataready = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            istart1 = DataStreamTools.GetMinLast(WorkingDataStreamList);

            // startPos is raised to GetMaxFirst's position if older; the call returns until a full
            // window of ruheSamples lies between startPos and GetMinLast's position.
            if (startPos < dataready)
            {
                startPos = dataready;
            }

            if (istart1 < (startPos + ruheSamples))
            {
                return;
            }
            long nr = istart1 - startPos;
            // The step between windows is a fifth of the window, at least 1; e.g. 500 gives 100.
            iend1 = ruheSamples / 5;
            if (iend1 < 1) iend1 = 1;

            // A single stream is read directly; several are summed sample by sample into barray,
            // indexed relative to startPos.
            if (WorkingDataStreamList.Count == 1)
            {
                barray = WorkingDataStreamList[0].GetDataBlock(startPos, istart1);
            }
            else
            {
                barray = new double[nr];
                for (i = 0; i < WorkingDataStreamList.Count; i++)
                {
                    newdata = WorkingDataStreamList[i].GetDataBlock(startPos, istart1);
                    for (j = 0; j < nr; j++)
                    {
                        barray[j] += newdata[j];
                    }
                }
            }

            done = false;
            lastWorked = startPos;
            do
            {
                // start and ende are offsets into barray; MeasureBegin converts the start back to
                // an absolute position.
                start = lastWorked - startPos;
                ende = start + ruheSamples;
                ArrayTool.CalcMean(barray, start, ende, out wert, out stdabw, out abweichung);
                _gewichtMessResult.Weight = wert;
                // Deviation is stored as the difference of CalcMean's last two outputs. Each
                // window overwrites the result, so a failed search leaves the last window's
                // values.
                _gewichtMessResult.Deviation = abweichung - stdabw;
                _gewichtMessResult.MeasureBegin = start + startPos;
                _gewichtMessResult.Done = false;
                lastWorked = lastWorked + iend1;

                // Acceptance needs both a mean above SmallestAllowedWeight and a Deviation below
                // MaxAllowedDeviation.
                if ((wert > _smallestAllowedWeight) &&
                    (_gewichtMessResult.Deviation < _maxAllowedDeviation))
                {
                    done = true;
                    _gewichtMessResult.Done = true;
                }

            } while (!done && ((lastWorked + ruheSamples) < istart1));

            // Saving lastWorked as startPos makes the next call resume at the next untested
            // window; e.g. after windows at offsets 0, 100 and 200 are tested, lastWorked is
            // startPos + 300.
            startPos = lastWorked;
            if (done)
            {
                // DoStop runs before Measured is raised on a new thread; handler exceptions go to
                // GlobalExceptionHandler.
                DoStop();
                if (oneRun == null)
                {
                    oneRun = new ThreadStart(delegate
                    {
                        try
                        {
                            onMeasured(_gewichtMessResult);
                        }
                        catch (Exception ex)
                        {

                            GlobalExceptionHandler.HandleException(this, ex);

                        }

                    });
                }


                              
                System.Threading.Thread t = new System.Threading.Thread(oneRun);
                t.Start();
            }
        }
    }
}
