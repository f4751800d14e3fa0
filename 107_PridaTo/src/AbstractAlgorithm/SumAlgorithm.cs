/*
 * Adds all input streams sample by sample into one output stream, which takes its frequency and
 * measured quantity from the first input. CreateOutput requires the Configured state and at least
 * one input. It starts the output at the latest First among inputs, so every summed position
 * exists in all inputs. Each doWork call sums from lastpos up to the smallest Last among inputs
 * and moves lastpos there.
 */
using System;
using System.Configuration;
using PridaTo.Tools;
using PridaTo.Attributes;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class SumAlgorithm : AbstractMeasurementAlgorithm
    {
        #region functions
        /// <summary>
        /// changes State int InputComplete
        /// </summary>
        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            if ((WorkingDataStreamList != null) && (WorkingDataStreamList.Count < 1)) throw new ConfigurationException("zu wenig Inputs");
        }

        /// <summary>
        /// CreateOutputstreams
        /// </summary>
        public override void CreateOutput(Int64 Length)
        {
            Int32 AnzInput;
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");
            AnzInput = WorkingDataStreamList.Count;
            if (AnzInput < 1) throw new ConfigurationException("zu wenig Inputs");

            lastpos = 0;
            OutputDataStreamList.Add(new DataStream(Length));
            OutputDataStreamList[0].Frequenz = WorkingDataStreamList[0].Frequenz;
            OutputDataStreamList[0].Messgroesse = WorkingDataStreamList[0].Messgroesse;
            // The 0 written above is replaced here by the latest First of any input.
            lastpos = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
            OutputDataStreamList[0].Startpos = lastpos;
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
            
        }
        #endregion
        private Int64 lastpos;


        #region work
        protected override void doWork()
        {
            Int64 firstpos = lastpos;
            Int64 lastlastpos = DataStreamTools.GetMinLast(WorkingDataStreamList);
            // Ten or more pending positions are summed as blocks, fewer one by one with GetData.
            // With lastpos 200, a min Last of 215 takes the block path and 205 the single path.
            if ((lastlastpos-lastpos) >= 10)  //evtl nur 1er Block - Laufzeitoptimierung
            {
                Double[][] InData = new Double[WorkingDataStreamList.Count][];
                Double[] OutData = new Double[lastlastpos - firstpos];
                for (Int32 i = 0; i < WorkingDataStreamList.Count; i++)
                {
                    InData[i] = WorkingDataStreamList[i].GetDataBlock(firstpos, lastlastpos);
                }
                // j indexes both the input blocks and OutData, all of length lastlastpos-firstpos.
                for (Int32 j = 0; j < (lastlastpos - firstpos); j++)
                {
                    Double summe = 0;
                    for (Int32 i = 0; i < WorkingDataStreamList.Count; i++)
                    {
                        summe += InData[i][j];
                    }
                    OutData[j] = summe;
                }
                InData = null;
                OutputDataStreamList[0].InsertDataBlock(OutData);
                lastpos = lastlastpos;

            } else
            
            {
                //normal
                while (lastpos < lastlastpos)
                {
                    Double summe = 0;
                    for (Int32 i = 0; i < WorkingDataStreamList.Count; i++)
                    {
                        summe += WorkingDataStreamList[i].GetData(lastpos);
                    }
                    // lastpos advances before the insert, so it always names the next position to
                    // sum.
                    lastpos++;
                    OutputDataStreamList[0].InsertData(summe);
                }
            }
        }
        #endregion
    }
}
