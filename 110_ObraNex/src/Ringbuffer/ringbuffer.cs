using System;
using System.ComponentModel;


namespace Ringbuffer
{
	/// <summary>
	/// Ring buffer addressed by absolute positions; valid data lies in [First, Last) and position p
	/// is stored at slot p % Length.
	/// </summary>
	public class Ringbuffer<T> :Component 
	{
		private T[] buffer;

		private long _length;
        	/// <summary>
		/// Initialisiert Ringbuffer im Konstruktor
		/// </summary>
		public Ringbuffer()
			: this(1000)
		{
		}
		/// <summary>
		/// Initialisiert Ringbuffer mit Length 
		/// </summary>
		/// <param name="Length"></param>
		public Ringbuffer(long Length)
		{
			// Zero length passes this check but every insert or read then divides by zero.
			if (Length < 0)
				throw new ArgumentOutOfRangeException("Length");

			buffer = new T[Length];
			_length = Length;
			_first = 0;
			_last = 0;
			_insertpos = 0;
			_count = 0;
		}

		/// <summary>
		/// _first and _last are absolute, ever-growing positions; _insertpos is the slot index
		/// within the array.
		/// </summary>
		private long _first, _last, _insertpos;
		/// <summary>
		/// Getter: ruft Wert von length ab
		/// </summary>
		public long Length
		{
			get { return _length; }
		}

		/// <summary>
		/// Getter: ruft Wert von first ab
		/// </summary>
		public long First
		{
			get { return _first; }
		}

		/// <summary>
		/// Getter: ruft Wert von last ab
		/// </summary>
		public long Last
		{
			get { return _last; }
		}

		private long _count;
		/// <summary>
		/// getter: ruft Wert von count ab
		/// </summary>
		public long Count
		{
			get { return _count; }
		}


		/// <summary>
		/// Setter fuer Startpos
		/// </summary>
		public long Startpos
		{
			get
			{
				return _first;
			}
			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException("Startpos");
                // Restarts the buffer at an absolute position with no data, e.g. value 2500 with
                // Length 1000 writes next to slot 500.
                lock(this)
                {
				   _first = value;
				   _insertpos = value % _length;
                   _last      = _first;  
				   _count     = 0; 
                }
			}
		}

