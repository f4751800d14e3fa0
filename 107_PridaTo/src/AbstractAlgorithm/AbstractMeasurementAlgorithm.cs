using System;
using System.Collections.Generic;
using System.Threading;
using PridaTo.Mapper;

namespace PridaTo.AbstractAlgorithm
{
	public abstract class AbstractMeasurementAlgorithm
	{
		protected long _defaultOutputDataStreamLength;

		//Zeitpunkt des letzten Aufrufs in Ticks
		protected long lastCall;

		//Zeitpunkt der Initialisierung in Ticks
		protected long initTime;

		protected abstract void doWork();

		/// <summary>
		/// Normal order: Created → InputConfigured → Configured → OutputCreated → Starting →
		/// Running → Stopped/Killed.
		/// </summary>
		protected enum AbstractMeasurementAlgorithmStateEnum { Created, InputConfigured, OutputCreated, Configured, Starting, Running, Stopped, Killed, Done };

		private AbstractMeasurementAlgorithmStateEnum _state = AbstractMeasurementAlgorithmStateEnum.Created;

		//Filter als Dictionary realisiert um von jedem- anderem Objekt ableiten zu können
		private Dictionary <AbstractMeasurementAlgorithm,AbstractStreamMapper>  _inputDataStreamDictionary = new Dictionary<AbstractMeasurementAlgorithm, AbstractStreamMapper>();

		//Tabelle der Ausgabedatensätze, die vom Algorithmus erstellt wird und angebunden werden kann.
		private List<DataStream> _outputDataStreamList = new List<DataStream>();

		//Tabelle der Eingabedatensätze, die vom Algorithmus erstellt wird und angebunden werden kann.
		private List<DataStream> _inputDataStreamList = new List<DataStream>();

		//Tabelle der arbeits daten im Arbeitsthread
		private List<DataStream> _workingDataStreamList = new List<DataStream>();

		//Thread der die Hauptarbeit echt machen soll
		private Thread _operateThread = null;

		//Beendigung des Arbeitsthreads 
		protected int _exitOperateThread=0;

		//Frequenz des Verarbeitungsthreads. Pausenzeit des Operationsthreads.
		protected int _frequency = 30;

		//Konstruktor mit Default Values
		public AbstractMeasurementAlgorithm()
		{
			// This goes through the setter, which rejects values below 100.
			DefaultOutputDataStreamLength = 10000;
		}

		public string GetVersion()
		{
			Type t = GetType();
			object[] obj = t.GetCustomAttributes(typeof(Attributes.AlgorithmVersionAttribute), true);

			if (obj.Length > 0)
			{
				PridaTo.Attributes.AlgorithmVersionAttribute aVer = obj[0] as PridaTo.Attributes.AlgorithmVersionAttribute;
				return aVer.Version;
			}
			else
			{
				return "";
			}
		}
	
	#region DefaultOutputDataStreamLength

		//Länge von den DEfaultdatenströmen
		public long DefaultOutputDataStreamLength
		{
			set
			{
				if (value < 100) throw new System.ArgumentOutOfRangeException("DatenStröme zu kurz");
				_defaultOutputDataStreamLength=value;
			}
			get {return _defaultOutputDataStreamLength;}
		}

		#endregion

	#region State
	
		protected AbstractMeasurementAlgorithmStateEnum State
		{
			get{return _state;}
			set {_state = value;}
		}

		#endregion

	
	#region InputDataStreamList
	
		internal List<DataStream> InputDataStreamList
		{
			get 
			{
				// A new list is built on every access, in dictionary order, and may contain null
				// entries from the mappers.
				List<DataStream> InputDataStreamList = new List<DataStream>();
				foreach (KeyValuePair<AbstractMeasurementAlgorithm,AbstractStreamMapper> inputList in _inputDataStreamDictionary)
				{
					
					for (int i = 0; i<inputList.Value.GetInputCount(inputList.Key);i++)
					{
						InputDataStreamList.Add(inputList.Value.GetInputStream(inputList.Key, i));
						
					}
				}
			

				return InputDataStreamList; 
			}
		}

		#endregion

	#region OutputDataStreamList
	
		public List<DataStream> OutputDataStreamList 
		{
			get
			{
				return _outputDataStreamList;
			}
		}
	
		#endregion

	#region WorkingDataStreamList
	
