/*
 * Reads analog voltages from an NI-DAQmx device into one output stream per selected channel. The
 * setup calls must come in the base class state order. While Created, the device, channel list and
 * sample rate are set. SetInputConfigured adds a ±10 V channel for each list entry, SetConfigured
 * sets continuous timing, and CreateOutput builds the streams and the reader. init starts the
 * task, each doWork reads one block for all channels, and exit stops and disposes the task.
 */
using System;
using System.Configuration;
using NationalInstruments.DAQmx;
using PridaTo.Attributes;

namespace PridaTo.AbstractAlgorithm
{
    /// <summary>
    /// Treiber für NI-DAQmx-Messgeräte: liest Spannungen (±10 V) der gewählten Kanäle, je Kanal
    /// ein Ausgangsstrom.
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class NIDAQmxDriver : AbstractMeasurementAlgorithm
    {
        /// <summary>
        /// Created only in the constructor; exit disposes it, so this instance cannot measure again
        /// after exit.
        /// </summary>
        private Task _niDAQTask;
        /// <summary>
        /// Number of configured channels; it equals the number of output streams and the number of
        /// rows read per block.
        /// </summary>
        private int usedChannels;
        private AnalogMultiChannelReader analogInReader;
        private string _nIDAQDevice;
        private int[] _channelList;
        private double _sampleRate;

        public NIDAQmxDriver()
        {
            _niDAQTask = new Task();
            usedChannels = 0;
            _sampleRate = 1000;
        }

        /// <summary>
        /// holt alle Geräte
        /// </summary>
        public string[] GetDeviceList()
        {
            return DaqSystem.Local.Devices;
        }

        /// <summary>
        /// Device, dessen Kanäle genutzt werden, z.B. "Dev1"; nur vor der Inputkonfiguration änderbar.
        /// </summary>
        public string NIDAQDevice
        {
            get { return _nIDAQDevice; }
            set
            {
                if (State != AbstractMeasurementAlgorithmStateEnum.Created) throw new ConfigurationException("wrong state");
                _nIDAQDevice = value;
            }
        }

        /// <summary>
        /// true, wenn das Gerät am USB hängt (dann differentielle Beschaltung)
        /// </summary>
        public bool IsUSBDevice()
        {
            Device niDAQDev = DaqSystem.Local.LoadDevice(_nIDAQDevice);
            return niDAQDev.BusType == DeviceBusType.Usb;
        }

        /// <summary>
        /// Kanäle 0..n-1 nach den analogen Eingängen des Geräts
        /// </summary>
        public int[] GetChannelList()
        {
            // With no device chosen yet, the first listed device is taken and stored, bypassing
            // the state check of NIDAQDevice.
            if (String.IsNullOrEmpty(_nIDAQDevice))
            {
                if (GetDeviceList().Length == 0) throw new Exception("No device connected!");
                _nIDAQDevice = GetDeviceList()[0];
            }
            string[] physicalchannels = DaqSystem.Local.LoadDevice(_nIDAQDevice).AIPhysicalChannels;
            // Returns positions, not names: a device with 8 analog inputs gives {0, 1, ..., 7}.
            int[] channellist = new int[physicalchannels.Length];
            for (int channel = 0; channel < channellist.Length; channel++)
                channellist[channel] = channel;
            return channellist;
        }

        public int[] ChannelList
        {
            get { return _channelList; }
            // Stores a copy of the array, so later changes to the caller's array do not alter the
            // configuration; entries are ai indices on the device.
            set { _channelList = (int[])value.Clone(); }
        }

        public double SampleRate
        {
            get { return _sampleRate; }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException("NIDAQmxDriver: Messrate zu gering");
                _sampleRate = value;
            }
        }

        public override void SetInputConfigured()
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Created) throw new ConfigurationException("wrong state");
            // The channel list is resolved first because GetChannelList may itself pick the
            // default device.
            if (_channelList == null)
                _channelList = GetChannelList();
            if (String.IsNullOrEmpty(_nIDAQDevice))
                _nIDAQDevice = GetDeviceList()[0];

            AITerminalConfiguration terminal = IsUSBDevice() ? AITerminalConfiguration.Differential : AITerminalConfiguration.Rse;
            for (int channelcount = 0; channelcount < _channelList.Length; channelcount++)
            {
                // Example: device "Dev1" and entry 3 give "Dev1/ai3". The channel is named by its
                // list position, so row i of each read block belongs to ChannelList[i].
                string channelname = _nIDAQDevice + "/ai" + _channelList[channelcount].ToString();
                _niDAQTask.AIChannels.CreateVoltageChannel(channelname, channelcount.ToString(), terminal, -10.0, 10.0, AIVoltageUnits.Volts);
            }
            usedChannels = _channelList.Length;
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }

        public override void SetConfigured()
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
            // Puffer im Gerät: 5 Sekunden je Kanal
            _niDAQTask.Timing.ConfigureSampleClock("", _sampleRate, SampleClockActiveEdge.Rising,
                SampleQuantityMode.ContinuousSamples, 5 * (int)_sampleRate);
            // Verify checks the channel and timing settings now, so invalid values fail here
            // rather than when init starts the task.
            _niDAQTask.Control(TaskAction.Verify);
            State = AbstractMeasurementAlgorithmStateEnum.Configured;
        }

        public override void CreateOutput(long Length)
        {
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");
            for (int channelcount = 0; channelcount < usedChannels; channelcount++)
            {
                // Output i receives channel ChannelList[i]; each stream carries the sample rate
                // and is marked as voltage.
                OutputDataStreamList.Add(new DataStream(Length));
                OutputDataStreamList[channelcount].Frequenz = _sampleRate;
                OutputDataStreamList[channelcount].Messgroesse = DataStream.Messgroessen.Spannung;
            }
            // The reader is bound to the task's stream and used by doWork, so doWork depends on
            // CreateOutput having run.
            analogInReader = new AnalogMultiChannelReader(_niDAQTask.Stream);
            analogInReader.SynchronizeCallbacks = true;
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        protected override void init()
        {
            base.init();
            _niDAQTask.Start();
        }

        protected override void exit()
        {
            base.exit();
            _niDAQTask.Stop();
            _niDAQTask.Dispose();
        }

        /// <summary>
        /// liest je Aufruf etwa 1/20 Sekunde pro Kanal
        /// </summary>
        protected override void doWork()
        {
            // The cast applies before the division: 1000 Hz gives 50 samples per channel per call,
            // and 30 Hz gives 1, which the next line raises to 2.
            int datalength = (int)_sampleRate / 20;
            if (datalength < 2) datalength = 2;
            // Waits for datalength samples per channel; the result is indexed [channel, sample].
            double[,] buffer = analogInReader.ReadMultiSample(datalength);
            for (int channelcount = 0; channelcount < usedChannels; channelcount++)
            {
                double[] data = new double[datalength];
                for (int samplecount = 0; samplecount < datalength; samplecount++)
                    data[samplecount] = buffer[channelcount, samplecount];
                OutputDataStreamList[channelcount].InsertDataBlock(data);
            }
        }
    }
}
