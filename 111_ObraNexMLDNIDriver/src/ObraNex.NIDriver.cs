/*
 * Wraps an NI-DAQmx analog input task as a measurement driver that moves through a fixed order of
 * states. The constructor builds one DAQmx task. SetInputConfigured adds a ±10 V voltage channel
 * to it for each selected channel index, SetConfigured sets a continuous sample clock and verifies
 * the task, and CreateOutput makes one output data stream per channel plus a multi-channel reader.
 * init starts the task, each doWork call reads one block for all channels into their streams, and
 * exit stops and disposes the task. SetInputConfigured, SetConfigured and CreateOutput throw
 * ConfigurationErrorsException when called in the wrong state.
 */
using System;
using NationalInstruments.DAQmx;
using ObraNex.MLD;
using ObraNex.MLD.DriverBase;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using System.Configuration;




namespace ObraNex.MLD.NIDriver
{
    /// <summary>
    /// Driver für NI-DAQmx-Messgeräte.
    /// </summary>
    [AlgorithmVersion(Version="1.0")]
    public class NIDAQmxDriver : AbstractDriver
    {
        public NIDAQmxDriver()
        {
            // The single task lives as long as the instance; channels and timing are added to it
            // later by the configuration steps.
            _niDAQTask = new Task();
            usedChannels = 0;
            // The default of 1000 Hz gives 50-sample blocks in doWork and a 5000-sample buffer in
            // SetConfigured.
            _sampleRate = 1000;
        }

        /// <summary>
        /// holt alle Geräte
        /// </summary>
        /// <returns>Liste der verfügbaren Geräte</returns>
        public override string[] GetDeviceList()
        {
            // Device names as DAQmx reports them, such as "Dev1"; the array is empty when no
            // device is found, which GetChannelList turns into an exception.
            return DaqSystem.Local.Devices;
        }

        public override void SetDevice(string device)
        {
            // Goes through the NIDAQDevice setter, so it throws unless the state is still Created.
            NIDAQDevice = device;
        }


        public long GetDriverMajorVersion()
        {
            return DaqSystem.Local.DriverMajorVersion;
        }



        private Task _niDAQTask;
        /// <summary>
        /// Set in SetInputConfigured; it bounds the stream loop in CreateOutput and the rows read
        /// in doWork.
        /// </summary>
        private int usedChannels;
        /// <summary>
        /// Stays null until CreateOutput, so doWork depends on CreateOutput having run.
        /// </summary>
        private AnalogMultiChannelReader analogInReader;

        /// <summary>
        /// Device, dessen Kanäle gerade genutzt werden.
        /// NI DAQ-Bezeichnung, z.B.: "Dev1"
        /// </summary>
        private string _nIDAQDevice;
        public string NIDAQDevice
        {
            get
            {
                return _nIDAQDevice;
            }
            set
            {
                // The device may only change before any channels have been bound to it.
                if (this.State == AbstractMeasurementAlgorithmStateEnum.Created)
                {
                    _nIDAQDevice = value;
                }
                else
                {
                    throw new ConfigurationErrorsException("wrong state");
                }
            }
        }

        /// <summary>
        /// Funktion, die prüft, ob ein USB-Messgerät angeschlossen ist
        /// </summary>
        /// <returns>true/false</returns>
        public bool IsUSBDevice()
        {
            Device niDAQDev;
            // Requires _nIDAQDevice to be set; the device is loaded again on every call.
            niDAQDev = DaqSystem.Local.LoadDevice(_nIDAQDevice);

            int type;

           
            type = (int)niDAQDev.BusType;

            // The bus type's numeric value is compared with a fixed code, and the result chooses
            // the terminal configuration in SetInputConfigured.
            if (type == 12586)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Selected analog input channel indices; null means all channels of the device are used.
        /// </summary>
        private int[] _channelList;

        /// <summary>
        /// Gibt die Angeschlossenen Kanäle zurück
        /// </summary>
        /// <returns></returns>
        public int[] GetChannelList()
        {
            // With no device chosen, the first listed device is stored in the field directly,
            // skipping the state check in the property setter, and later calls reuse it.
            if (String.IsNullOrEmpty(_nIDAQDevice))
            {
                if (this.GetDeviceList().Length == 0)
                {
                    throw new Exception("No device connected!");
                }
                else
                {
                    _nIDAQDevice = this.GetDeviceList()[0];
                }
            }

            string[] physicalchannels;
            int[] channellist;
            Device niDAQDev;
            niDAQDev = DaqSystem.Local.LoadDevice(_nIDAQDevice);
            physicalchannels = niDAQDev.AIPhysicalChannels;
           
            // Returns positions rather than names: a device with 8 AI physical channels yields {0,
            // 1, …, 7}, which SetInputConfigured turns into "/ai0" to "/ai7".
            channellist = new int[physicalchannels.Length];
            for (int channel=0; channel < channellist.Length; channel++)
            {
                channellist[channel] = channel;
            }
            return channellist;
        }

        /// <summary>
        /// setzt/holt die Kanäle
        /// </summary>
        public int[] ChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                // The array is cloned, so later changes to the caller's array do not alter the
                // selection; a null value throws because Clone is called on it.
                _channelList = (int[])value.Clone();
            }
        }

