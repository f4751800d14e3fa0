/*
 * Conditions each input stream into a matching output stream by subtracting a per-channel offset
 * and multiplying by a per-channel gain, optionally after a FIR filter whose taps default to the
 * ten set in the constructor. Configuration follows the state flow: FilterParameter, AmpSettings
 * and OffsetSettings can only be set while InputConfigured, CreateOutput needs Configured and
 * creates one output per input, and SampleOffset needs Running. doWork keeps a read position per
 * channel in lastpos. When filtering, it rereads the last tap-count samples of each block so each
 * output sample has its full window. SampleOffset replaces the offsets with statistics taken from
 * the newest common samples.
 */
using System;
using System.Configuration;
using PridaTo.Attributes;
using PridaTo.Tools;
namespace PridaTo.AbstractAlgorithm
{
    [AlgorithmVersion(Version = "1.0")]
    public class BasicSignalConditioner : AbstractMeasurementAlgorithm
    {
		private double[] _filterParameter;
        private double[] _ampSettings;
        private double[] _offsetSettings;

		public BasicSignalConditioner()
		{
			// Ten taps, symmetric about the middle, so the filtered path rereads ten samples of
			// overlap per block. A later FilterParameter set replaces the whole array.
			_filterParameter = new Double[10];
			//Tiefpass 25Hz
			_filterParameter[0] = -0.04156;
			_filterParameter[1] = -0.08649;
			_filterParameter[2] = 0;
			_filterParameter[3] = 0.2018;
			_filterParameter[4] = 0.3742;
			_filterParameter[5] = 0.3742;
			_filterParameter[6] = 0.2018;
			_filterParameter[7] = 0;
			_filterParameter[8] = -0.08649;
			_filterParameter[9] = -0.04156;
		}

        private bool _useFilter;

		public bool UseFilter
		{
			get { return _useFilter; }
			set {_useFilter=value; }
		}
    	public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            // Only an existing but empty input list is rejected; a null list passes this check.
            if ((WorkingDataStreamList!=null) && (WorkingDataStreamList.Count<=0)) throw new ConfigurationException("zu wenig Inputs");
            State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
        }
        public double[] FilterParameter
        {
            get { return _filterParameter; }
            set {
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                if (value.Length < 2) throw new ArgumentOutOfRangeException("BasicSignalConditioner.FilterParameter");
                // Stored as a copy, so later edits to the caller's array do not change the taps.
                _filterParameter = (Double[])value.Clone();
            }
        }

        public double[] AmpSettings
        {
            get { return _ampSettings; }
            set
            {
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                // Needs at least one gain per working input stream. doWork indexes this array by
                // channel, so it must be set before running.
                if (value.Length < WorkingDataStreamList.Count) throw new ArgumentOutOfRangeException("BasicSignalConditioner._ampSettings");
                _ampSettings = (Double[])value.Clone();
            }
        }

        public double[] OffsetSettings
        {
            get { return _offsetSettings; }
            set
            {
                if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new ConfigurationException("wrong state");
                // Same rule as AmpSettings: one offset per input, and SampleOffset and doWork
                // index it by channel.
                if (value.Length < WorkingDataStreamList.Count) throw new ArgumentOutOfRangeException("BasicSignalConditioner._offsetSettings");
                _offsetSettings = (Double[])value.Clone();
            }
        }


