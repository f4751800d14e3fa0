/*
 * Computes the center of pressure from four force input streams and writes its two coordinates to
 * two output streams. CreateOutput starts both outputs at the latest First of the inputs. Each
 * doWork call then takes the range up to the earliest Last, converts every sample quadruple with
 * doCalc and moves lastpos to that end, so each position is processed once.
 */
using System;
using System.Configuration;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.Tools;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
    /// <summary>
    /// Kraftangriffspunkt (Center of Pressure) aus den vier Kraftsensoren der Platte.
    /// Ausgang 0: x (vorne/hinten), Ausgang 1: y (links/rechts), in mm von der Plattenmitte.
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class COPAlgorithm : AbstractMeasurementAlgorithm
    {
        private long lastpos;
        private double[] _geometrieParameter;

        /// <summary>
        /// initiiert den Algorithmus mit den Default-Geometrieparametern (mm); [8] ist die
        /// Mindest-Gesamtkraft, unter der (0, 0) ausgegeben wird.
        /// </summary>
        public COPAlgorithm()
        {
            _geometrieParameter = new double[] { 600.0, 600.0, 400.0, 400.0, 500.0, 500.0, 300.0, 300.0, 50.0 };
        }

        public double[] GeometrieParameter
        {
            get { return _geometrieParameter; }
            set
            {
                if (value.Length < 9)
                    throw new ArgumentOutOfRangeException("COPAlgorithm.GeometrieParameter");
                // Requires at least nine values and stores a copy, so later edits to the caller's
                // array have no effect.
                _geometrieParameter = (double[])value.Clone();
            }
        }

        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count < 4))
                throw new ConfigurationErrorsException("zu wenig Inputs");
        }

        public override void CreateOutput(long Length)
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured)
                throw new ConfigurationErrorsException("wrong state");
            // Beginnt bei der ersten Position, die alle vier Sensoren haben.
            lastpos = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            for (int i = 0; i < 2; i++)
            {
                OutputDataStreamList.Add(new DataStream(Length));
                OutputDataStreamList[i].Frequenz = WorkingDataStreamList[0].Frequenz;
                OutputDataStreamList[i].Messgroesse = WorkingDataStreamList[0].Messgroesse;
                OutputDataStreamList[i].Startpos = lastpos;
            }
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        private void doCalc(double F1, double F2, double F3, double F4, out double x, out double y)
        {
            // F1 and F2 form the front pair, F3 and F4 the back pair, and F1 and F4 the left pair.
            double vorn = F1 + F2;
            double hinten = F3 + F4;
            double left = F1 + F4;
            double gesamt = vorn + hinten;

            // With the defaults, xPlate = (500 + 300) / 2 = 400 and yPlate = 500 + 300 + (600 -
            // 500 + 400 - 300) / 2 = 900.
            double xPlate = (_geometrieParameter[4] + _geometrieParameter[6]) / 2.0;
            double yPlate = _geometrieParameter[5] + _geometrieParameter[7] +
                ((_geometrieParameter[1] - _geometrieParameter[5] + _geometrieParameter[3] - _geometrieParameter[7]) / 2.0);

            // Unter der Mindestkraft (niemand auf der Platte) liegt der Punkt in der Mitte.
            if (gesamt < _geometrieParameter[8] || gesamt <= 0)
            {
                x = 0.0;
                y = 0.0;
            }
            else
            {
                // Example with the defaults: forces 100, 100, 50, 50 give vorn 200, gesamt 300 and
                // x = 200 - 400 * 200 / 300 ≈ -66.7. With left 150, y = 900 * 150 / 300 - 450 = 0.
                x = (xPlate / 2.0) - (xPlate * vorn / gesamt);
                y = (yPlate * left / gesamt) - (yPlate / 2.0);
            }
        }

        protected override void doWork()
        {
            long neuePos = DataStreamTools.GetMinLast(WorkingDataStreamList);
            // If any input has not advanced past lastpos, there is no new data and the call
            // returns without output.
            long anz = neuePos - lastpos;
            if (anz <= 0)
                return;

            double[][] block = new double[4][];
            for (int i = 0; i < 4; i++)
                block[i] = WorkingDataStreamList[i].GetDataBlock(lastpos, neuePos);

            double[] copX = new double[anz];
            double[] copY = new double[anz];
            for (long j = 0; j < anz; j++)
                doCalc(block[0][j], block[1][j], block[2][j], block[3][j], out copX[j], out copY[j]);

            OutputDataStreamList[0].InsertDataBlock(copX);
            OutputDataStreamList[1].InsertDataBlock(copY);
            lastpos = neuePos;
        }
    }
}
