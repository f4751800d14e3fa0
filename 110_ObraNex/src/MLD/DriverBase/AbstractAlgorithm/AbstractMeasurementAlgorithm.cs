/*
 * Base class for measurement algorithms that call a subclass's doWork repeatedly on a background
 * thread and are chained to one another through data streams. Callers link sources with
 * AddInputMeasurementAlgorithm and then must call SetInputConfigured, SetConfigured and
 * CreateOutput in that order before DoStart; each step checks the current state and throws
 * ConfigurationErrorsException otherwise. The operate thread moves the state from Starting to
 * Running, loops until the state leaves Running or stop raises the exit flag, and sends errors to
 * GlobalExceptionHandler, which may ask for a throttled restart. ResetState returns any state to
 * Created so the chain can be configured again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.Exceptions;
using ObraNex.MLD.DriverBase.Mapper;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
	/// <summary>
	/// Abstrakte Klasse die Grundlegende Funktionen zur Verarbeitung von Datenströmen in einen Thread zur Verfügung stellt.
	/// </summary>
	public abstract class AbstractMeasurementAlgorithm : Component
	{
		protected long _defaultOutputDataStreamLength;

		/// <summary>
		/// Gibt an ob ein MeasurementAlgorithm automatisch gestartet werden soll
		/// recording on die Instrumentierung startet die MeasurementAlgorithms automatisch
		/// sofern der AutomaticStart auf true gesetzt ist
		/// </summary>
		public bool AutomaticStart
		{
			get { return _automaticStart; }
			set { _automaticStart = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		#region Properties & Fields

		private string _name = "";

		///<summary>
		/// true : recording on startet den Algorithmus
		///</summary>
		private bool _automaticStart = true;

		private AbstractMeasurementAlgorithmStateEnum _state = AbstractMeasurementAlgorithmStateEnum.Created;
		private Thread _operateThread;


		/// <summary>
		/// Maps each upstream algorithm to the mapper that picks which of its streams feed this
		/// one.
		/// </summary>
		private Dictionary<AbstractMeasurementAlgorithm, AbstractStreamMapper> _inputDataStreamDictionary =
			new Dictionary<AbstractMeasurementAlgorithm, AbstractStreamMapper>();

		private List<DataStream> _outputDataStreamList = new List<DataStream>();
		private List<DataStream> _inputDataStreamList = new List<DataStream>();
		private List<DataStream> _workingDataStreamList = new List<DataStream>();
		private List<AbstractMeasurementAlgorithm> _outputMeasuremetAlgorithms = new List<AbstractMeasurementAlgorithm>();
		/// <summary>
		/// A nonzero value ends the operate loop; stop increments it and Start sets it back to 0.
		/// </summary>
		protected int _exitOperateThread;

		/// <summary>
		/// Milliseconds slept after each doWork call; a negative value skips the sleep.
		/// </summary>
		protected int _frequency = 30;

		protected long lastCall;
		protected long initTime;

		/// <summary>
		/// Time of the last automatic restart; MinValue lets the first restart happen at once.
		/// </summary>
		private DateTime _lastAutomaticRestart = DateTime.MinValue;

		#endregion

		public AbstractMeasurementAlgorithm()
		{
			_name = GetType().Name;
			DefaultOutputDataStreamLength = 100000;
		}

		#region Methoden

		protected abstract void doWork();

		/// <summary>
		/// Returns the Version of the first AlgorithmVersionAttribute on the runtime type,
		/// inherited ones included, or an empty string when there is none.
		/// </summary>
		public string GetVersion()
		{
			Type type = GetType();
			Object[] obj = type.GetCustomAttributes(typeof (AlgorithmVersionAttribute), true);
			if (obj.Length > 0)
			{
				AlgorithmVersionAttribute cde = obj[0] as AlgorithmVersionAttribute;
				return cde.Version;
			}
			return "";
		}

		/// <summary>
		/// Liefert die Anzahl der erwarteten Samples ohne einen LengthMessage
		/// </summary>
		public long DefaultOutputDataStreamLength
		{
			get { return _defaultOutputDataStreamLength; }
			set
			{
				if (value < 100)
					throw new ArgumentOutOfRangeException("DatenStröme zu kurz");

				_defaultOutputDataStreamLength = value;
			}
		}

		public AbstractMeasurementAlgorithmStateEnum State
		{
			get { return _state; }
			set { _state = value; }
		}

		public List<DataStream> InputDataStreamList
		{
			get
			{
				// Built anew on every get: for each source, the mapper reports how many streams it
				// gives and returns them by index.
				List<DataStream> inputDataStreamList = new List<DataStream>();
				foreach (var keyValuePair in _inputDataStreamDictionary)
				{
					for (int i = 0; i < keyValuePair.Value.GetInputCount(keyValuePair.Key); i++)
					{
						inputDataStreamList.Add(keyValuePair.Value.GetInputStream(keyValuePair.Key, i));
					}
				}
				return inputDataStreamList;
			}
		}

		public List<DataStream> OutputDataStreamList
		{
			get { return _outputDataStreamList; }
		}

		protected List<DataStream> WorkingDataStreamList
		{
			get { return _workingDataStreamList; }
			set
			{
				if (State == AbstractMeasurementAlgorithmStateEnum.Created)
					_workingDataStreamList = value;
				else
					throw new
						System.Configuration.ConfigurationErrorsException("wrong state");
			}
		}

		public AbstractMeasurementAlgorithm AddInputMeasurementAlgorithm(AbstractMeasurementAlgorithm inputAbstractMeasurementAlgorithm)
		{
			return AddInputMeasurementAlgorithm(inputAbstractMeasurementAlgorithm, new DefaultStreamMapper());
		}

		public AbstractMeasurementAlgorithm AddInputMeasurementAlgorithm(AbstractMeasurementAlgorithm inputAbstractMeasurementAlgorithm,
																		 AbstractStreamMapper inputStreamMapper)
		{
			if (State == AbstractMeasurementAlgorithmStateEnum.Created)
			{
				// Adding the same source twice replaces its mapper, but this algorithm is appended
				// to the source's child list again.
				_inputDataStreamDictionary[inputAbstractMeasurementAlgorithm] = inputStreamMapper;
				inputAbstractMeasurementAlgorithm.AddOutputMeasurementAlgorithm(this);
			}
			else
				throw new System.Configuration.ConfigurationErrorsException("wrong state");

			return this;
		}

		private void AddOutputMeasurementAlgorithm(AbstractMeasurementAlgorithm abstractMeasurementAlgorithm)
		{
			_outputMeasuremetAlgorithms.Add(abstractMeasurementAlgorithm);
		}

		public List<AbstractMeasurementAlgorithm> GetChildAbstractMeasurmentAlgorithms()
		{
			return _outputMeasuremetAlgorithms;
		}



		/// <summary>
		///Setzt den Zustatand auf Created bzw auf Pre-Created
		///</summary>
		public virtual void ResetState()
		{
			// Running is killed and Done is stopped before the state changes; Configured and
			// OutputCreated also set the output list to null.
			switch (State)
			{
				case AbstractMeasurementAlgorithmStateEnum.InputConfigured:
					// The field is cleared directly, since the setter is legal only in Created.
					_workingDataStreamList = null;
					_state = AbstractMeasurementAlgorithmStateEnum.Created; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Configured:
					_workingDataStreamList = null;
					_outputDataStreamList = null;
					_state = AbstractMeasurementAlgorithmStateEnum.Created; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.OutputCreated:
					_workingDataStreamList = null;
					_outputDataStreamList = null;
					_state = AbstractMeasurementAlgorithmStateEnum.Created; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Starting:
					_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Running:
					Kill();
					_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Stopped:
					_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Killed:
					_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Done:
					stop();
					_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated; // pre created
					break;
				case AbstractMeasurementAlgorithmStateEnum.Created:
					break;
			}

			// Whatever the case set, this line leaves every state at Created.
			_state = AbstractMeasurementAlgorithmStateEnum.Created; // pre created
		}

		public virtual void SetInputConfigured()
		{
			

			if (_state != AbstractMeasurementAlgorithmStateEnum.Created)
				throw new
					System.Configuration.ConfigurationErrorsException("wrong state");

			// Snapshots the mapped input streams; sources can be added only in Created, so they
			// stay in step until ResetState.
			_workingDataStreamList = InputDataStreamList;
			_state = AbstractMeasurementAlgorithmStateEnum.InputConfigured;
		}

		public virtual void SetConfigured()
		{
			if (_state != AbstractMeasurementAlgorithmStateEnum.InputConfigured)
				throw new
					System.Configuration.ConfigurationErrorsException("wrong state");

			_state = AbstractMeasurementAlgorithmStateEnum.Configured;
		}

		public virtual void CreateOutput()
		{
			CreateOutput(DefaultOutputDataStreamLength);
		}

		public virtual void CreateOutput(long Length)
		{
			// The base version ignores Length and only moves the state from Configured to
			// OutputCreated.
			if (_state != AbstractMeasurementAlgorithmStateEnum.Configured)
				throw new
					System.Configuration.ConfigurationErrorsException("wrong state");

			_state = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
		}


		public virtual void DoStart()
		{
			// Stopping first leaves the state at Stopped, so the check below passes.
			if (_state == AbstractMeasurementAlgorithmStateEnum.Running ||
				_state == AbstractMeasurementAlgorithmStateEnum.Starting)
				DoStop();

			// Compares enum numbers: Created (1) and InputConfigured (2) are rejected, and
			// OutputCreated (3) or any higher state may start.
			if (_state < AbstractMeasurementAlgorithmStateEnum.OutputCreated)
				throw new System.Configuration.ConfigurationErrorsException("Not correct intialized! Not able to start!");

			Start();
		}

		public virtual void DoStop()
		{
			// Only Running and Starting go on to stop; every other state returns here.
			if (_state == AbstractMeasurementAlgorithmStateEnum.Stopped ||
				_state == AbstractMeasurementAlgorithmStateEnum.Done ||
				_state == AbstractMeasurementAlgorithmStateEnum.Killed ||
				(_state != AbstractMeasurementAlgorithmStateEnum.Running &&
				 _state != AbstractMeasurementAlgorithmStateEnum.Starting)
				)
				return;

			stop();
		}

		/// <summary>
		/// Unlike DoStop, this stops in any state and always ends at Stopped, even from Created.
		/// </summary>
		public void Terminate()
		{
			stop();
		}

		protected void Start()
		{
			if (_state < AbstractMeasurementAlgorithmStateEnum.OutputCreated)
				throw new System.Configuration.ConfigurationErrorsException("Not correct intialized! Not able to start!");

			_state = AbstractMeasurementAlgorithmStateEnum.Starting;
			// An earlier stop left the flag nonzero, and without this reset the new loop would end
			// at once.
			_exitOperateThread = 0;
			_operateThread = new Thread(operate);
			_operateThread.IsBackground = true;
			_operateThread.Name = GetType().Name + "_Thread";
			_operateThread.Start();
		}

		#endregion

		#region WorkingMethods

		protected void operate()
		{
			try
			{
				// init moves Starting to Running; the loop runs only while that holds, so Kill
				// setting Killed also ends it.
				init();
				while (_state == AbstractMeasurementAlgorithmStateEnum.Running && _exitOperateThread == 0)
				{
					try
					{
						doWork();


						// The state is checked again so that a stop during doWork does not wait
						// through the sleep.
						if (_frequency >= 0 && _state == AbstractMeasurementAlgorithmStateEnum.Running)
							Thread.Sleep(_frequency);
					}
					catch (Exception ex)
					{
						DoWorkException doWorkException = new DoWorkException("Fehler in DoWork methode des Operate Thread (automatisches Start und Stop durchführen)", ex);
						GlobalExceptionHandler.HandleException(this, doWorkException);

						// The handler may clear ContinueRunning; the loop then ends and the normal
						// exit path below still runs.
						if (!doWorkException.ContinueRunning)
							break;

						if (doWorkException.RestartOperatingThread)
						{
							// At most one restart per second: after a restart at t, failures
							// before t + 1000 ms are only reported and the loop goes on.
							if (_lastAutomaticRestart.AddMilliseconds(1000) < DateTime.Now)
							{
								_lastAutomaticRestart = DateTime.Now;
								// Runs off the operate thread, so stop can join that thread for
								// 300 ms and abort it before DoStart creates a new one.
								new Thread(() =>
								{
									try
									{
										DoStop();
										DoStart();
									}
									catch (Exception e)
									{
										GlobalExceptionHandler.HandleException(this, e);
									}
								}).Start();
							}
						}
					}
				}

				//Normaler exit
				if (_state != AbstractMeasurementAlgorithmStateEnum.Killed)
					exit();

				// Raised only after a normal loop end; an exception escaping init or exit goes to
				// the outer catch and skips this event.
				onThreadStopped();

			}
			catch (Exception e)
			{
				GlobalExceptionHandler.HandleException(this, new OperateThreadException("Fehler im Operate Thread", e));
			}
		}

		public event EventHandler ThreadStopped;

		void onThreadStopped()
		{
			if (ThreadStopped != null)
				ThreadStopped(this, new EventArgs());
		}


		protected virtual void init()
		{
			// Any state other than Starting throws here, and the outer catch in operate reports
			// it.
			if (_state != AbstractMeasurementAlgorithmStateEnum.Starting)
				throw new InvalidOperationException();

			_state = AbstractMeasurementAlgorithmStateEnum.Running;
			initTime = DateTime.Now.Ticks;
			lastCall = initTime;
		}

		protected virtual void exit()
		{
			if (_state == AbstractMeasurementAlgorithmStateEnum.Running)
				_state = AbstractMeasurementAlgorithmStateEnum.Stopped;
		}

		protected void stop()
		{
			// Raising the flag ends the loop at its next check; join and abort are skipped when
			// the operate thread calls this on itself.
			Interlocked.Increment(ref _exitOperateThread);
			if (_operateThread != null && Thread.CurrentThread != _operateThread)
			{
				_operateThread.Join(300);
				if (_operateThread.ThreadState != ThreadState.Stopped)
					_operateThread.Abort();
			}
			_state = AbstractMeasurementAlgorithmStateEnum.Stopped;
		}

		public void Kill()
		{
			// Acts only in Running. Killed ends the loop and makes operate skip exit, and the
			// thread gets 1000 ms before it is aborted.
			if (_state == AbstractMeasurementAlgorithmStateEnum.Running)
			{
				_state = AbstractMeasurementAlgorithmStateEnum.Killed;
				_operateThread.Join(1000);
				if (_operateThread.ThreadState == ThreadState.Running)
					_operateThread.Abort();
			}
		}

		#endregion

		/// <summary>
		/// DoStart and Start compare these by number; OutputCreated (3) is numbered below
		/// Configured (4), even though CreateOutput moves Configured to OutputCreated.
		/// </summary>
		public enum AbstractMeasurementAlgorithmStateEnum
		{
			Created = 1,
			InputConfigured = 2,
			OutputCreated = 3,
			Configured = 4,
			Starting = 5,
			Running = 6,
			Stopped = 7,
			Killed = 8,
			Done = 9,
		}
	}
}
