namespace Ringbuffer
{

	/// <summary>
	/// Diese Klasse dient ausschliesslich zur geordneten Ablage von Messdaten. 
	///
	/// Eigenschaften:
	/// Der Ringbuffer ist hat eine fest vorgegebene maximale Länge (Length).
	/// Das letzte Datum wird an der darauf folgenden Indexstelle der gespeichert.
	/// 
	/// Der erste und der letzte Index des Buffers wird in First bzw. Last ausgewiesen. 
	/// Diese Indexe zählen kontinuierlich von 0 bis Int64.MaxValue.
	/// 
	/// Ist der Buffer gefüllt wird damit das erste Datum gelöscht und das zweite Datum wird dass erste usw.
	/// 
	/// Beim einfügen von Daten lässt sich per InsertPos auch direkt die Schreibposition festlegen.
	/// Werden hier alte Indexestellen beschrieben werden die neueren gelöscht.
	/// </summary>
	/// <exception type=”System.ArgumentOutOfRangeException”>Wird ausgelöst wenn die Indices ausserhalb ihres vorgegebenen Bereichs genutzt werden.</exception>
	public class Ringbuffer<T>
	{
		/// <summary>
		/// Slots are addressed by absolute index modulo the length, so absolute index n always
		/// lives in buffer[n % _length].
		/// </summary>
		private T [] buffer;
		private long _length;
		/// <summary>
		/// _first and _last are absolute indices that only grow; valid data lies in the half-open
		/// range [_first, _last).
		/// </summary>
		private long _first;
		private long _last;
		private long _insertpos;
		private long _count;
		
		/// <summary>
		/// Instantiiert die Objekte der Klasse Ringbuffer.
		/// Standardlänge ist eintausend Werte
		/// </summary>
		public Ringbuffer():this(1000)
		{
		}

		/// <summary>
		/// Instantiiert die Objekte der Klasse Ringbuffer.
		/// </summary> 
		/// <param name="Length">Puffer Länge in long</param>
		public Ringbuffer(long Length)
		{
			// A length of zero passes this check, but every later modulo by _length would then
			// divide by zero.
			if (Length < 0) throw new System.ArgumentOutOfRangeException("Length");
			buffer = new T[Length];
			_length=Length;
			_first=0;
			_last=0;
			_insertpos=0;
			_count=0;
		}

		/// <summary>
		/// Länge des Buffers. 
		/// Nur lesend.
		/// </summary>
		public long Length
		{
			get{return _length;}
		}

		/// <summary>
		/// Ausgeworfen wird die aktuelle Startposition.
		/// Die Startposition lässt sich auch explizit setzen per Startpos
		/// Die Länge des Buffers ändert hierbei nicht.
		/// </summary>
		public long First
		{
			get{return _first;}
		}
		/// <summary>
		/// letzte (und erster freier) Wert im Buffer  + 1. 
		/// Nur lesend StartPos und InsertPos, sowie Insertdata ändern diesen Wert.
		/// </summary>
		public long Last
		{
			get{return _last;}
		}

		/// <summary>
		/// Anzahl der Datenelemente im Puffer. 
		/// Nur lesend StartPos und InsertPos, sowie Insertdata ändern diesen Wert.
		/// </summary>
		public long Count
		{
			get{return _count;}
		}

		/// <summary>
		/// Startpos des Ringbuffer kann hier gesetzt werden.
		/// Der Inhalt des Buffer wird geleert, Lenght - Anzahl der Elemente, Last wird gleich First. 
		/// </summary>
		public long Startpos
		{
			set
			{
				//Überprüfung der Argumente
				if (value < 0) throw new System.ArgumentOutOfRangeException("Startpos");
				//Thread will access value exacly while its changeing
				lock(this)
				{
					_first=value;
					// The write slot is derived from the absolute index, so that reads of value %
					// _length find the data later written there.
					_insertpos=value%_length;
					_last=_first;
					_count=0;
				}
			}
			get{return _first;}
		}