		protected List<DataStream> WorkingDataStreamList
		{
			get {return _workingDataStreamList; }
			set 
			{ 
				if (State == AbstractMeasurementAlgorithmStateEnum.Created)
					_workingDataStreamList=value;
				else
					throw new System.Configuration.ConfigurationException("wrong state");
			}
		}


		#endregion

	#region Methods

		//Eingabefilter muss von Anwender verbunden werden
		public AbstractMeasurementAlgorithm AddInputMeasurementAlgorithm(AbstractMeasurementAlgorithm inputAbstractMeasurementAlgorithm)
		{
			return AddInputMeasurementAlgorithm(inputAbstractMeasurementAlgorithm, new DefaultStreamMapper());
		}


		public AbstractMeasurementAlgorithm AddInputMeasurementAlgorithm(AbstractMeasurementAlgorithm inputAbstractMeasurementAlgorithm, AbstractStreamMapper inputStreamMapper)
		{
			// Inputs can only be wired in the Created state, because SetInputConfigured takes a
			// snapshot of them.
			if (State == AbstractMeasurementAlgorithmStateEnum.Created)
				_inputDataStreamDictionary[inputAbstractMeasurementAlgorithm] = inputStreamMapper;
			else
				throw new System.Configuration.ConfigurationException("wrong state");

			return this;
		}

		public virtual void ResetState()
		{
			switch (State)
			{
				case AbstractMeasurementAlgorithmStateEnum.Created:
					break;
				case  AbstractMeasurementAlgorithmStateEnum.InputConfigured:
					_workingDataStreamList = null;
					_state = AbstractMeasurementAlgorithmStateEnum.Created;
					break;
				case  AbstractMeasurementAlgorithmStateEnum.Configured:
					_workingDataStreamList = null;
					// After a reset from these states the output list is null. Adding to it before
					// a new list exists throws.
					_outputDataStreamList= null;
					_state=AbstractMeasurementAlgorithmStateEnum.Created;
					break;
				case AbstractMeasurementAlgorithmStateEnum.OutputCreated :
					_workingDataStreamList = null;
					_outputDataStreamList= null;
					_state=AbstractMeasurementAlgorithmStateEnum.Created;
					break;
				case AbstractMeasurementAlgorithmStateEnum.Starting:
					_state=AbstractMeasurementAlgorithmStateEnum.OutputCreated;
					break;
				case AbstractMeasurementAlgorithmStateEnum.Running :
					Kill();
					_state=AbstractMeasurementAlgorithmStateEnum.OutputCreated;
					break;
				case AbstractMeasurementAlgorithmStateEnum.Stopped:
					_state=AbstractMeasurementAlgorithmStateEnum.OutputCreated ;
					break;
				case AbstractMeasurementAlgorithmStateEnum.Killed:
					_state=AbstractMeasurementAlgorithmStateEnum.OutputCreated ;
					break;
				case AbstractMeasurementAlgorithmStateEnum.Done:
					stop();
					_state=AbstractMeasurementAlgorithmStateEnum.OutputCreated;
					break;
				default:
					break;
			}
			// Every branch is overridden here, so the final state is always Created.
			_state= AbstractMeasurementAlgorithmStateEnum.Created;
		}



		//Wird vom Entwickler aufgerufen wenn die Quelldatenströme konfiguriert sind
		public virtual void SetInputConfigured()
		{
			if  (_state != AbstractMeasurementAlgorithmStateEnum.Created) throw new System.Configuration.ConfigurationException("wrong state");

			// This is a snapshot: inputs added later are not picked up.
			_workingDataStreamList = InputDataStreamList;

			_state = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
		}

		//Wird vom Entwickler aufgerufen wenn alle Konfigurationen erledigt sind
		public virtual void SetConfigured()
		{
			if  (_state != AbstractMeasurementAlgorithmStateEnum.InputConfigured) throw new System.Configuration.ConfigurationException("wrong state");

			_state = AbstractMeasurementAlgorithmStateEnum.Configured;
		}

		//Erstellt die eine Ausgabedatenräume mit Default Länge
		public virtual void CreateOutput()
		{
			CreateOutput(DefaultOutputDataStreamLength);
		}


