using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BrivoNor.MLD.DriverManager;
using NUnit.Framework;
using ObraNex.MLD.DriverBase;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using ObraNex.MLD.DriverBase.Exceptions;
using ObraNex.MLD.DriverBase.Tools;

namespace BrivoNor.Tests.Drivers
{
    /// <summary>
    /// The MLD measuring chain as the program builds it: a device XML read by DriverManagerFacade
    /// (driver libraries by file name, algorithms by type name), replayed recordings.
    /// </summary>
    [TestFixture]
    public class DriverChainTests
    {
        private static string TestDir
        {
            get { return TestContext.CurrentContext.TestDirectory; }
        }

        [TearDown]
        public void StopChain()
        {
            DriverManagerFacade.Instance.ShutDown();
        }

        /// <summary>
        /// The shipped demo device (MldDemoDevice.xml with Demodaten.dat: a person of 75 kg,
        /// 735.75 N) gives that body weight, started as the program starts it.
        /// </summary>
        [Test]
        public void DemoDeviceGivesBodyWeightOfRecording()
        {
            DriverManagerFacade dm = DriverManagerFacade.Instance;
            dm.LoadFromXML(Path.Combine(TestDir, "MldDemoDevice.xml"));
            ManualResetEvent measured = new ManualResetEvent(false);
            dm.Gewichtmess.Measured += (s, e) => measured.Set();

            dm.Gewichtmess.DoStart();

            Assert.IsTrue(measured.WaitOne(5000), "no body weight measured");
            Assert.IsTrue(dm.Gewichtmess.GewichtMessResult.Done);
            Assert.AreEqual(735.75, dm.Gewichtmess.GewichtMessResult.Weight, 2.0);
        }

        /// <summary>
        /// The demo device replays its recording at the sample rate of its device XML, also at a
        /// low rate that the driver's cycle of about 30 ms does not divide: 30 Hz gives 30 samples
        /// a second.
        /// </summary>
        [Test]
        public void DemoDeviceReplaysAtItsSampleRate()
        {
            DriverManagerFacade dm = DriverManagerFacade.Instance;
            dm.LoadFromXMLString(
                "<Device><Library Path=\"ObraNex.MLD.DriverBase.dll\" /><Library Path=\"ObraNex.MLD.DemoDriver.dll\" />" +
                "<Configuration><ReadDemoData DemoFileName=\"" + Path.Combine(TestDir, "Demodaten.dat") + "\" Samplerate=\"30\" />" +
                "</Configuration></Device>");
            DataStream replayed = dm.RootNode.OutputDataStreamList[0];
            Thread.Sleep(500);

            long first = replayed.Last;
            Stopwatch watch = Stopwatch.StartNew();
            Thread.Sleep(3000);
            long samples = replayed.Last - first;

            Assert.AreEqual(30 * watch.Elapsed.TotalSeconds, samples, 9, "samples replayed at 30 Hz");
        }

        /// <summary>
        /// A recording of 800 N standing with two jumps of known take-off and landing:
        /// take-off at 3.3 s, landing at 3.75 s; take-off at 4.3 s, landing at 4.7 s.
        /// The jump algorithm finds the first, and after a restart the second.
        /// </summary>
        [Test]
        public void JumpAlgorithmFindsTakeOffAndLanding()
        {
            string file = writeRecording(new double[][]
            {
                // start (s), end (s), total force (N)
                new double[] { 0.0, 3.0, 800 },
                new double[] { 3.0, 3.3, 1600 },   // push
                new double[] { 3.3, 3.75, 0 },     // flight 0.45 s
                new double[] { 3.75, 3.85, 1100 }, // landing
                new double[] { 3.85, 4.0, 800 },
                new double[] { 4.0, 4.3, 1600 },
                new double[] { 4.3, 4.7, 0 },      // flight 0.4 s
                new double[] { 4.7, 4.8, 1100 },
                new double[] { 4.8, 7.0, 800 },
            });
            DriverManagerFacade dm = loadReplayedAlgorithm(file, "<JumpAlgorithm Vpload=\"800\" Weight=\"800\" />");
            AutoResetEvent jumped = new AutoResetEvent(false);
            dm.JumpAlgorithm.Jumped += (s, e) => jumped.Set();

            Assert.IsTrue(jumped.WaitOne(6000), "first jump not found");
            var marker = dm.JumpAlgorithm.TimeResultMarker;
            Assert.AreEqual(450, marker.landed - marker.jumped, 2, "flight of the first jump (samples)");
            Assert.AreEqual(3.3, marker.JumpedTime, 0.1, "take-off of the first jump (s)");

            dm.JumpAlgorithm.DoStart();
            Assert.IsTrue(jumped.WaitOne(4000), "second jump not found");
            marker = dm.JumpAlgorithm.TimeResultMarker;
            Assert.AreEqual(400, marker.landed - marker.jumped, 2, "flight of the second jump (samples)");
        }

