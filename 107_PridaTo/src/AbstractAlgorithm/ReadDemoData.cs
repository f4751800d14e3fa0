using System;
using System.IO;

namespace PridaTo.AbstractAlgorithm
{
	[PridaTo.Attributes.AlgorithmVersion(Version="1.0")]
	internal class ReadDemoData:AbstractMeasurementAlgorithm
	{
	
		double _sampleRate;
		
		double[][] Daten;

		Tools.RawDataFile DataFile;

		int lastpos;

		int dataLength;

		Stream _workStream;

		//Konstruktor
		public ReadDemoData()
		{
			//Standard-Abtastrate
			_sampleRate = 1000;
			DataFile = new Tools.RawDataFile();
		}

		public Stream WorkStream 
		{
			get { return _workStream; }
			set { _workStream = value; }
		}

		public double Samplerate
		{
			get
			{
				return _sampleRate;
			}
			set
			{
				// The rate can only be changed after the file is loaded and before SetConfigured.
				// In other states it throws.
				if (State != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new System.Configuration.ConfigurationException("wrong state");
				
				if (value < 1) _sampleRate = 1;
				else _sampleRate=value;
			}
		}


		public override void SetInputConfigured()
		{
			if (State != AbstractMeasurementAlgorithmStateEnum.Created) throw new System.Configuration.ConfigurationException("wrong state");

			// WorkStream must be set before this call. The file is read completely here.
			if (_workStream == null) throw new System.Configuration.ConfigurationException("ReadDemoData: Kein Demofile definiert");

			DataFile.WorkStream = _workStream;
			int[] TmpTypen;
			double[] TmpSampleRates;
			byte[] TmpMesseinheiten;
			DataFile.LoadAll(out TmpTypen, out TmpSampleRates, out Daten, out TmpMesseinheiten);

			// The length of the first channel is used for all channels. Shorter channels would
			// overrun in doWork.
			dataLength= Daten[0].Length;

			//Gibt es überhaupt Daten?
			if (dataLength < 1) throw new System.Configuration.ConfigurationException("ReadDemoData: zu wenig daten im File");
			
			//Zustand weiter schalten
			State = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
		}


		//Output CreateChannels
		public override void CreateOutput(long Length)
		{
			if (State != AbstractMeasurementAlgorithmStateEnum.Configured) throw new System.Configuration.ConfigurationException("wrong state"); 
			//Hier besteht das Problem, dass wir selber genau wissen, dass auf die angeforderte Anzahl von Messwerten genau soviel wie mitgeliefert geliefert wird.

			for (int i =0; i < Daten.Length; i++)
			{
				//Erstellen des ersten Ausgabepuffter
				OutputDataStreamList.Add(new DataStream(Length));
				// Every channel gets the same rate and the Kraft tag, whatever the file says.
				OutputDataStreamList[i].Frequenz = _sampleRate;
				OutputDataStreamList[i].Messgroesse = DataStream.Messgroessen.Kraft;
			}
			State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
		}

		/// <summary>
		/// Virtual Funktion des OperationThreads Init
		/// Hier sollest Du Dein Messalgorithmus initialisieren
		/// </summary>
		protected override void init()
		{
			base.init();
			// Playback restarts at the beginning of the file on every start.
			lastpos = 0;
		}


		/// <summary>
		/// Virtual Funktion des OperationThreads doFilter
		/// Hier sollte die Hauptrechenarbeit erledigt werden.
		/// muss von erben von AbstractMeasurementAlgorithm überschrieben werden
		/// </summary>
		protected override void doWork()
		{
			long time = DateTime.Now.Ticks;
			// Ticks are 100 ns, so dividing by 10000 gives milliseconds. Example: 35 ms at 1000 Hz
			// gives 35 samples.
			long delta = (time - lastCall) / 10000;
			int samples = (int)(delta * _sampleRate / 1000);
						
			// lastCall only moves forward when at least one sample is produced, so fractions of a
			// sample accumulate until the next call.
			if ( samples > 0)
			{
				lastCall += (long)Math.Round(samples * 10000000.0 / _sampleRate);

				for (int j=0;j<Daten.Length;j++)
				{
					for (int i=0;i<samples;i++)
					{
						// The modulo wraps the read position, so the demo loops over the file
						// without end.
						OutputDataStreamList[j].InsertData(Daten[j][(lastpos + i)%dataLength]);
					}
				}

				lastpos = (lastpos + samples) % dataLength;
			}
		}
	}
}