        public override void CreateOutput(long Length)
        {
            Int32 _AnzInput;
            if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new ConfigurationException("wrong state");
            _AnzInput = WorkingDataStreamList.Count;
        	// lastpos and initDone get one entry per input here, so doWork depends on CreateOutput
        	// having run first.
        	lastpos=new long[_AnzInput];
        	initDone=new bool[_AnzInput];
            for (Int32 i = 0; i < _AnzInput; i++)
            {
                OutputDataStreamList.Add(new DataStream(Length));
                OutputDataStreamList[i].Frequenz = WorkingDataStreamList[i].Frequenz;
                OutputDataStreamList[i].Messgroesse = WorkingDataStreamList[i].Messgroesse;
                // Each output starts at the same position as its input, and reading begins there.
                lastpos[i]=WorkingDataStreamList[i].First;
                OutputDataStreamList[i].Startpos = lastpos[i];
                initDone[i] = false;
            }
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        /// <summary>
        /// Sammelt Statistikwerte und Stellt damit Offset ein
        /// benutzt Mittelwerte
        /// </summary>
        public bool SampleOffset(Int32 Samples,double MaxAbweichung)
        {
            bool b = false;
            if (State != AbstractMeasurementAlgorithmStateEnum.Running) throw new ConfigurationException("wrong state");
            if (Samples < 3) throw new ArgumentOutOfRangeException("BasicSignalConditioner:zu wenig Samples");

            // The window ends at the smallest Last among inputs, the newest position every stream
            // has.
            Int64 akt = DataStreamTools.GetMinLast(WorkingDataStreamList);
            Int64 er = akt - Samples;
            // Returns false when the window would start before the latest First of any input. For
            // example, Samples=100, min Last=5000 and max First=4950 give er=4900, and no offset
            // changes. So false means either too little data or all deviations within the limit.
            if (er < DataStreamTools.GetMaxFirst(WorkingDataStreamList)) return false;
            
            Double[] _data;
            Double[] _osi=new Double[WorkingDataStreamList.Count];
            Double Abw;
            for (Int32 i = 0; i < WorkingDataStreamList.Count; i++)
            {
                _data = WorkingDataStreamList[i].GetDataBlock(er, akt);
                // calcStd writes the channel's new offset into _osi[i] and its deviation into Abw.
                // The result turns true if any channel deviates more than MaxAbweichung.
                ArrayTool.calcStd(_data, out _osi[i], out Abw);
                b = (Abw>MaxAbweichung) ? true : b ;
            }
            // All offsets are written together under the lock once every channel is computed, even
            // when a deviation exceeded the limit.
            lock (this)
            {
                for (Int32 i = 0; i < WorkingDataStreamList.Count; i++)
                {
                    _offsetSettings[i] = _osi[i];
                }
            }
            return b;
        }
        
        /// <summary>
        /// vorbereiten Read und Conditioning
        /// </summary>

        protected override void init()
		{
            base.init();
            Int32 anz;
            // Buffer length is 50 for filters shorter than 25 taps, otherwise twice the tap count,
            // so 30 taps give 60. doWork reassigns both buffers per block.
            if (_filterParameter.Length<25)
            	anz=50;
            else
                anz = _filterParameter.Length * 2;
			inData= new Double[anz];
			outData=new Double[anz];
		}

        #region work
		private Double[] inData;
		private Double[] outData;
		private Int64[] lastpos;
		private bool[] initDone;
        protected override void doWork()
        {
		
			for (Int32 x=0;x < WorkingDataStreamList.Count;x++)
			{
				Int64 p0 = lastpos[x];
				Int64 p1 = WorkingDataStreamList[x].Last;
				// Waits until more than twice the tap count of new samples exists, so more than 20
				// with the ten default taps.
				if ((p1-p0)>(2*FilterParameter.Length))
				{
					inData=WorkingDataStreamList[x].GetDataBlock(p0,p1);
					outData=new Double[inData.Length];
					//mit Filter
					if (UseFilter)
					{
                        // b is where the main loop starts: 0 normally, or the tap count after the
                        // first pass has filled outputs 0 to L-1.
                        Int64 b = 0;
						if (!initDone[x]) {//erster Durchlauf muß anders laufen
							for (Int64 j=0;j<FilterParameter.Length;j++)
							{
								Double f=0;
								for (Int64 fi=0;fi<FilterParameter.Length;fi++)
								{
									f=f+FilterParameter[fi]*inData[j+fi];
								}
								outData[j]=(f-_offsetSettings[x])*_ampSettings[x];
								b=j;
							}
							b++;
							initDone[x]=true;
						}
						// Output j uses inData[j] to inData[j+L-1], so only inData.Length-L
						// outputs have a full window.
						Int64 anz=inData.Length-this.FilterParameter.Length;
						for (Int64 j=b;j < anz;j++)
						{
							Double f=0;
							for (Int64 fi=0;fi < this.FilterParameter.Length;fi++)
							{
								f=f+FilterParameter[fi]*inData[j+fi];
							}
							outData[j]=(f-_offsetSettings[x])*_ampSettings[x];
						}
						// Steps back L samples so the next block begins with the last L inputs
						// again. With L=10 and a 50-value block from 1000 to 1050, 40 outputs are
						// inserted and the next read starts at 1040.
						lastpos[x]=p1-this.FilterParameter.Length;
						OutputDataStreamList[x].InsertDataBlock(outData,outData.Length-this.FilterParameter.Length);
	        		} //kein Filter
					else
					{	
						for (Int64 j=0; j < inData.Length; j++)
						{
							// Without the filter, every sample is offset and scaled, and nothing
							// is reread.
							outData[j]=(inData[j]-_offsetSettings[x])*_ampSettings[x];
						}
						lastpos[x]=p1;
						OutputDataStreamList[x].InsertDataBlock(outData);
					} //if use filter
				} //if
			} //for
		} //Sub
    } //Class
	#endregion
} //ns