        /// <summary>
        /// A bench test of a 400 N load on a plate standing at 800 N (a push to 1600 N, a throw of
        /// 0.45 s): the evaluation keeps the mean power per mass over 0.1 s after v0 in its slot and
        /// the one over 0.2 s in the slot after it, both from the evaluation's power curve.
        /// </summary>
        [Test]
        public void BenchTestKeepsThePowerMeansOverOneAndTwoTenthsAfterV0()
        {
            string file = writeRecording(new double[][]
            {
                new double[] { 0.0, 3.0, 800 },
                new double[] { 3.0, 3.3, 1600 },
                new double[] { 3.3, 3.75, 0 },
                new double[] { 3.75, 3.85, 1100 },
                new double[] { 3.85, 6.0, 800 },
            });
            DriverManagerFacade dm = loadReplayedAlgorithm(file, "<BenchTestAlgorithm Vpload=\"800\" Weight=\"400\" />");
            ManualResetEvent evaluated = new ManualResetEvent(false);
            dm.BenchTestAlgorithm.Jumped += (s, e) => evaluated.Set();

            Assert.IsTrue(evaluated.WaitOne(6000), "bench test not evaluated");
            double[] power = dm.BenchTestAlgorithm.ResultCurves[3].Data;
            long v0 = dm.BenchTestAlgorithm.TimeResultMarker.v0;
            double m = 400 / 9.81;
            double mean1, mean2, min, max;
            ArrayTool.CalcMean(power, v0, v0 + 100, out mean1, out min, out max);
            ArrayTool.CalcMean(power, v0, v0 + 200, out mean2, out min, out max);
            double?[] result = dm.BenchTestAlgorithm.JumpParameter;
            Assert.Greater(Math.Abs(mean1 - mean2), 1e-3, "the two windows differ on this recording");
            Assert.AreEqual(mean1 / m, result[87].Value, 1e-6, "0.1 s after v0");
            Assert.IsTrue(result[88].HasValue, "0.2 s after v0 has no value");
            Assert.AreEqual(mean2 / m, result[88].Value, 1e-6, "0.2 s after v0");
        }

        /// <summary>
        /// Loading a device again stops the chain of the first load: its demo driver, started
        /// automatically, does not go on running beside the new one.
        /// </summary>
        [Test]
        public void LoadingADeviceAgainStopsTheFirstChain()
        {
            DriverManagerFacade dm = DriverManagerFacade.Instance;
            dm.LoadFromXML(Path.Combine(TestDir, "MldDemoDevice.xml"));
            AbstractMeasurementAlgorithm firstDriver = dm.RootNode;
            for (int i = 0; i < 100 && firstDriver.State != AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.Running; i++)
                Thread.Sleep(20);
            Assert.AreEqual(AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.Running, firstDriver.State);

            dm.LoadFromXML(Path.Combine(TestDir, "MldDemoDevice.xml"));

            Assert.AreNotSame(firstDriver, dm.RootNode);
            Assert.AreEqual(AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.Stopped, firstDriver.State);
        }

        /// <summary>
        /// A series jump whose force, after the push, dips below 100 N for a few samples while the
        /// person still stands (500 N), is found at the real take-off 50 ms later, fed to the
        /// scanner block by block as SeriesJumpAlgorithm does.
        /// </summary>
        [Test]
        public void SeriesJumpScannerFindsTakeOffNotAShortDip()
        {
            double[] force = new double[1500];
            for (int i = 0; i < force.Length; i++)
                force[i] = i < 500 ? 800 : i < 800 ? 1600 : i < 805 ? 50 : i < 850 ? 500 : 0;
            SerialJumpScaner scaner = new SerialJumpScaner();
            SerialJumpScaner.ScanerStateType state = SerialJumpScaner.ScanerStateType.ready;
            for (int call = 0; call < 5 && state != SerialJumpScaner.ScanerStateType.JumpFound; call++)
            {
                long from = scaner.ScanerInfo.lastscanpos;
                double[] block = new double[force.Length - from];
                Array.Copy(force, from, block, 0, block.Length);
                state = scaner.DoScan(block, from);
            }

            Assert.AreEqual(SerialJumpScaner.ScanerStateType.JumpFound, state);
            Assert.AreEqual(850, scaner.ScanerInfo.tJumpend, "take-off (sample)");
        }

        /// <summary>
        /// A recording whose channels differ in length is read back with the length of the
        /// shortest, which is what was written.
        /// </summary>
        [Test]
        public void RecordingWithChannelsOfDifferentLengthLoads()
        {
            MemoryStream stream = new MemoryStream();
            new RawDataFile(stream).WriteAll(new int[] { 1, 1 }, new double[] { 1000, 1000 },
                new double[][] { new double[] { 1, 2, 3, 4, 5 }, new double[] { 10, 20, 30, 40 } }, new byte[] { 1, 2 });

            int[] ints;
            double[] doubles;
            double[][] data;
            byte[] ids;
            new RawDataFile(stream).LoadAll(out ints, out doubles, out data, out ids);

            CollectionAssert.AreEqual(new double[] { 1, 2, 3, 4 }, data[0]);
            CollectionAssert.AreEqual(new double[] { 10, 20, 30, 40 }, data[1]);
        }

