using System;
using ObraNex.MLD.DriverBase.Attributes;
namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
	/// <summary>
	/// Algorithm calculating a butterworth-lowpass-filter
	/// </summary>
	[AlgorithmVersion(Version="1.0")]
	public class LowPassFilter:AbstractMeasurementAlgorithm
	{
		private long lastpos;

		private double[] _filterParameter;

		/// <summary>
		/// contructor uses default values for filter-parameters
		/// </summary>
		public LowPassFilter()
		{
			_filterParameter = new double[10];
			_filterParameter[0]=-0.04156;
			_filterParameter[1]=-0.08649;
			_filterParameter[2]=0;
			_filterParameter[3]=0.2018;
			_filterParameter[4]=0.3742;
			_filterParameter[5]=0.3742;
			_filterParameter[6]=0.2018;
			_filterParameter[7]=0;
			_filterParameter[8]=-0.08649;
			_filterParameter[9]=-0.04156;
		}

		/// <summary>
		/// Returns or sets the parameters for the filter
		/// </summary>
		public double[] FilterParameter
		{
			get{return this._filterParameter;}
			set
			{
				// The check only rejects fewer than 9 coefficients. Any longer length is taken as
				// the kernel size.
				if(value.Length<9)
					throw new ArgumentOutOfRangeException("LowPassFilter.FilterParameter");
				// The array is cloned so that later changes made by the caller do not alter the
				// filter.
				this._filterParameter=(double[]) value.Clone();
			}
		}

		/// <summary>
		/// requires exactly one input stream
		/// </summary>
		public override void SetInputConfigured()
		{
			base.SetInputConfigured();
			if(this.WorkingDataStreamList!=null)
			{
				if(this.WorkingDataStreamList.Count!=1)
					throw new System.Configuration.ConfigurationErrorsException("Bitte genau einen Input");
			}
		}
		/// <summary>
		/// with Length adds one output stream
		/// </summary>
		/// <param name="Length">Creates Outputstream with ...samples</param>
		public override void CreateOutput(long Length)
		{
			if(this.State!=AbstractMeasurementAlgorithmStateEnum.Configured) throw new System.Configuration.ConfigurationErrorsException("wrong state");
			
			//construct new Data
			this.lastpos=this.WorkingDataStreamList[0].First;

			this.OutputDataStreamList.Add(new DataStream(Length));
			this.OutputDataStreamList[0].Frequenz=this.WorkingDataStreamList[0].Frequenz;
			this.OutputDataStreamList[0].Messgroesse=this.WorkingDataStreamList[0].Messgroesse;
			this.OutputDataStreamList[0].Startpos=this.lastpos;

			this.State=AbstractMeasurementAlgorithmStateEnum.OutputCreated;
			return;
		}

		/// <summary>
		/// Filterfunktion wird aufgerufen wenn genug Daten am Eingang angekommen sind
		/// </summary>
		protected override void doWork()
		{
			//testen ob genug Daten vorhanden sind
			long pStart=lastpos;//lastprocessed
			long pEnd=this.WorkingDataStreamList[0].Last;//erster unbekannter
			long DataAvailable=pEnd-pStart;
			// At least one output sample is needed beyond the kernel length. Otherwise the call
			// waits for more input.
			if(DataAvailable<=this._filterParameter.Length) return;

			//hole Messdaten
			double[] messDaten=this.WorkingDataStreamList[0].GetDataBlock(pStart,pEnd);
			// A valid convolution yields data length minus kernel length outputs. Example: 110
			// samples with a 10-tap kernel give 100 filtered values, and the last tap window is
			// never used.
			DataAvailable=messDaten.Length-FilterParameter.Length;
			//erzeuge neuen Arrays
			double[] FilterdWerte=new double[DataAvailable];

			//jedem Filterwert x[i] wird Wert aus Orginaldaten zugeordnet
			for(long i=0;i<DataAvailable;i++)
			{
				double tmp=0;
				for(long j=0;j<this._filterParameter.Length;j++)
				{
                    // The coefficients are applied straight onto the window starting at i. The
                    // default kernel is symmetric, so reversing it would give the same result.
                    tmp+=this._filterParameter[j]*messDaten[i+j];
				}
				FilterdWerte[i]=tmp;
			}

			//original Dataarray
			this.lastpos=pEnd-this._filterParameter.Length;
			this.OutputDataStreamList[0].InsertDataBlock(FilterdWerte);
		}
	}
}