        private double _sampleRate;
        /// <summary>
        /// Abtastrate und Messgröße für Output-Messgrößenobjekt.
        /// </summary>
        public double SampleRate
        {
            get
            {
                return _sampleRate;

            }
            set
            {
                // Any value of at least 1 is accepted, but fractions are truncated where the rate
                // is cast to int in SetConfigured and doWork.
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("NIDAQmxDriver: Messrate zu gering");
                }
                else
                {
                    _sampleRate = value;
                }
            }
        }

        public override void SetInputConfigured()
        {
            if (this.State != AbstractMeasurementAlgorithmStateEnum.Created)
            {
                throw new ConfigurationErrorsException("wrong state");
            }
            else
            {
                // With no explicit selection, every channel of the device is used.
                if (_channelList == null)
                {
                    _channelList = GetChannelList();
                }

                int channelcount;
                string channelname;

                for (channelcount = 0; channelcount < _channelList.Length; channelcount++)
                {
                    // Needed when ChannelList was set explicitly, because then GetChannelList did
                    // not choose a device; with no devices connected the [0] index throws.
                    if (String.IsNullOrEmpty(_nIDAQDevice))
                    {
                        _nIDAQDevice = this.GetDeviceList()[0];
                    }

                    
                    // Device "Dev1" with index 3 gives "Dev1/ai3"; the task channel itself is
                    // named by its position in the list ("0", "1", …), not by the physical index.
                    channelname = NIDAQDevice + "/ai" + _channelList[channelcount].ToString();

                    //As aparantly there is this "strange" restriction (or bug) that makes
                    //a sane mixing of both versions impossible by not allowing them simultaniously
                    //this nasty distinction has to take place.
                    if (this.IsUSBDevice())
                        _niDAQTask.AIChannels.CreateVoltageChannel(
                            channelname, channelcount.ToString(), AITerminalConfiguration.Differential,
                            -10.0, 10.0, AIVoltageUnits.Volts);
                    else
                        _niDAQTask.AIChannels.CreateVoltageChannel(
                            channelname, channelcount.ToString(), AITerminalConfiguration.Rse,
                            -10.0, 10.0, AIVoltageUnits.Volts);
                }
                // usedChannels equals the number of task channels, so the stream count and the
                // rows in each read match them.
                usedChannels = _channelList.Length;
                this.State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
            }
        }

        public override void SetConfigured()
        {
            if (this.State != AbstractMeasurementAlgorithmStateEnum.InputConfigured)
            {
                throw new ConfigurationErrorsException("wrong state");
            }
            else
            {
                // An empty source selects the device's own clock. The buffer holds five seconds of
                // samples per channel, for example 5000 at 1000 Hz.
                _niDAQTask.Timing.ConfigureSampleClock(
                    "", _sampleRate, SampleClockActiveEdge.Rising,
                    SampleQuantityMode.ContinuousSamples, 5 * (int)_sampleRate);
                // Verify checks the configuration now, so invalid settings fail here rather than
                // when init starts the task.
                _niDAQTask.Control(TaskAction.Verify);
                this.State = AbstractMeasurementAlgorithmStateEnum.Configured;
            }
        }

        public override void CreateOutput(long Length)
        {
            if (this.State != AbstractMeasurementAlgorithmStateEnum.Configured)
            {
                throw new ConfigurationErrorsException("wrong state");
            }
            else
            {

                for (int channelcount = 0; channelcount < usedChannels; channelcount++)
                {
                    // Stream i is added in the same order as task channel i, which is the row
                    // order that doWork copies into it.
                    OutputDataStreamList.Add(new DataStream((long)Length));
                    OutputDataStreamList[channelcount].Frequenz = SampleRate;
                    OutputDataStreamList[channelcount].Messgroesse = DataStream.Messgroessen.Spannung;

                }
                analogInReader = new AnalogMultiChannelReader(_niDAQTask.Stream);
                analogInReader.SynchronizeCallbacks = true;
                this.State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
            }
        }

        protected override void init()
        {
            // Starting the task begins acquisition into the buffer that doWork then reads from.
            base.init();
            // The task started here must be stopped in exit before the task is disposed.
            _niDAQTask.Start();
        }

        protected override void exit()
        {
            base.exit();
            // This stops the running task, then the task is released. The task is
            // created only in the constructor, so this driver instance cannot be started again
            // after exit.
            _niDAQTask.Stop();
            _niDAQTask.Dispose();
        }

        protected override void doWork()
        {


            // Each block covers a twentieth of a second, for example 50 samples at 1000 Hz; at 30
            // Hz the truncated result 1 is raised to 2.
            int datalength = (int)this.SampleRate / 20;

            if (datalength < 2)//de ring buffer doesn't count a single data point
            {
                datalength = 2;
            }

            double[,] buffer = new double[usedChannels, datalength];
            double[] data = new double[datalength];

            // The read waits until datalength samples per channel are available and returns a new
            // [channel, sample] array, replacing the one allocated above.
            buffer = analogInReader.ReadMultiSample(datalength);

            for(int channelcount = 0; channelcount < usedChannels; channelcount++)
            {
                for(int samplecount = 0; samplecount < datalength; samplecount++)
                {
                    // Copies one channel's row into the one-dimensional array that InsertDataBlock
                    // takes; the same array is refilled for each channel.
                    data[samplecount] = buffer[channelcount,samplecount];
                }
                OutputDataStreamList[channelcount].InsertDataBlock(data);
            }
        }
    }
}
