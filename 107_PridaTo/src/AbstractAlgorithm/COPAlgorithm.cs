/*
 * Turns four input streams into two output streams, one value pair per sample position, through
 * the calculation in doCalc. The constructor fills nine default entries of _geometrieParameter,
 * which can be replaced only while the algorithm is InputConfigured. SetInputConfigured requires
 * at least four inputs. CreateOutput then runs in the Configured state, adds the two outputs and
 * sets lastpos. Each doWork call processes every position from lastpos up to the position returned
 * by DataStreamTools.GetMinLast, then moves lastpos there.
 */
using System;
using System.Configuration;
using PridaTo.Tools;
using PridaTo.Attributes;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class COPAlgorithm : AbstractMeasurementAlgorithm
    {
        /// <summary>
        /// Next input position to process; CreateOutput sets it and doWork advances it, so
        /// CreateOutput must run before the first doWork.
        /// </summary>
        private Int64 lastpos;
        private double[] _geometrieParameter;

        /// <summary>
        /// initiiert den Algorithmus mit den COP-Parametern
        /// </summary>
	
	public COPAlgorithm()
		{ 
		    //Initalisierung der Parameter
		    _geometrieParameter = new double[9];
            // doCalc reads entries 4 and 6 for xPlate and entries 1, 3, 5 and 7 for yPlate; entry
            // 8 is the lower bound on the sum of the four inputs.
            _geometrieParameter[0] = 600.0;
            _geometrieParameter[1] = 600.0;
            _geometrieParameter[2] = 400.0;
            _geometrieParameter[3] = 400.0;
            _geometrieParameter[4] = 500.0;
            _geometrieParameter[5] = 500.0;
            _geometrieParameter[6] = 300.0;
            _geometrieParameter[7] = 300.0;
            _geometrieParameter[8] = 50.0;
		}
		
	/// <summary>
	/// The getter returns the stored array itself, while the setter stores a copy of the passed
	/// array, so later edits to that array have no effect here.
	/// </summary>
	public double[] GeometrieParameter
	{
	    get {return _geometrieParameter;}
	    set
	         { 
	            if (this.State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state"); 
	            if (value.Length < 9) throw new ArgumentOutOfRangeException("BasicSignalConditioner.FilterParameter"); 
	            _geometrieParameter = (double []) value.Clone();
	         }
	}

        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            // doCalc reads streams 0 to 3, so fewer than four inputs are rejected; a null list
            // skips this check.
            if ((WorkingDataStreamList != null) &&(WorkingDataStreamList.Count < 4)) throw new ConfigurationException("zu wenig Inputs");

        }

        public override void CreateOutput(Int64 Length)
        {
            int i;

            if (this.State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");
            // Outputs start at the position from DataStreamTools.GetMaxFirst, which also becomes
            // the first position doWork reads.
            lastpos = DataStreamTools.GetMaxFirst(this.WorkingDataStreamList);
            for (i = 0; i < 2; i++)
            {
                // Output 0 receives the first doCalc result and output 1 the second; both copy
                // Frequenz and Messgroesse from input 0.
                OutputDataStreamList.Add(new DataStream(Length));
                OutputDataStreamList[i].Frequenz = WorkingDataStreamList[0].Frequenz;
                OutputDataStreamList[i].Messgroesse = WorkingDataStreamList[0].Messgroesse;
                OutputDataStreamList[i].Startpos = lastpos;
                
                
            }
            State  = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        private double[] doCalc(double F1, double F2, double F3, double F4)
        {
            double[] res = new double[2];

            double vorn = F1 + F2;
            double hinten = F3 + F4;
            double left = F1 + F4;

            double against = vorn + hinten;

            // With the default parameters, xPlate is (500 + 300) / 2 = 400 and yPlate is 500 + 300
            // + (100 + 100) / 2 = 900.
            double xPlate = (_geometrieParameter[4] + _geometrieParameter[6]) / 2.0;
            double yPlate =
            _geometrieParameter[5] + _geometrieParameter[7] + ((_geometrieParameter[1] - _geometrieParameter[5] + _geometrieParameter[3] - _geometrieParameter[7]) / 2.0);

            // Sums below entry 8 (50 by default) yield (0, 0) for that sample instead of dividing
            // by a small or zero total.
            if ((against < _geometrieParameter[8]) || (against < 0))
            {
                res[0] = 0.0;
                res[1] = 0.0;
            }
            else
            {
                // With the defaults, F1 = F2 = 50 and F3 = F4 = 0 give against = 100, res[0] = 200
                // - 400 * 100 / 100 = -200 and res[1] = 900 * 50 / 100 - 450 = 0; four equal
                // inputs give (0, 0).
                res[0] = ((xPlate / 2.0) - (xPlate * vorn / against));
                res[1] = (((yPlate * left / against) - (yPlate / 2.0)));

            }

            return res;
        }

        protected override void doWork()
        {
            int i, cntDatenstrom;

            double[][] doubleblock;
            double[] temp;
            double[] temp2;

            double[] COPx;
            double[] COPy;

            Int64 altePos = this.lastpos;
            // When neuePos is not beyond lastpos, the while loop below never runs and no output is
            // written.
            Int64 neuePos = DataStreamTools.GetMinLast(this.WorkingDataStreamList);
        
            cntDatenstrom = this.WorkingDataStreamList.Count;

            // Gaps under ten positions are read value by value with GetData; larger gaps are
            // fetched as one block per input.
            if ((neuePos - lastpos) < 10)
            {
                temp = new double[cntDatenstrom];
                while (lastpos < neuePos)
                {
                    for (i = 0; i < cntDatenstrom; i++)
                    {
                        temp[i] = WorkingDataStreamList[i].GetData(lastpos);
                    }
                    // All inputs are read, but only the first four reach doCalc.
                    temp2 = doCalc(temp[0], temp[1], temp[2], temp[3]);
                    lastpos++;
                    OutputDataStreamList[0].InsertData(temp2[0]);
                    OutputDataStreamList[1].InsertData(temp2[1]);
                }
            }
            else
            {
                doubleblock = new double[WorkingDataStreamList.Count][];


                Int64 anz = neuePos - altePos;
                for (i = 0; i < WorkingDataStreamList.Count; i++)
                {
                    // Each block is indexed from 0, so index i stands for position altePos + i.
                    doubleblock[i] = WorkingDataStreamList[i].GetDataBlock(altePos, neuePos);
                }
                COPx = new double[anz];
                COPy = new double[anz];


                for (i = 0; i < anz; i++)
                {
                    temp2 = doCalc(doubleblock[0][i], doubleblock[1][i], doubleblock[2][i], doubleblock[3][i]);
                    COPx[i] = temp2[0];
                    COPy[i] = temp2[1];
                }
                OutputDataStreamList[0].InsertDataBlock(COPx);
                OutputDataStreamList[1].InsertDataBlock(COPy);
                // Moving lastpos to neuePos after both blocks are inserted makes the next call
                // resume where this one stopped.
                lastpos = neuePos;
            }
        }
    }

}