		//Erstellt die eine Ausgabedatenräume mit Länge Length
		public virtual void CreateOutput(long Length)
		{
			if  (_state != AbstractMeasurementAlgorithmStateEnum.Configured) throw new System.Configuration.ConfigurationException("wrong state");

			
			_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
		}

		//Startet/ Stoppt den ausführenden Thread
		public virtual void DoStart()
		{
			if  (_state != AbstractMeasurementAlgorithmStateEnum.OutputCreated) throw new System.Configuration.ConfigurationException("wrong state");
			Start();
		}

		public virtual void DoStop()
		{
			if  (_state == AbstractMeasurementAlgorithmStateEnum.Stopped ) return;
			if  (_state != AbstractMeasurementAlgorithmStateEnum.Running ) throw new System.Configuration.ConfigurationException("wrong state");
			stop();
		}

		//Funktion zum Starten des Thread Stub
		protected void Start()
		{
			if (_state != AbstractMeasurementAlgorithmStateEnum.OutputCreated) throw new InvalidOperationException();

			// Starting is set before the thread starts, because init() requires it and switches to
			// Running.
			_state = AbstractMeasurementAlgorithmStateEnum.Starting;
			_exitOperateThread=0;

			_operateThread = new Thread(new ThreadStart(this.operate));
			_operateThread.Start();
		}
	
		/// <summary>
		/// Funktion des OperationThreads
		/// Wird gestartet und fügt die Einzelnen Funktionen init, doWork, exit im Zusammenspiel zusammen
		/// </summary>
		protected void operate()
		{
			try
			{
				init();

				// The loop is controlled by the state and by _exitOperateThread, so stop() ends the
				// loop after the current cycle.
				while (_state == AbstractMeasurementAlgorithmStateEnum.Running && _exitOperateThread == 0)
				{
					doWork();
					// Despite its name, _frequency is the sleep time in ms after each cycle.
					if (_frequency >= 0 && _state == AbstractMeasurementAlgorithmStateEnum.Running) Thread.Sleep(_frequency);
				}
				//Sondertest, das da käme evtl. sogar sofort ein Kill
					if (_state != AbstractMeasurementAlgorithmStateEnum.Killed)exit();
			}
			catch (Exception e)
			{
				// Exceptions, including ThreadAbortException, are reported globally instead of
				// ending the process.
				GlobalExceptionHandler.HandleException(this,e);
			}
		}
	
		/// <summary>
		/// Virtual Funktion des OperationThreads Init
		/// Hier sollest Du Dein Messalgorithmus initialisieren
		/// </summary>
		protected virtual void init()
		{
			if (_state != AbstractMeasurementAlgorithmStateEnum.Starting) throw new InvalidOperationException();
			_state = AbstractMeasurementAlgorithmStateEnum.Running;

			initTime=DateTime.Now.Ticks;
			lastCall=initTime;
		}

		/// <summary>
		/// Virtual Funktion des OperationThreads beim Beenden des Threads, kann von Erben von AbstractMeasurementAlgorithm überschrieben werden.
		/// </summary>
		protected virtual void exit()
		{
			_state = AbstractMeasurementAlgorithmStateEnum.Stopped;
		}

		//Stoppen des Threads im RUnning Zustand
		protected void stop()
		{
			Interlocked.Increment(ref _exitOperateThread);
			// Joining the worker's own thread would deadlock, so a stop from inside the worker
			// only sets the state.
			if (_operateThread != null && Thread.CurrentThread != _operateThread)
			{
				// Auf Thread warten, wenn er nicht beendet wird, dann Abort aufrufen
				_operateThread.Join(300);
				// The worker gets 300 ms to finish before it is aborted.
				if (_operateThread.ThreadState != ThreadState.Stopped)_operateThread.Abort();

			}
			_state = AbstractMeasurementAlgorithmStateEnum.Stopped;
		}


		//Zwingendes Beenden des Threads im RUnning Zustand
		public void Kill()
		{
			
			if (_state == AbstractMeasurementAlgorithmStateEnum.Running)
			{
				// Setting Killed ends the operate loop after the current doWork and sleep.
				_state = AbstractMeasurementAlgorithmStateEnum.Killed;

				_operateThread.Join(1000);
			
				// Abort only happens in the Running state. A thread that is still sleeping is left
				// running.
				if (_operateThread.ThreadState == ThreadState.Running) _operateThread.Abort();
			}
		}
	#endregion
	}
}