		/// <summary>
		/// InsertPos des RingBuffer ermöglicht das wechseln der letzten Position, ab der die Daten gespeichert werden .
		/// Die Länge des Buffers und die Anzahl seiner Elemente bleibtdabei erhallten.
		/// Wird InsertPos auf einen Wert gesetzt, der Größer ist als die des letzten Wertes in dem Buffer 
		/// wird hier eine neue freie Stelle angelegt, die letzte geändert und somit Last erhöht. 
		/// Die Datenelment werden aber noch nicht von 0 ab initialisiert.
		/// 
		/// </summary>
		public long InsertPos
		{
			get{return _insertpos;}
			set
			{
				//Überprüfung der Argumente
				if (value < 0) throw new System.ArgumentOutOfRangeException("Insertpos");
				//Thread will access value exacly while its changeing
				lock(this)
				{
					// Moving InsertPos back below _first pulls _first along, so that the range
					// still starts at the new position.
					if (value < _first)
					{
						_first=value;
					}
					// Moving back by k positions drops k elements from the count. Example: _last
					// 10, value 7 gives _count minus 3.
					long count=_last - value;
					_count -= count;
					if (_count<0) _count=0;
					_insertpos=value%_length;
					// A jump past _last leaves a gap of unwritten slots, so the range collapses to
					// empty at the new position.
					if (value > _last)
					{
						_first=value;
						_last=value;
						_count=0;
					}
					_last=value;
				}
			}
		}


		/// <summary>
		/// Daten werden im Buffer an der nächsten Position gespeichert. 
		/// Bei volligem Buffer wird das erste Datenelment gelöscht.
		/// </summary>
		public void InsertData(T Data)
		{
			lock(this)
			{ 
				//Datum einfügen
				buffer[_insertpos]=Data;
				//Position des nächsten erstellten Element als Insertpos merken
				_insertpos = (_insertpos+1)%_length;
				if (_count < _length) _count++;
				_last ++;
				//Pointer auf ersten Datenelement prüfen Ab der Pufferfüllung wird jedesmal der Pointer um 1 erhöht
				if (_last -_first > _length )
				{
					//Der Pointer wird auf ersten Element im Puffer gesetzt
					_first = _last - _length;
				}
			}
		}

		/// <summary>
		/// Daten werden im Paket im Buffer an der nächsten Position gespeichert. 
		/// Bei volligem Buffer wird das erste Datenelment gelöscht.
		/// </summary>
		public void InsertDataBlock(T [] Data)
		{
			lock(this)
			{
				for (long i = 0; i<Data.Length;i++) 
				{
					//Datum einfügen
					buffer[_insertpos]=Data[i];
					//Position des nächsten erstellten Element als Insertpos merken
					_insertpos = (_insertpos+1)%_length;
					if (_count < _length) _count++;
					_last ++;
				}
				//Pointer auf ersten Datenelement prüfen; Ab der Pufferfüllung wird jedesmal der Pointer um 1 erhöht
				if (_last -_first > _length )
				{
					//Der Pointer wird auf ersten Element im Puffer gesetzt
					_first = _last - _length;
				}
			}
	
		}

		public void InsertDataBlock(T [] Data, long n)
		{
			// n is capped to the array length, so a larger n cannot read past Data. A negative n
			// writes nothing.
			if (n > Data.Length) n = Data.Length;
			lock(this)
			{
				for (long i = 0; i<n;i++) 
				{
					//Datum einfügen
					buffer[_insertpos]=Data[i];
					//Position des nächsten erstellten Element als Insertpos merken
					_insertpos = (_insertpos+1)%_length;
					if (_count < _length) _count++;
					_last ++;
				}
				//Pointer auf ersten Datenelement prüfen Ab der Pufferfüllung wird jedesmal der Pointer um 1 erhöht
				if (_last -_first > _length )
				{
					//Der Pointer wird auf ersten Element im Puffer gesetzt
					_first = _last - _length;
				}
			}
	
		}

