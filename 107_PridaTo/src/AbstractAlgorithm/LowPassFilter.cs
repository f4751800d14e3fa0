/*
 * FIR low-pass step in a measurement pipeline. FilterParameter may be replaced only in the
 * input-configured state, and SetInputConfigured demands exactly one working stream. CreateOutput
 * adds one output stream that copies frequency, quantity and start position from the input. doWork
 * then filters whatever new samples have arrived. The lastpos field carries the read position from
 * one doWork call to the next.
 */
using System;
using System.Configuration;
using PridaTo.Attributes;

namespace PridaTo.AbstractAlgorithm
{
    /// <summary>
    /// FIR-Tiefpass auf genau einem Eingangsstrom: Ausgang[i] = Summe(Parameter[j] * Eingang[i+j]).
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class LowPassFilter : AbstractMeasurementAlgorithm
    {
        /// <summary>
        /// Input position where the next doWork block starts; it trails the newest sample by the
        /// coefficient count.
        /// </summary>
        private long lastpos;
        private double[] _filterParameter;

        /// <summary>
        /// Default: Tiefpass 25Hz (10 Koeffizienten)
        /// </summary>
        public LowPassFilter()
        {
            // The coefficients are symmetric, so the dot product is the same whichever direction
            // they run over the samples.
            _filterParameter = new double[] { -0.04156, -0.08649, 0, 0.2018, 0.3742, 0.3742, 0.2018, 0, -0.08649, -0.04156 };
        }

        public double[] FilterParameter
        {
            get { return _filterParameter; }
            set
            {
                // Nur zwischen Input- und Endkonfiguration änderbar; das Array wird kopiert.
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                // Fewer than two coefficients are rejected.
                if (value.Length < 2) throw new ArgumentOutOfRangeException("LowPassFilter.FilterParameter");
                _filterParameter = (double[])value.Clone();
            }
        }

        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            // The count check is skipped when the stream list is null.
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count != 1)) throw new ConfigurationException("Bitte genau einen Input");
        }

        public override void CreateOutput(long Length)
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");
            // Output starts at the input's first position, so output sample 0 lines up with that
            // input sample.
            lastpos = WorkingDataStreamList[0].First;
            OutputDataStreamList.Add(new DataStream(Length));
            OutputDataStreamList[0].Frequenz = WorkingDataStreamList[0].Frequenz;
            OutputDataStreamList[0].Messgroesse = WorkingDataStreamList[0].Messgroesse;
            OutputDataStreamList[0].Startpos = lastpos;
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        /// <summary>
        /// Filtert, sobald mehr Werte als Koeffizienten anliegen; die letzten (Koeffizienten) Werte
        /// bleiben für den nächsten Aufruf stehen.
        /// </summary>
        protected override void doWork()
        {
            long pEnd = WorkingDataStreamList[0].Last;
            // More new samples than coefficients are needed. With 10 coefficients and lastpos 0,
            // nothing happens until Last exceeds 10.
            if (pEnd - lastpos <= _filterParameter.Length) return;

            double[] messDaten = WorkingDataStreamList[0].GetDataBlock(lastpos, pEnd);
            // Each output uses as many consecutive inputs as there are coefficients. For example,
            // a block of 25 values with 10 coefficients gives 15 outputs, and i+j stays below 25.
            long n = messDaten.Length - _filterParameter.Length;
            double[] gefiltert = new double[n];
            for (long i = 0; i < n; i++)
            {
                double tmp = 0;
                for (long j = 0; j < _filterParameter.Length; j++)
                    tmp += _filterParameter[j] * messDaten[i + j];
                gefiltert[i] = tmp;
            }
            // Moves back by the coefficient count so that the last values of this block are read
            // again at the head of the next block.
            lastpos = pEnd - _filterParameter.Length;
            OutputDataStreamList[0].InsertDataBlock(gefiltert);
        }
    }
}