		/// <summary>
		/// Getter fuer Insertpos
		/// </summary>
		public long InsertPos
		{
			get
			{
				return _insertpos;
			}
			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException("Insertpos");
				lock(this)
				{
				if (value < _first)
				{   
					_first = value;
				}
				// Moving the end back drops that many samples from the count, floored at zero;
				// moving it forward past Last empties the window to start there.
				long tmp = _last - value;
				_count -= tmp;
				if (_count < 0)
				{
					_count = 0;
				}
				_insertpos = value % _length;
				if( value > _last )          
				{
					_first = value;
					_last = value;
					_count = 0;
				}
				_last = value;
				}
			}
		}
		/// <summary>
		/// Insert Method that takes one data point.
		/// </summary>
		/// <param name="Data"></param>
		public void InsertData(T Data)
		{
			lock(this)
			{
			buffer[_insertpos] = Data; 
			_insertpos = (_insertpos + 1) % _length;
			if (_count < _length) _count++;
			_last++;
			// Keeps at most Length readable positions: with Length 1000 and Last 1500, First
			// becomes 500.
			if (_last - _first > _length)
			{
				_first = _last - _length;
			}
			}
		}

		/// <summary>
		/// Fuegt einen Datenblock in den Ringpuffer ein
		/// </summary>
		/// <param name="Data"></param>
		public void InsertDataBlock(T[] Data)
		{
			lock(this)
			{
			// Overflow is trimmed only after the whole block, and a block longer than Length
			// overwrites its own start.
			for (long i = 0; i < Data.Length; i++)
			{
				buffer[_insertpos] = Data[i];
				_insertpos = (_insertpos + 1) % _length;
				if (_count < _length) _count++;
				_last++;
			}

			if (_last - _first > _length)
			{
				_first = _last - _length;
			}
			}
		}

		/// <summary>
		/// insert n Elemente im Ringpuffer, wenn n>data.length 
		/// => inserte komplettes Array
		/// </summary>
		/// <param name="Data"></param>
		/// <param name="n"></param>
		public void InsertDataBlock(T[] Data, long n)
		{
			// n is capped at the array length; zero or negative n inserts nothing.
			if (n >= Data.Length)
			{
				n = Data.Length;
			}
	        lock(this)
			{
			for (long i = 0; i < n; i++)
			{
				buffer[_insertpos] = Data[i];
				_insertpos = (_insertpos + 1) % _length;
				if (_count < _length) _count++;
				_last++;
			}

			if (_last - _first > _length)
			{
				_first = _last - _length;
			}
			}

		}

		/// <summary>
		/// Liefert ein Datenelement zurueck
		/// </summary>
		/// <param name="Pos"></param>
		/// <returns></returns>
		public T GetData(long Pos)
		{
            T tmp=default(T);
			bool exc = false;
			lock(this)
			{
			if (Pos >= _first && Pos < _last)
			{
				// Valid only while Pos is within [First, Last); older positions were overwritten.
				long Position = Pos % _length;
                tmp = buffer[Position];
			}
			else
			{
				exc = true;
			}
			}
			// Thrown outside the lock so the lock is released first.
			if (exc)
			{
				throw new ArgumentOutOfRangeException("Ringbuffer: Pos nicht im Buffer");
			}
				return tmp;
		}

			/// <summary>
			/// Liefert mehrere Datenelemente zurueck
			/// </summary>
			/// <param name="von"></param>
			/// <param name="bis"></param>
			/// <returns></returns>
			public T[] GetDataBlock(long von, long bis)
		{
			bool exc = false;
			long tmp;
			// bis is exclusive: von 10, bis 15 returns positions 10 to 14.
			long tmpwert = bis - von;
            if (tmpwert <= 0)
				throw new ArgumentOutOfRangeException("Ringbuffer: von > bis  nicht im Buffer");
			
			T[] erg = new T[tmpwert];
            lock(this)
            {
				if (von >= _first && bis <= _last)
				{
					for (tmp = 0; tmp < tmpwert; tmp++)
					{
						long Position = (von + tmp) % _length;
						erg[tmp] = buffer[Position];
					}
				}
				else
				{
                    exc = true;
				}
            }
            if (exc)
                throw new ArgumentOutOfRangeException("Ringbuffer: Daten nicht im Buffer");
            return erg;											
                                             
		}
			/// <summary>
			/// Liefert mehrere Datenelemente zurueck, allerdings wird nur 1 Referenz zurueck gegeben
			/// </summary>
			/// <param name="von"></param>
			/// <param name="bis"></param>
			/// <param name="Data"></param>
			///
		public void GetDataBlock(long von, long bis, ref T[] Data)
		{
			bool exc = false;
			long tmp;
			long tmpwert = bis - von;
            if (Data == null)
                throw new NullReferenceException("Ringbuffer: GetDataBlock Null Ref");
			if (tmpwert <= 0)
				throw new ArgumentOutOfRangeException("Ringbuffer: von > bis  nicht im Buffer");
			// Copies at most Data.Length items, but the range check still uses the full bis.
			if (tmpwert > Data.Length)
			{
				tmpwert = (Data.Length); 
			}
			
            lock (this)
            {     
				if (von >= _first && bis <= _last)
				{
					for (tmp = 0; tmp < tmpwert; tmp++)
					{
						long Position = (von + tmp) % _length;
						Data[tmp] = buffer[Position];
					}
				}
				else
				{
                    exc = true;
				}
            }
            if (exc)
                throw new ArgumentOutOfRangeException("Ringbuffer: Daten nicht im Buffer");
		}
	}


}