		/// <summary>
		/// Daten werden mit der index nummer abrufbar gehalten. Der Bereich bleibt mit (First <= Pos < Last) bzw. (Startpos <= Pos < Insertpos) markiert. 
		/// Bei falschem Wert wird eine Exception ausgeworfen.
		/// </summary>
		public T GetData(long Pos)
		{
			long apos;
			bool ex = false;
			T result = default(T);
			lock(this)
			{
				// The bounds are checked under the lock so that a concurrent insert cannot move
				// _first between the check and the read.
				if (Pos >= First && Pos < Last)
				{
					//Auslesen des Datums aus dem Puffer
					apos=Pos%_length;
					result=buffer[apos];
				}
				else
				{
					ex=true;
				}
			}
			// The exception is raised after the lock is released, which keeps the lock held only
			// for the copy.
			if (ex) throw new System.ArgumentOutOfRangeException("Ringbuffer: Pos nicht im Buffer");
			return result;
		}

		/// <summary>
		/// Daten einer Spanne von ihrer Indexstelle abrufbar. Der Bereich ist (von <= Index < bis).
		/// Bei falschem Wert wird eine Exception ausgeworfen. 
		/// Am Besten die berechte Kapazität des Puffers und die aktuelle Größe der des Puffers abfragen, wenn der Bereich zu groß wird.
		/// Es würde jetzt unöglich große Speicherbereiche reserviert und somit die Anwendung behindert.
		/// </summary>
		public T [] GetDataBlock (long von, long bis)
		{
			bool ex = false;
			//Größe vom Return Buffer berechnen
			long groesse = bis - von;
			T [] retbuf;
			// An empty or inverted range is rejected before any allocation. Otherwise the size is
			// only checked against the data after the array has been allocated.
			if (groesse <= 0) throw new System.ArgumentOutOfRangeException("Ringbuffer: von > bis  nicht im Buffer");
			//Erzeugung des Returnbuffer in der gewünschten Länge
			retbuf = new T [groesse];
			//Lock zum Threadübergreifenden Bufferzugriff geschütz vor globalem Zugriff.
			lock(this)
			{
				if (von>=_first && bis <= _last)
				{
					for (long i = 0; i<groesse;i++) 
						{
							//Das Muster für den geschützen Zugriff, hier holen wir aus dem eigentlichen Buffer die Daten und schreiben sie in den Return Buffer
							long pos = (von+i)%_length;
							retbuf[i] = buffer[pos];
						}
				}
				else
					{
						//Geschützes flag das einen Fehler anzeigt
						ex=true;
					}
			}
			//Ausgabe des Errors, wenn kein Zugriff möglich war. 
			if (ex) throw new System.ArgumentOutOfRangeException("Ringbuffer: Daten nicht im Buffer");
			return retbuf;
		}
		/// <summary>
		/// Daten einer Spanne von ihrer Indexstelle abrufbar. Der Bereich ist (von <= Index < bis).
		/// Bei falschem Wert wird eine Exception ausgeworfen. 
		/// </summary>
		public void GetDataBlock (long von, long bis,ref T [] Data)
		{
			bool ex = false;
			//Größe vom Return Buffer berechnen
			long groesse = bis - von;
			if (Data == null) throw new System.NullReferenceException("Ringbuffer: GetDataBlock Null Ref");
			if (groesse <= 0) throw new System.ArgumentOutOfRangeException("Ringbuffer: von > bis  nicht im Buffer");
			//Werte anpassen
			if (groesse > Data.Length) groesse = Data.Length;
			//Lock zum Threadübergreifenden Bufferzugriff geschütz vor globalem Zugriff.
			lock(this)
			{
				if (von>=_first && bis <= _last)
				{
					for (long i = 0; i<groesse;i++) 
					{
						//Das Muster für den geschützen Zugriff, hier holen wir aus dem eigentlichen Buffer die Daten und schreiben sie in den Return Buffer
						long pos = (von+i)%_length;
						Data[i] = buffer[pos];
					}
				}
				else
				{
					//Geschützes flag das einen Fehler anzeigt
					ex=true;
				}
			}
			//Ausgabe des Errors, wenn kein Zugriff möglich war. 
			if (ex) throw new System.ArgumentOutOfRangeException("Ringbuffer: Daten nicht im Buffer");
		}
	}
}