        [Test]
        public void DeviceXmlWithMissingLibraryFails()
        {
            Assert.Throws<FileNotFoundException>(() => DriverManagerFacade.Instance.LoadFromXMLString(
                "<Device><Library Path=\"ObraNex.MLD.NoSuchDriver.dll\" />" +
                "<Configuration><BasicSignalConditioner /></Configuration></Device>"));
        }

        /// <summary>
        /// The plate device (MldPlateDevice.xml) finds the NI device but gets no samples: the
        /// driver's thread reports a DoWorkException whose inner exception comes from
        /// "NationalInstruments.DAQmx", which is what the program tells a lost plate by.
        /// </summary>
        [Test]
        public void PlateWithoutSamplesReportsDaqError()
        {
            Exception reported = null;
            ManualResetEvent seen = new ManualResetEvent(false);
            EventHandler<ExceptionEventArgs> handler = (s, e) =>
            {
                DoWorkException dwe = e.ThrownException as DoWorkException;
                if (dwe != null)
                    dwe.ContinueRunning = false;
                reported = e.ThrownException;
                seen.Set();
            };
            GlobalExceptionHandler.GlobalException += handler;
            try
            {
                DriverManagerFacade.Instance.LoadFromXML(Path.Combine(TestDir, "MldPlateDevice.xml"));

                Assert.IsTrue(seen.WaitOne(15000), "no error reported");
                Assert.IsInstanceOf<DoWorkException>(reported);
                Assert.AreEqual("NationalInstruments.DAQmx", reported.InnerException.Source);
            }
            finally
            {
                GlobalExceptionHandler.GlobalException -= handler;
            }
        }

        /// <summary>
        /// When the handler of the plate's DAQ error ends the run (as the program does by
        /// switching devices), the driver's thread ends through exit: ThreadStopped is raised and
        /// the driver is stopped, not left Running without a thread.
        /// </summary>
        [Test]
        public void PlateEndedAfterDaqErrorIsStopped()
        {
            EventHandler<ExceptionEventArgs> handler = (s, e) =>
            {
                DoWorkException dwe = e.ThrownException as DoWorkException;
                if (dwe != null)
                    dwe.ContinueRunning = false;
            };
            GlobalExceptionHandler.GlobalException += handler;
            try
            {
                DriverManagerFacade.Instance.LoadFromXML(Path.Combine(TestDir, "MldPlateDevice.xml"));
                AbstractMeasurementAlgorithm driver = DriverManagerFacade.Instance.RootNode;
                ManualResetEvent stopped = new ManualResetEvent(false);
                driver.ThreadStopped += (s, e) => stopped.Set();

                Assert.IsTrue(stopped.WaitOne(15000), "driver thread did not end through exit");
                Assert.AreEqual(AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.Stopped, driver.State);
            }
            finally
            {
                GlobalExceptionHandler.GlobalException -= handler;
            }
        }

        /// <summary>
        /// Writes a 4-channel, 1000 Hz RawDataFile whose channels share the given total force.
        /// </summary>
        private static DriverManagerFacade loadReplayedAlgorithm(string file, string algorithm)
        {
            DriverManagerFacade dm = DriverManagerFacade.Instance;
            dm.LoadFromXMLString(
                "<Device><Library Path=\"ObraNex.MLD.DriverBase.dll\" /><Library Path=\"ObraNex.MLD.DemoDriver.dll\" />" +
                "<Configuration><ReadDemoData DemoFileName=\"" + file + "\">" +
                "<BasicSignalConditioner DefaultAmpSetting=\"1\" DefaultOffsetSetting=\"0\" UseFilter=\"true\">" +
                algorithm + "</BasicSignalConditioner></ReadDemoData></Configuration></Device>");
            return dm;
        }

        private static string writeRecording(double[][] segments)
        {
            int n = (int)Math.Round(segments[segments.Length - 1][1] * 1000);
            double[][] data = new double[4][];
            for (int c = 0; c < 4; c++)
                data[c] = new double[n];
            foreach (double[] seg in segments)
                for (int i = (int)Math.Round(seg[0] * 1000); i < (int)Math.Round(seg[1] * 1000); i++)
                    for (int c = 0; c < 4; c++)
                        data[c][i] = seg[2] / 4;
            string file = Path.Combine(Path.GetTempPath(), "mld_jumps_" + Guid.NewGuid().ToString("N") + ".dat");
            using (FileStream fs = new FileStream(file, FileMode.Create))
                new RawDataFile(fs).WriteAll(new int[] { 1, 1, 1, 1 }, new double[] { 1000, 1000, 1000, 1000 }, data, new byte[] { 1, 1, 1, 1 });
            return file;
        }
    }
}
