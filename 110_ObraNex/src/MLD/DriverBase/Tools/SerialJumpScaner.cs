namespace ObraNex.MLD.DriverBase.Tools
{
	public class SerialJumpScaner
	{
		#region Types

		/// <summary>
		/// States are checked in declaration order within DoScan, and each one leads into the next.
		/// </summary>
		public enum ScanerStateType{
			ready=0,
			underFmin,
			TPonPlattform,
			Forcetriggeron,
			Forcetriggeroff,
			JumpFound
		}

		public struct ScanParamType{
			public long meantime;
			public long fallback1;
			public long fallback3;
			public long maxJumpSamples;
		}

		public struct ScanerInfoType{
			public long lastscanpos;
			public int count;
			public long tfmintrigger;	//boarder of triggerfmin
			public long tfausltrigger; //boarder of triggerfausl
			public long tfauslunter;	//boarder f ausl unter triggerfausl
			public long tJumpend; //boarder of jumpeend
			public long tEnd;
		}
		#endregion

		#region Fields
		private ScanerStateType scanState;
		private ScanParamType scanParam;
		private ScanerInfoType scanInfo;
		private double fmin;
		private double fausl;
		#endregion

		#region Construktor
		public SerialJumpScaner()
		{
			scanState = ScanerStateType.ready;
			initSerialScanParam();
			initScanerInfo();
			fmin = 100;
			fausl = 900;
		}

		private void initSerialScanParam()
		{
			scanParam.meantime = 20;
			scanParam.fallback1 = 300;
			scanParam.fallback3 = 100;
			scanParam.maxJumpSamples = 7000;
		}

		public ScanParamType ScanParam
		{
			get{return scanParam;}
			set
			{
				// A value of zero or below resets that field to its default instead of being
				// stored.
				if(value.fallback1 > 0)
					scanParam.fallback1 = value.fallback1;
				else scanParam.fallback1 = 300;
				if(value.fallback3 > 0)
					scanParam.fallback3 = value.fallback3;
				else scanParam.fallback3 = 100;
				if(value.meantime > 0)
					scanParam.meantime = value.meantime;
				else scanParam.meantime = 20;
				if(value.maxJumpSamples > 0)
					scanParam.maxJumpSamples = value.maxJumpSamples;
				else scanParam.maxJumpSamples = 7000;

			}
		}

		private void initScanerInfo()
		{
			scanInfo.lastscanpos = 0;
			scanInfo.count = 0;
			scanInfo.tfmintrigger = 0;
			scanInfo.tfausltrigger = 0;
			scanInfo.tfauslunter = 0;
			scanInfo.tJumpend = 0;
			scanInfo.tEnd = 0;
		}
		public ScanerInfoType ScanerInfo
		{
			get{return scanInfo;}
			set{this.scanInfo=value;}
		}
		/// <summary>
		/// Non-positive positions are ignored so the scan position never becomes zero or negative.
		/// </summary>
		public void SetScanPos(long pos)
		{
			if(pos>0)
				scanInfo.lastscanpos=pos;
		}

		public double Fmin
		{
			set{fmin=value;}
		}
		public double FAusl
		{
			set{fausl=value;}
		}
		
		#endregion

		#region Functions
		/// <summary>
		/// Resets only the state. Scan positions, trigger times and count are kept.
		/// </summary>
		public ScanerStateType ResetScaner()
		{
			scanState = ScanerStateType.ready;
			return scanState;
		}

		/// <summary>
		/// Advances through the states in one call where the data allows, so a single block can go
		/// from underFmin to JumpFound. Every branch updates lastscanpos to the index to resume
		/// from, given as an absolute sample position (local index plus from).
		/// </summary>
		public ScanerStateType DoScan(double[] Force, long from)
		{
			// Checkt das Kraftarray auf 3 Werte
			// Sprung oder nicht

			//fange von vorne an falls bereits ein Sprung gefunden wurde
			if(scanState == ScanerStateType.JumpFound)
				scanState = ScanerStateType.ready;

			if(Force == null)
				return scanState;

			if(from<0) //out of array
				return scanState;

			//setze scan position
			if(from>scanInfo.lastscanpos)
				scanInfo.lastscanpos=from;

			// Blocks shorter than meantime cannot be averaged, so the state is kept unchanged.
			if(Force.Length < scanParam.meantime)
				return scanState;
			
			if(scanState == ScanerStateType.ready)
				scanState = ScanerStateType.underFmin;

			#region Statemaschine
			long tmpcount = 0;
            double tmpm;
            double tmpmin;
            double tmpmax;

			// initialize : ensure Data is in right state
			if(scanState == ScanerStateType.underFmin)
			{
				//serialisiere bis fmin 
				for(;(tmpcount<Force.Length)&&(Force[tmpcount]<fmin);tmpcount++) ;
				
				//setze postion zum weiterscannen
				scanInfo.lastscanpos=from+tmpcount;
				
				//out of array ?
				if(tmpcount>=Force.Length)
					return scanState;
				
				//mehr als 10 Werte ??	
				if(tmpcount+scanParam.meantime>=Force.Length)
					return scanState;
			
				//setze postion
				scanInfo.lastscanpos=tmpcount+scanParam.meantime+from;
				
				//bei fmin gefunden nach 10 werte untersuchen
				ArrayTool.CalcMean(Force, tmpcount, tmpcount+scanParam.meantime, out tmpm, out tmpmin, out tmpmax);
				//Sprungbrett erreicht??
				if(tmpm>fmin)
				{
					scanState = ScanerStateType.TPonPlattform;
					scanInfo.tfmintrigger = tmpcount+from;
				}
			}

			//wait for Eventplattfom or Fallback
			if(scanState == ScanerStateType.TPonPlattform)
			{
				//serialisiere bis Kraftwert erreicht
				for(;(tmpcount<Force.Length)&&(Force[tmpcount]<fausl);tmpcount++) ;

				//setze postion
				scanInfo.lastscanpos=tmpcount+from;

				if(tmpcount<Force.Length)
				{
					//mehr als 10 Werte ??	
					if(tmpcount+scanParam.meantime>=Force.Length)
						return scanState;
		
					//setze postion
					scanInfo.lastscanpos=tmpcount+scanParam.meantime+from;

					//bei fausl gefunden nach 10 werte untersuchen
					ArrayTool.CalcMean(Force, tmpcount, tmpcount+scanParam.meantime, out tmpm, out tmpmin, out tmpmax);
					
					//Sprungbrett erreicht??
					if(tmpm>fausl)
					{
						scanState = ScanerStateType.Forcetriggeron;
						scanInfo.tfausltrigger = tmpcount+from;
					}
				}
				else//gehe auf fallback
				{
					// The fallback mean needs fallback1 trailing samples. With fewer, scanning
					// resumes at from so the block can be rescanned once more data has arrived.
					if(Force.Length<scanParam.fallback1)
					{
						scanInfo.lastscanpos=from;
						return scanState;
					}
					// A mean of the last fallback1 samples below fmin means the person left the
					// platform without a jump, so the scan restarts at underFmin.
					ArrayTool.CalcMean(Force, Force.Length-scanParam.fallback1, Force.Length, out tmpm, out tmpmin, out tmpmax);
					if(tmpm<fmin)
					{
						scanState = ScanerStateType.underFmin;
					}
					return scanState;
				}
			}

			//Untersuche Sprungbrett
			if(scanState == ScanerStateType.Forcetriggeron)
			{
				//serialisiere bis Kraftwert verlassen wird (noch drüber?)
				for(;(tmpcount<Force.Length)&&(Force[tmpcount]>fausl);tmpcount++) ;
				
				//setze postion
				scanInfo.lastscanpos=tmpcount+from;

				if(tmpcount<Force.Length)
				{
					//mehr als 10 Werte ??	
					if(tmpcount+scanParam.meantime>=Force.Length)
						return scanState;
				
					//setze postion
					scanInfo.lastscanpos=tmpcount+scanParam.meantime+from;

					//bei fausl gefunden nach 10 werte untersuchen
					ArrayTool.CalcMean(Force, tmpcount, tmpcount+scanParam.meantime, out tmpm, out tmpmin, out tmpmax);
				
					//Sprungbrett erreicht??
					if(tmpm<fausl)
					{
						scanState = ScanerStateType.Forcetriggeroff;
						scanInfo.tfauslunter= tmpcount+from;
					}	
				}
			}

			//Untersuche ob Sprung beendet, bzw Fallback2
			if(scanState == ScanerStateType.Forcetriggeroff)
			{
				//serialisiere bis Kraftwert unter fmin
				for(;(tmpcount<Force.Length)&&(Force[tmpcount]>fmin);tmpcount++) ;
				
				//setze postion
				scanInfo.lastscanpos=tmpcount+from;
				
				// Fallback: a drop below fmin must come within fallback3 samples of leaving fausl.
				// If it comes later, the trigger is treated as spurious and the scanner goes back
				// to waiting on the platform. Example: tfauslunter-from=500 and fallback3=100 give
				// up once tmpcount passes 600.
				if(tmpcount>(scanInfo.tfauslunter-from+scanParam.fallback3))
				{
					scanState = ScanerStateType.TPonPlattform;
					return scanState;
				}

				if(tmpcount<Force.Length)
				{
					//mehr als 10 Werte ??	
					if(tmpcount+scanParam.fallback3>=Force.Length)
						return scanState;
					
					//setze postion
					scanInfo.lastscanpos=tmpcount+scanParam.meantime+from;

					//bei fmin gefunden nach 10 werte untersuchen
					ArrayTool.CalcMean(Force, tmpcount, tmpcount+scanParam.meantime, out tmpm, out tmpmin, out tmpmax);
					
					//Sprung beendet??
					if(tmpm<fmin)
					{
						scanState = ScanerStateType.JumpFound;
						scanInfo.tJumpend=tmpcount+from;
						// tEnd adds a fallback3 tail after the jump end, and count records how
						// many jumps were found.
						scanInfo.tEnd=tmpcount+from+scanParam.fallback3;
						scanInfo.count++;
					}	
				}
			}

			if(scanState == ScanerStateType.JumpFound)
			{
				// Caps the reported window at maxJumpSamples ending at tJumpend. Example:
				// tJumpend=9000, tfmintrigger=1000 and max 7000 move tfmintrigger to 2000.
				if((scanInfo.tJumpend - scanInfo.tfmintrigger) > scanParam.maxJumpSamples)
				{
					//halte maximale Anzahl an Datenpunkten ein
					scanInfo.tfmintrigger=scanInfo.tJumpend-scanParam.maxJumpSamples;
				}
				// After the cap, the trigger times must not lie before tfmintrigger, so they are
				// clamped up to it.
				if(scanInfo.tfausltrigger<scanInfo.tfmintrigger)
				{
					//Hochschieben, wenns da gar nicht im array gab
					scanInfo.tfausltrigger=scanInfo.tfmintrigger;
				}
				if(scanInfo.tfauslunter<scanInfo.tfmintrigger)
				{
					//Hochschieben, wenns da gar nicht im array gab
					scanInfo.tfauslunter=scanInfo.tfmintrigger;
				}
			}

			#endregion 

			//Return the state!!
			return scanState;
		}
		#endregion
	}
}
