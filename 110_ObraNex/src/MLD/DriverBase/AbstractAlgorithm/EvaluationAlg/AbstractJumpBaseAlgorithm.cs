/*
 * Provides the shared base for jump-evaluation algorithms. It holds the tunable system parameters,
 * the scanner state and the sample-position markers for scanning and for results.
 * SetInputConfigured requires at least four input streams and takes the sample rate from the first
 * one. InitJumpAlgorithmSystemParam reads the parameters from an XML file named after the concrete
 * type, or falls back to built-in defaults. DoStart checks the inputs, load, weight and frequency,
 * resets the state machine and then hands over to the base start; the Jumped event is raised
 * through onJumped.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.Tools;
using System.Timers;
using System.Threading;


namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
    [AlgorithmVersion(Version = "1.0")]
    public abstract class AbstractJumpBaseAlgorithm : AbstractResultBasedAlgorithm
    {
        
        /// <summary>
        /// Filled field by field by XmlSerializer in InitJumpAlgorithmSystemParam, so a field's
        /// name is also its element name in the XML file and renaming one breaks existing files.
        /// </summary>
        public struct JumpAlgorithmSystemParamType
        {
            public double MinWeight;
            public double TriggerFactor;
            public double SettleTime;
            public double ClearTime;
            public double BackDown1;
            public double BackDown2;
            public double MaxFlightTime;
            public double MaxCounterMovementTime;
            public double JumpOverhang;
            public double MaxForcetriggerOn;

            public double MaxJumpLength; 
            public double Gravitation; 

            public double FminReaktiv;
            public double MinFlightTimeReaktiv;
        }

        public TimeResultMarkerType TimeResultMarker
        {
            get { return _timeResultMarker; }
        }
        

        protected double _frequency = 1000;

        /// <summary>
        /// The limit is the current MinWeight, so set this after the parameters are initialised;
        /// with the struct's default MinWeight of 0, only negative loads are rejected.
        /// </summary>
        public double Vpload
        {       
            get
            {
                return _vpload;
            }
            set
            {
                if (value < _jumpAlgorithmSystemParam.MinWeight)
                    throw new ArgumentOutOfRangeException("Last zu niedrig");
                this._vpload = value;
            }
        }

        public enum ScannerStateType
        { 
            ready,
            waitTP,
            TponPlatform,
            Forcetriggeron,
            Forcetriggeroff,
            Tpjumped,
            Tplanded,
            Timeout,
            Calculating,
            Done,
            cancled                        
        }

        /// <summary>
        /// Event positions in samples, kept after a run; SampleRate is set both in
        /// SetInputConfigured and in resetStateMachine.
        /// </summary>
        public struct TimeResultMarkerType
        {
            public double SampleRate; 
            public long triggeron;    
            public long jumped;       
            public long landed;       
            public long Fmax;         
            public long vmax;         
            public long Pmax;          
            public long smax;          
            public long v0;           
            public long F110;          
            public long FLastHalbe;    
            public long ruhePos;      
            public long EndJump;       
            public long vmin;           
            public long Fmaxglobal;    
            public double JumpedTime;
        }
        
        /// <summary>
        /// Positions noted while scanning; resetStateMachine sets each of them back to 0 before a
        /// run.
        /// </summary>
        protected struct TimeScanMarkerType
        {
            public long dataReady;     
            public long TPonPlatform; 
            public long triggeron;    
            public long triggeroff;   
            public long jumped;        
            public long landed;        
        }


        private const string SYSTEMPARAMXMLFILENAME = "SystemParams.xml";

        protected long _currentPosition = 0;
        protected ScannerStateType _scannerState = ScannerStateType.ready;
        protected TimeScanMarkerType _timeScanMarker;
        protected TimeResultMarkerType _timeResultMarker;
        protected long MeasurementStartTime = 0;
        private double _vpload;
        protected JumpAlgorithmSystemParamType _jumpAlgorithmSystemParam;


        public JumpAlgorithmSystemParamType JumpAlgorithmSystemParam
        {
            get { return _jumpAlgorithmSystemParam; }
            set { _jumpAlgorithmSystemParam = value; }
        }
        
        public ScannerStateType ScannerState
        {
            get { return _scannerState; }
            set { _scannerState = value; }
        }

        public double?[] JumpParameter
        {
            get { return _jumpParameter; }
            set { _jumpParameter = value; }
        }

        private double?[] _jumpParameter;




        /// <summary>
        /// Puts the scanner back to ready and clears the scan markers, but keeps the result markers
        /// except SampleRate, which it copies from _frequency, so _frequency has to be current
        /// first.
        /// </summary>
        protected void resetStateMachine()
        {
            _scannerState = ScannerStateType.ready;
            _timeScanMarker.dataReady = 0;
            _timeScanMarker.jumped = 0;
            _timeScanMarker.landed = 0;
            _timeScanMarker.TPonPlatform = 0;
            _timeScanMarker.triggeron = 0;
            _timeScanMarker.triggeroff = 0;
            _timeResultMarker.SampleRate = _frequency;
        }


        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            // Four streams is the minimum; DoStart makes the same check as Count <= 3.
            if ((WorkingDataStreamList != null) && WorkingDataStreamList.Count < 4)
            {
                throw new System.Configuration.ConfigurationErrorsException("zu wenig Inputs");
            }

            State = AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.InputConfigured;
            _timeResultMarker.SampleRate = WorkingDataStreamList[0].Frequenz;
        }


        public virtual void InitJumpAlgorithmSystemParam()
        {
            try
            {
                // The type name is the prefix, so a subclass named XyzAlgorithm reads
                // XyzAlgorithmSystemParams.xml, found relative to the working directory.
                String filename = this.GetType().Name + SYSTEMPARAMXMLFILENAME;
                if (File.Exists(filename))
                {
                    using (FileStream fs = new FileStream(filename, FileMode.Open))
                    {
                        // With DTD processing prohibited and no resolver, the reader never fetches
                        // external entities or documents.
                        using (XmlReader reader = new XmlTextReader(fs) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(JumpAlgorithmSystemParamType));
                            _jumpAlgorithmSystemParam = (JumpAlgorithmSystemParamType)serializer.Deserialize(reader);
                            // Returning here skips the defaults, so parameters from the file fully
                            // replace them.
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            { 
            }
            // Reached when the file is absent or any exception occurred while reading it; the
            // defaults then overwrite all the parameters.
            loadSystemParams();
        }


        /// <summary>
        /// Virtual so that subclasses can supply their own defaults; it assigns all fourteen fields
        /// of the parameter struct.
        /// </summary>
        protected virtual void loadSystemParams()
        {
            _jumpAlgorithmSystemParam.MinWeight = 100;
            _jumpAlgorithmSystemParam.TriggerFactor = 0.5;
            _jumpAlgorithmSystemParam.SettleTime = 0.07;
            _jumpAlgorithmSystemParam.BackDown1 = 1.0;
            _jumpAlgorithmSystemParam.BackDown2 = 0.3;
            _jumpAlgorithmSystemParam.MaxFlightTime = 1.0;
            _jumpAlgorithmSystemParam.MaxCounterMovementTime = 0.15;
            _jumpAlgorithmSystemParam.ClearTime = 0.5;
            _jumpAlgorithmSystemParam.MaxForcetriggerOn = 1.5;
            _jumpAlgorithmSystemParam.JumpOverhang = 0.5;

            _jumpAlgorithmSystemParam.MaxJumpLength = 3.0;
            _jumpAlgorithmSystemParam.Gravitation = 9.81;


            _jumpAlgorithmSystemParam.MinFlightTimeReaktiv = 0.15;
            _jumpAlgorithmSystemParam.FminReaktiv = 10;

        }




        public override void DoStart()
        {
            if ((WorkingDataStreamList != null) && WorkingDataStreamList.Count <= 3)
            {
                throw new System.Configuration.ConfigurationErrorsException("zu wenig Inputs");
            }
            long Startposition = DataStreamTools.GetMinLast(WorkingDataStreamList);
            DoStart(Startposition);
        }

        public virtual void DoStart(long Startposition)
        {
            // Cleared before validation, so a start that throws still drops the curves of the
            // previous run.
            ResultCurves.Clear();
            if ((WorkingDataStreamList != null) && WorkingDataStreamList.Count <= 3)
            {
                throw new System.Configuration.ConfigurationErrorsException("zu wenig Inputs");
            }
            if (Startposition < 0)
            {
                // A negative start counts back from the GetMinLast value: with 5000 and -2000 it
                // gives 3000; with -8000 it gives -3000, which the next check clamps to 0.
                Startposition = DataStreamTools.GetMinLast(WorkingDataStreamList) + Startposition;
            }
            if (Startposition < 0)
            {
                Startposition = 0;
            }
             
            this._currentPosition = Startposition;

            // Checks the field directly, so Vpload must have been set before starting.
            if (_vpload < _jumpAlgorithmSystemParam.MinWeight)
                throw new ArgumentOutOfRangeException("Last zu niedrig");
            
            if (this.Weight < _jumpAlgorithmSystemParam.MinWeight)
                throw new ArgumentOutOfRangeException("Gewicht zu niedrig");

            // Must be positive before resetStateMachine copies it into SampleRate.
            this._frequency = WorkingDataStreamList[0].Frequenz;
            if (this._frequency <= 0)
            {
                throw new ArgumentOutOfRangeException("Frequenz zu niedrig"); 
            }
            // Reset comes after every check, so a failed start leaves the previous state as it
            // was.
            resetStateMachine();
            this.MeasurementStartTime = Startposition;
            // The base start runs only after the stream count, load, weight and frequency have
            // passed their checks.
            base.DoStart();
        }

        public event EventHandler Jumped;
        /// <summary>
        /// Raises Jumped with empty EventArgs, only when at least one handler is attached.
        /// </summary>
        protected void onJumped()
        {
            if (Jumped != null)
                Jumped(this, new EventArgs());
        }
    }
}
