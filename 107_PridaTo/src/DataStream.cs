using System;

namespace PridaTo
{
	/// <summary>
	/// Der AbstractDataStream abstrahiert logische Datenströme. Es ist beliebig in welchen Formaten die Daten intern verwaltet werden. 
	/// Ebenfalls haben logische Objekte die Wahl, wie sie die Daten zurückgeben. 
	/// Auch ist es möglich, dass das so zurückgegebene Objekt wiederum ein logische Datenstrom ist. 
	/// Daher macht das Interface nicht explizit ein Objekt vom Typ double o.ä. zur Rückabe nötig. 
	/// Das ermöglicht Klassen zu implementieren, die angrenzende Streams optimieren ohne den der Streams um eine interne Abstraktionsschicht zu erweitern. 
	/// Zum Beispiel können Bitoperationen ausgeführt werden, oder Wertebereiche verschoben werden.
	/// </summary>

	public class DataStream:Ringbuffer.Ringbuffer<double> 
		{
			/// <summary>
			/// Physical quantity tag. Order matters if values are stored as integers, so append new
			/// members at the end.
			/// </summary>
			public enum Messgroessen
			{
				keine, 
				undefiniert,
				Spannung,
				Strom,
				Beschleunigung,
				Geschwindigkeit,
				Weg,
				Kraft,
				Masse,
				Zeit
			}

			//Konstruktor
			public DataStream():this(1000)
			{
			}

			//Konstruktor
			public DataStream(long Length):base(Length)
			{
				_messgroesse = Messgroessen.keine;
				_frequenz = 1.0;
				// -1 means no start time is set. The setter rejects negatives, so -1 can only come
				// from here.
				_startzeit = -1;
			}

			#region Frequenz

			private double _frequenz;
	
			public double Frequenz
			{
				set
				{
					// A rate of zero is allowed here, even though dividing by the rate would then
					// fail.
					if (value < 0)throw new System.ArgumentOutOfRangeException("DataStream.Frequenz");
					_frequenz=value;
				}
				get{return _frequenz;}
			}

			#endregion

			#region Startzeit

			private long _startzeit;
	
			public long Startzeit
			{
				set
				{
					if (value < 0)throw new System.ArgumentOutOfRangeException("DataStream.Startzeit");
					_startzeit=value;
				}
				get{return _startzeit;}
			}

			#endregion

			#region Messgroesse

			private Messgroessen _messgroesse;
	
			public Messgroessen Messgroesse
			{
				set
				{
					_messgroesse=value;
				}
				get{return _messgroesse;}
			}

			#endregion

		/// <summary>
			/// Daten einer Spanne von ihrer Indexstelle abrufbar. Der Bereich ist (von <= Index < bis).
			/// Bei falschem Wert wird eine Exception ausgeworfen. 
			/// </summary>
			public double [] ReadreducedData(long von, long bis, long outsize)
			{
				long ctr;
				
				//Zu anfangs die passenden Daten holen
				double [] shortpuffer = GetDataBlock(von,bis);
				
				//Anzahl Daten im shortpuffer ist i.A. länger als outpufer, also Zusammenfassung nötig
				long givenLength = shortpuffer.Length;
		
				//Puffer für das Volle res
				double [] longpuffer = new double [outsize]; 

				double acc=0;
			  
				// This is the output elements per input sample. Example: 1000 samples into outsize
				// 100 gives 0.1, so each output value is the mean of 10 inputs.
				double reptrigger=  (double)outsize / (double)givenLength;
				
				
				long pos = 0, itemcount = 0, run = 0;
				
				double repkount=0; 
			
				for (ctr = 0; ctr < givenLength;ctr++) 
				{
					itemcount++;
					acc +=shortpuffer[ctr];
					repkount += reptrigger;
					// Floating-point accumulation can emit one output too many or too few, so the
					// tail check below may write past pos, or leave the last slot at 0.
					if (repkount>=1.0)
					{
						longpuffer[pos]= acc/itemcount;
						repkount--;
						pos++;
						itemcount=0;
						acc=0;
					}
				}
				 
				// A partial group that is left over becomes one more averaged value. When outsize
				// is greater than or equal to the input length, each input maps to one output.
				if (itemcount >0)
				{
					longpuffer[pos] = acc/itemcount;
				}

				return longpuffer;
			}

	}// Class DataStream
}// NameSpace
