/*
 * Builds and runs a demo measurement chain from the console. Demo data from a file and an NI DAQ
 * device are started as sources. The file data goes through the signal conditioner, whose outputs
 * feed both the sum and the COP algorithm, and the sum is low-pass filtered and passed to the
 * weight measurement. Every algorithm is set up in the same order: add inputs, SetInputConfigured,
 * set parameters, SetConfigured, CreateOutput, DoStart. This order matters because the shown
 * setters only accept values in the InputConfigured state. A loop prints the latest filter values
 * until a key is pressed, and then all algorithms are stopped.
 */
using System;
using System.Collections.Generic;
using PridaTo;
using PridaTo.AbstractAlgorithm;
using System.IO;
using System.Threading;
namespace PridaTo
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // FileMode.Open requires Demodaten.dat to exist in the working directory, or the
            // constructor throws.
            Stream datei = new FileStream("Demodaten.dat", FileMode.Open);
            ReadDemoData rdd = new ReadDemoData();
            rdd.WorkStream = datei;
            rdd.SetInputConfigured();
            rdd.Samplerate = 1000;
            rdd.SetConfigured();
            rdd.CreateOutput();
            rdd.DoStart();

            NIDAQmxDriver ND = new NIDAQmxDriver ();
            string[]NIDevices = ND.GetDeviceList();
            // Takes the first reported device, so at least one must exist or the index throws.
            ND.NIDAQDevice = NIDevices[0];
            int[] channells = ND.GetChannelList();
			int[] channellist = new int[4];
			// USB devices read channels 0 to 3; other devices read channels 15 down to 12.
			if (ND.IsUSBDevice()){
				channellist[0] = 0;
	            channellist[1] = 1;
	            channellist[2] = 2;
	            channellist[3] = 3;
			}else{
				channellist[0] = 15;
	            channellist[1] = 14;
	            channellist[2] = 13;
	            channellist[3] = 12;
			}
			ND.ChannelList=channellist;
            ND.SetInputConfigured();
            ND.SampleRate = 1000;
            ND.SetConfigured();
            ND.CreateOutput();
            ND.DoStart();

            long Firsttick;



            #region CreateConditioner
            BasicSignalConditioner bsc = new BasicSignalConditioner();
            bsc.AddInputMeasurementAlgorithm(rdd);
            bsc.SetInputConfigured();

            List<DataStream> ws = bsc.InputDataStreamList;
            Int32 anzinput = ws.Count;
            Double[] tmp = new double[anzinput];
            Double[] tmp2 = new double[anzinput];
            for (int i = 0; i < anzinput; i++)
            {
                tmp[i] = 0;
                tmp2[i] = 1d;
            }

            // Zero offsets and unit gains leave values unchanged apart from filtering. Both arrays
            // need one entry per conditioner input.
            bsc.OffsetSettings = tmp;
            bsc.AmpSettings = tmp2;
            bsc.SetConfigured();
            bsc.CreateOutput();
            bsc.DoStart();
            #endregion
            // UseFilter has no state check, so it can be switched on here after the conditioner
            // has started.
            bsc.UseFilter = true;
            
            #region CreateSummenator
            SumAlgorithm tal = new SumAlgorithm();
            tal.AddInputMeasurementAlgorithm(bsc);
            tal.SetInputConfigured();

            tal.SetConfigured();
            tal.CreateOutput();
            tal.DoStart();

            #endregion

            #region CreateFilter
            // 100 equal taps of 0.01, summing to 1.
            Double[] Filter = new double[100];
            for (int i = 0; i < 100; i++)
            {
                Filter[i] = 0.01;
            }

            LowPassFilter lpfi = new LowPassFilter();
            lpfi.AddInputMeasurementAlgorithm(tal);
            lpfi.SetInputConfigured();
            lpfi.FilterParameter = Filter;

            lpfi.SetConfigured();
            lpfi.CreateOutput();
            lpfi.DoStart();

            #endregion

            #region CreateCop
            COPAlgorithm cop = new COPAlgorithm();
            cop.AddInputMeasurementAlgorithm(bsc);
            cop.SetInputConfigured();

            cop.SetConfigured();
            cop.CreateOutput();
            cop.DoStart();

            #endregion

            #region CreateMessgewichtMessung
            Gewichtmess gem = new Gewichtmess();
            gem.AddInputMeasurementAlgorithm(lpfi);
            gem.SetInputConfigured();

            gem.SetConfigured();
            gem.CreateOutput();
            gem.DoStart();

            #endregion

            Console.WriteLine("Taste drücken um Programm zu stoppen");
            while (!Console.KeyAvailable)
            {
                Console.CursorLeft = 0;
                Console.CursorTop = 2;
                Firsttick = 0;
                for (int i = 0; i < lpfi.OutputDataStreamList.Count; i++)
                {
                    // Last-1 is read as the newest value; a result of 0 or less prints that no
                    // data exists yet.
                    Firsttick = lpfi.OutputDataStreamList[i].Last - 1;
                    if (Firsttick > 0)
                    {
                        Double d = lpfi.OutputDataStreamList[i].GetData(Firsttick);
                        Console.WriteLine(d);
                    }
                    else
                    {
                        Console.WriteLine("Noch keine Daten");
                    }
                }
                Console.WriteLine(rdd.OutputDataStreamList[0].Last);
                Console.WriteLine(lpfi.OutputDataStreamList[0].Last);
                Console.WriteLine(gem.GewichtMessResult[0]);
                Thread.Sleep(50);
            }
            // The first ReadKey consumes the key that ended the loop, and the second waits for a
            // new one before everything is stopped.
            Console.ReadKey();
            Console.WriteLine("Taste drücken um Programm zu beenden");
            Console.ReadKey();
            bsc.DoStop();
            tal.DoStop();
            cop.DoStop();
            rdd.DoStop();
            ND.DoStop();
            lpfi.DoStop();
            gem.DoStop();
        } //Sub main
    } //class
} //ns
