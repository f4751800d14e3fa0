using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using NationalInstruments.DAQmx;
using PridaTo.Tools;
using System.ComponentModel;
using PridaTo.Attributes;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class  Gewichtmess : AbstractMeasurementAlgorithm
    {

        /// <summary>
        /// Index [0] is never set in the constructor and stays 0 until GewichtmessParameter is
        /// assigned.
        /// </summary>
        private double[] _gewichtmessParameter; //[0] Mindestgewicht, [1] maximale Schwankung, [2] Ruhefenster in Sekunden
        private double[] _gewichtMessResult;
        Int64 startPos;
        Int64 lastWorked; //letzte zu bearbeitende Position des input buffers

        Int64 ruheSamples;


        double _smallestAllowedWeight = 0;
        /// <summary>
        /// initiiert den Algorithmus mit den Gewichtmess-Parametern
        /// maximale Schwankung=5 Ruhefenster=0,5Sek kleinstes zulaessiges Gewicht=100
        /// </summary>
        public Gewichtmess()
        {
            //Initalisierung der Parameter

            _gewichtmessParameter = new double[3];
            _smallestAllowedWeight = 100;
            _gewichtmessParameter[1] = 5;
            _gewichtmessParameter[2] = 0.5d;

            _gewichtMessResult = new double[4];

            ruheSamples = 500;

            startPos = 0;
        }


        /// <summary>
        /// Tritt ein wenn eine Messung beendet wird
        /// </summary>
        public event EventHandler Measured;


        protected void onMeasured()
        {
            if (Measured != null) Measured(this, new  EventArgs());
        }

        [Browsable (true)]
        public double SmallestAllowedWeight
        {
            get { return _smallestAllowedWeight; }
            set { _smallestAllowedWeight = value; }

        }

        /// <summary>
        /// Bezieht sich auf die Gewichtmessparameter (Mindestgewicht, maximale Schwankung, Ruhefenster in Sekunden)
        /// </summary>
        public double[] GewichtmessParameter
        {
            get { return _gewichtmessParameter; }
            set
            {
                if (this.State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                if (value.Length < 3) throw new ArgumentOutOfRangeException("Gewichtmess.GewichtmessParameter");
                _gewichtmessParameter = (double[])value.Clone();
            }
        }

        public double[] GewichtMessResult
        {
            get { return _gewichtMessResult; }
        }


        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count < 1)) throw new ConfigurationException("zu wenig Inputs");
            this.State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }



        public override void DoStart() // wenn nicht explizit eine Startposition mitgegeben wird, wird die Gewichtsauswertung gestartet 
            // auf dem Stromfaden aufgesetzt, der seinen letzten vorhandenen Messwert am fruehesten hat
        {
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count <= 0)) throw new ConfigurationException("zu wenig Inputs");

            Int64 temp_startpos = DataStreamTools.GetMinLast(WorkingDataStreamList);
            DoStart(temp_startpos);
        }


        public void DoStart(Int64 Startposition)
        {
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count <= 0)) throw new ConfigurationException("zu wenig Inputs");

            //Ruhe-Fenster muss auf alle Fälle (höchste samplingrate) kleiner als die Hälfte der Messung sein.
            // da ansonsten zu wenig Messdaten zur Verfügung stehen um die Gewichtsberechnung duchzuführen

            if (Startposition >= 0) startPos = Startposition; else startPos = DataStreamTools.GetMinLast(WorkingDataStreamList) + Startposition;
            if (startPos < 0) startPos = 0;
            this.lastWorked = startPos;
            // The window length is the sampling frequency times the rest time in seconds; at 1000
            // Hz with 0.5 s this gives 500 samples.
            ruheSamples = (Int64)Math.Round((this.WorkingDataStreamList[0].Frequenz * _gewichtmessParameter[2]));
            if (ruheSamples < 10) ruheSamples = 10;
            // The window must fit in half of the first stream's length.
            if (ruheSamples > (WorkingDataStreamList[0].Length / 2)) throw new ConfigurationException("Gewichtmess: Datenstrom zu kurz für Berechnung");
            this.Start();
        }

        protected override void doWork()
        {

            int i;
            Int64 maxfirst, mInDatenstromLength, minlast;
            Int64 iteratePos, ruheBegin, ruheEnd;

            double mean, min, max;


            double[] inRead;
            bool falsches_gewicht;

            // Das Ruhefenster mit ruheSamples Werten wird in Schritten von StepSize verschoben und jeweils geprüft,
            // ob Mittelwert und Schwankung im Fenster ein gültiges Gewicht ergeben.
            Int64 StepSize;

            maxfirst = DataStreamTools.GetMaxFirst(this.WorkingDataStreamList);
            minlast = DataStreamTools.GetMinLast(this.WorkingDataStreamList);

            // Start is moved up so that every input has data at that position.
            if (this.startPos < maxfirst) this.startPos = maxfirst;

            if (minlast < (startPos + ruheSamples)) return;  // Startposition:minlast muss ruheSample-Größe haben

            mInDatenstromLength = minlast - startPos;

            // The window moves by a fifth of its length; with 500 samples the step is 100.
            StepSize = ruheSamples / 5;
            if (StepSize < 1) StepSize = 1;


            if (WorkingDataStreamList.Count == 1)
            {
                inRead = WorkingDataStreamList[0].GetDataBlock(startPos, minlast);
            }
            else
            {
                inRead = new double[mInDatenstromLength];
                for (i = 0; i < WorkingDataStreamList.Count; i++)
                {
                    double[] temp = WorkingDataStreamList[i].GetDataBlock(startPos, minlast);
                    // With several inputs, the sum of all inputs is the value tested as weight.
                    for (Int64 j = 0; j < mInDatenstromLength; j++) inRead[j] += temp[j];
                }
            }

            falsches_gewicht = false;


            lastWorked = startPos;


            do
            {
                // inRead starts at startPos, so positions are converted to offsets in the block.
                iteratePos = lastWorked - startPos;
                ruheBegin = iteratePos;
                ruheEnd = iteratePos + ruheSamples;


                    
                ArrayTool.calcMean (inRead, ruheBegin, ruheEnd, out mean, out min, out max);


                _gewichtMessResult[0] = mean;
                _gewichtMessResult[1] = max - min;
                _gewichtMessResult[2] = iteratePos + startPos;
                _gewichtMessResult[3] = 0;

                lastWorked = lastWorked + StepSize;

                // A window is accepted when the mean is above the minimum weight and the range
                // (max - min) is below the allowed fluctuation; the flag name aside, true means a
                // valid weight was found.
                if ((mean > _gewichtmessParameter[0]) && (_gewichtMessResult[1] < _gewichtmessParameter[1])) // vergleich mindest gewicht, max schwankung
                {
                    falsches_gewicht = true;
                    _gewichtMessResult[3] = 1;
                }
            }
            while ((falsches_gewicht == false) && ((lastWorked + ruheSamples) < minlast)) ;


            // The next call resumes from where this scan stopped, so windows already tested are
            // not checked again.
            startPos = lastWorked;
            // starte erneut auf letzter bearbeiteten Position


            if (falsches_gewicht) // beendet wenn Schwelle überschritten 
            {
                stop();
            }

        

        }
    }
}
