/*
 * Scans summed force-plate streams block by block for successive jumps and evaluates each jump
 * found. DoStart builds a SerialJumpScaner from Weight, Vpload and the sample rate, so it must run
 * before doWork, which feeds the scanner and, on JumpFound, appends a JumpDescriptionType to
 * jumpList. getMethode then picks the rest reference (t0, v0, s0), calcIntegrals turns force into
 * acceleration, velocity and displacement curves, and calcJump fills ResultCurves, the time
 * markers and JumpParameter. jumpList carries earlier results (ruhepos, tEnd, vend, send,
 * calculated) into the evaluation of the next jump, and onJumped is raised on a separate thread
 * afterwards.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading;

using ObraNex.MLD.DriverBase.Tools;
using ObraNex.MLD.DriverBase.Attributes;

#endregion

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
	/// <summary>
	/// dieser Algorithmus durchsucht Datenstreams nach Sprüngen
	/// es können mehrere Sprünge in den Datenströmen enthalten sein
	/// sie werden aufeinander folgend ausgewertet
	/// </summary>
	[AlgorithmVersion(Version = "1.0")]
	public class SeriesJumpAlgorithm : AbstractJumpBaseAlgorithm
	{

        /// <summary>
        /// methodentyp der ein Intervall en thaltenden berechnung
        /// </summary>
        public enum JumpCalcMethodeType 
        {
            /// <summary>
            /// Ruheposition im nächsten Sprung
            /// </summary>
            ruheposNextAction,
            /// <summary>
            /// ruheposition im vorhergehenden sprung
            /// </summary>
            ruhrposPrevAction,
            /// <summary>
            /// ruheposition im aktuellen Sprung
            /// </summary>
            ruheposThisAction,
            /// <summary>
            /// Flugzeit im vorhergehenden Sprung
            /// </summary>
            flighttimePrevAction,
            /// <summary>
            /// Flugzeit im nächsten Sprung
            /// </summary>
            flighttimeNextAction,
            /// <summary>
            /// noch nicht berechnet
            /// </summary>
            undefined,
            /// <summary>
            /// nicht möglich
            /// </summary>
            notpossible,
            /// <summary>
            /// nicht gefunden
            /// </summary>
            notfound,
        }


		/// <summary>
		/// Value type, so every method that changes a copy must write it back into jumpList, as
		/// getMethode and doWork do. Sample positions are absolute stream positions and -1 means
		/// not set, as filled in by initJumpDescriptionType.
		/// </summary>
		private struct JumpDescriptionType
		{
            /// <summary>
            /// berechnungsmethode
            /// </summary>
            public JumpCalcMethodeType Methode;
            /// <summary>
            /// berechnet
            /// </summary>
            public bool calculated;
            /// <summary>
            /// offset vom ersten Sprung ausgerechnet
            /// muss von allen Signalen abgezogen werden
            /// </summary>
            public long toffset;
            /// <summary>
            /// startpos bei daten für die berechnung
            /// </summary>
			public long tStart;
            /// <summary>
            /// ruheposition des abproldendem spunggliedes
            /// -1 wenn keine Abprollverhalten (zu kurz) gefunden wurde
            /// </summary>
            public long ruhepos;
            /// <summary>
            /// triggerschwelle überschritten
            /// </summary>
            public long tFminein;
            /// <summary>
            /// triggerschwelle unterschritten
            /// </summary>
            public long tFminaus;
            /// <summary>
            /// Solletzte Kraft beim Aufsetzten [ausslösekraft]
            /// </summary>
            public long tausl;
            /// <summary>
            /// ende der Auswertung
            /// </summary>
            public long tEnd;
            /// <summary>
            /// Stelle der Messposition bei dem geschätzt wird das das athlet seine Startruheposition erreicht hat
            /// </summary>
            public long t0;
            /// <summary>
            /// offset bei der die Berechnung der Rumeabweichung genommen wird (von dem muss auch der datenstream angehoben werden)
            /// </summary>
            public double offset;
            /// <summary>
            /// Ruheabweichung an der ruheposition
            /// </summary>
            public double ruheabw;
            /// <summary>
            /// starttgeschwindigkeit nach dem verschieben des datenstreams
            /// </summary>
            public double v0;

            /// <summary>
            /// startweg nach dem verschieden des data streams
            /// </summary>
            public double s0;
            /// <summary>
            /// ausrechnungsendwert der geschwindigkeitsberechnung
            /// </summary>
            public double vend;
            /// <summary>
            /// ausrechnungsendwert der wegberechnung
            /// </summary>
            public double send;
            /// <summary>
            /// ausrechnungsanfang
            /// </summary>
            public long tDataStart;
            /// <summary>
            /// Exclusive end of the result window, set together with tDataStart by calcIntegrals
            /// and read by calcJump to cut the per-plate data blocks.
            /// </summary>
            public long tDataEnd;
        }


        /// <summary>
        /// Rebuilt on every DoStart(long), so doWork needs a prior DoStart or it has no scanner.
        /// </summary>
        private SerialJumpScaner scaner;

        /// <summary>
        /// Entries persist across doWork calls, so each new jump can use the previous entry's rest
        /// position and end state; jumps that cannot be evaluated are removed again.
        /// </summary>
        private List<JumpDescriptionType> jumpList = new List<JumpDescriptionType>();

		/// <summary>
		/// Standardkonstructor
		/// </summary>
		public SeriesJumpAlgorithm()
		{
            InitJumpAlgorithmSystemParam();
            resetStateMachine();

            // setze werte damit beim neuen laden erstmal sinnvolle daten vorhanden sind
            Vpload = 670;
            // Vpload and Weight both feed the scanner trigger in DoStart and the mass and
            // acceleration terms later, so both get a nonzero value before any data is loaded.
            Weight = 670;

            
		}

        /// <summary>
        /// start Funktion
        /// startet die Auswertung ab der kleinsten letzten Position der Datenstreams
        /// </summary>
		public override void DoStart()
		{
			long min = DataStreamTools.GetMinLast(WorkingDataStreamList);
			// The overload taking a position does the actual setup.
			this.DoStart(min);
		}
        /// <summary>
        /// Kapselungsfunktion für den Strat
        /// </summary>
        /// <param name="Startposition"></param>
		public override void DoStart(long Startposition)
		{
			// A fresh scanner per start means no scan state from an earlier run is carried over.
			scaner = new SerialJumpScaner();
			SerialJumpScaner.ScanParamType param; 
			param= new SerialJumpScaner.ScanParamType();
			scaner.Fmin = JumpAlgorithmSystemParam.MinWeight;
			// Release threshold grows with body weight on top of the static load: with a
			// TriggerFactor of 0.1 and Weight and Vpload both 670, FAusl is 67 + 670 = 737.
			scaner.FAusl = JumpAlgorithmSystemParam.TriggerFactor * Weight + Vpload;
			scaner.SetScanPos(base._currentPosition);
			param.fallback1 = (long)(base._frequency * 0.3); // schritt 1 wird wenigstens 300 ms einsinken
			param.fallback3 = (long)(base._frequency * 0.1); // ende des einpralles wenn für mindestens 100ms die werte ansteigen
			param.meantime = (long)(base._frequency * 0.02); // mittelwertberechnung für die mindestkraftabschätzung 
			// Sample counts are derived from _frequency; for example, at 1000 Hz this gives 300,
			// 100, 20 and 7000 samples.
			param.maxJumpSamples = (long)(base._frequency * 7); // max länger als 7 sec fliegt hat eine Person noch nicht geschaft
			// The parameter struct is filled completely before it is handed to the scanner.
			scaner.ScanParam = param;
			// Curves from an earlier evaluation are dropped so a new start never shows stale
			// results.
			base.ResultCurves.Clear();
			base.DoStart(Startposition);
		}

		/// <summary>
		/// Ranks how a jump's rest reference was obtained, lower being better: 0 for a rest in the
		/// next jump, 1 for a rest in this or the previous jump, 2 for flight-time estimates and 3
		/// when no reference exists. Only an integer cast to the enum outside its declared values
		/// reaches the default branch.
		/// </summary>
		public int GetJumpCalcMethodeQualtity(JumpCalcMethodeType type)
		{
			switch (type)
			{
				case JumpCalcMethodeType.ruheposNextAction:
					return 0;
				case JumpCalcMethodeType.ruheposThisAction:
				case JumpCalcMethodeType.ruhrposPrevAction:
					return 1;
				case JumpCalcMethodeType.flighttimeNextAction:
				case JumpCalcMethodeType.flighttimePrevAction:
					return 2;
				case JumpCalcMethodeType.notfound:
				case JumpCalcMethodeType.notpossible:
				case JumpCalcMethodeType.undefined:
					return 3;
				default:
					throw new NotImplementedException("Implement GetJumpCalcMethodeQualtity for type " + type.GetType().ToString());
			}

		}


		/// <summary>
		/// Every position is set to -1 so the "&gt;= 0" tests in getMethode fail for neighbours
		/// that do not exist, and calculated is false so their offset and end state are never used.
		/// </summary>
		private JumpDescriptionType initJumpDescriptionType()
		{
			JumpDescriptionType ret = new JumpDescriptionType();
			ret.Methode = JumpCalcMethodeType.undefined;
			ret.calculated = false;
			ret.toffset = -1;
			ret.ruhepos = -1;
			ret.tStart = -1;
			ret.tFminein = -1;
			ret.tFminaus = -1;
			ret.tausl = -1;
			ret.tEnd = -1;
			ret.t0 = -1;
			ret.offset = 0;
			ret.ruheabw = 0;
			ret.v0 = 0;
			ret.s0 = 0;
			ret.vend = 0;
			ret.send = 0;
			ret.tDataStart = -1;
			ret.tDataEnd = -1;

			return ret;
		}

		/// <summary>
		/// Evaluates the newest entry; a null list gives notpossible instead of the exception the
		/// indexed overload throws.
		/// </summary>
		private JumpCalcMethodeType getMethode(List<JumpDescriptionType> JumpList)
		{
			if(JumpList!=null)
				return getMethode(JumpList, JumpList.Count - 1);
			return JumpCalcMethodeType.notpossible;

		}

		/// <summary>
		/// Decides how the start state (t0, v0, s0) of jump JumpNr is found, in fixed priority: a
		/// rest phase inside its own data, the previous jump's end state, the next jump's t0,
		/// flight time from the previous jump, flight time to the next jump, else notfound. When
		/// called for the last entry, as doWork does, nextJump stays the -1 default, so the
		/// next-jump branches are not taken there.
		/// </summary>
		private JumpCalcMethodeType getMethode(List<JumpDescriptionType> JumpList, int JumpNr)
		{
			if (JumpList == null)
				throw new Exception("no Jump providet");
			JumpDescriptionType actJump;
			// An index past the end gives notpossible without touching the list.
			if (JumpList.Count > JumpNr)
				actJump = JumpList[JumpNr];
			else
				return JumpCalcMethodeType.notpossible;
			JumpDescriptionType prevJump = initJumpDescriptionType();
			if(JumpNr > 0)
				prevJump = JumpList[JumpNr-1];
			JumpDescriptionType nextJump = initJumpDescriptionType();
			if (JumpList.Count > JumpNr + 1)
				nextJump = JumpList[JumpNr + 1];

			// den Berreich aus dem Datenstream holen
			// dort die Ruheposition suchen:

			double[] data = DataStreamTools.GetSumFromTo(WorkingDataStreamList, actJump.tStart, actJump.tEnd);
			if (data != null && data.Length > 0)
			{
				// falls vorhanden offset von diesem stream ziehen
				if (prevJump.calculated)
					for (int i = 0; i < data.Length; i++)
					{
						data[i]=data[i] - prevJump.offset;
					}
				// startposition der ruhephase suchen
				// alles was vor der ausslösung liegt muss unter abbruch der suche auch rein
				long pos = actJump.tausl - actJump.tStart;
				// Tolerance for the rest search scales with the static load; with Vpload 670 it is
				// 5 + 670/40, roughly 21 to 22.
				double err2 = 5 +  Vpload  /40; // robuste berechnung
				// Rest window length is a quarter second of samples, 250 at 1000 Hz; err2 comes
				// back as the deviation found and is stored as ruheabw.
				if (ArrayTool.FindRuheGW(data, 0, data.Length, (long)(this._frequency * 0.25), Vpload, ref pos,ref err2,err2))
				{
					// die Ruheposition wurde gefunden
					// ruhpositin ist im sprung
					actJump.Methode = JumpCalcMethodeType.ruheposThisAction;
					// Converts the window-relative index back to an absolute stream position.
					actJump.ruhepos = pos + actJump.tStart;
					actJump.ruheabw = err2;

					// Resting athlete: integration starts here with zero velocity and zero
					// displacement.
					actJump.t0 = actJump.ruhepos;
					actJump.v0 = 0;
					actJump.s0 = 0;
				}
				else
				{
					// ok die Ruheposition wurde nicht gefunden
					actJump.ruhepos = -1;
					// Requires the previous jump to be integrated with a real rest point, since
					// its tEnd, vend and send become this jump's start state and chain the
					// integration across jumps.
					if (prevJump.calculated && prevJump.ruhepos >= 0)
					{
						// die ruhepossition im vorhergehenden Sprung nehmen
						// sollte die bessere variante sein
						actJump.Methode = JumpCalcMethodeType.ruhrposPrevAction;
						actJump.t0 = prevJump.tEnd;
						actJump.v0 = prevJump.vend;
						actJump.s0 = prevJump.send;
					}
					else if (nextJump.calculated && nextJump.ruhepos >= 0)
					{
						actJump.Methode = JumpCalcMethodeType.ruheposNextAction;
						actJump.t0 = nextJump.t0;
						actJump.v0 = 0;
						actJump.s0 = 0;
					}
					else if (prevJump.tFminaus >= 0)
					{
						// verwende die Flugzeit aus dem letzten Sprung
						// um an die Ruheposition zu kommen
						long fft = actJump.tFminein - prevJump.tFminaus;
						// _frequency must be a floating-point value here; otherwise the long
						// division truncates ftime to whole seconds and the 0.9 s limit can never
						// be hit.
						double ftime = fft / this._frequency;
						// nur bei kurzer Flugzeit
						if (ftime < 0.9)
						{
							actJump.Methode = JumpCalcMethodeType.flighttimePrevAction;
							actJump.t0 = (actJump.tFminein - fft / 2);
							actJump.v0 = 0;
							actJump.s0 = 0.5 * ftime * ftime * JumpAlgorithmSystemParam.Gravitation;
						}
						else
						{
							// Flight at or beyond 0.9 s is not trusted; t0 is still set, but
							// doWork discards notfound jumps.
							actJump.Methode = JumpCalcMethodeType.notfound;
							actJump.t0 = actJump.tFminein;
							actJump.v0 = 0;
							actJump.s0 = 0;
						}

					}
					else if (nextJump.tFminein >= 0)
					{
						// verwende die Flugzeit aus dem neuen Sprung
						// um an die Ruheposition zu kommen
						long fft = nextJump.tFminein - actJump.tFminaus;
						double ftime = fft / this._frequency;
						// nur bei kurzer Flugzeit
						if (ftime < 0.9)
						{
							actJump.Methode = JumpCalcMethodeType.flighttimeNextAction;
							actJump.t0 = (actJump.tFminaus + fft / 2);
							actJump.v0 = 0;
							actJump.s0 = 0.5 * ftime * ftime * JumpAlgorithmSystemParam.Gravitation;
						}
						else
						{
							actJump.Methode = JumpCalcMethodeType.notfound;
							actJump.t0 = actJump.tFminein;
							actJump.v0 = 0;
							actJump.s0 = 0;
						}
					}
					else
					{
						// t0 stays -1 here, and the caller drops the jump.
						actJump.Methode = JumpCalcMethodeType.notfound;
					}
				}
			}

			// Needed because actJump is a copy of the list element.
			JumpList[JumpNr] = actJump;

			return actJump.Methode;
		}

		/// <summary>
		/// Aufruf der integration und Offset Berechnungsmethode
		/// berechnung der für die auswertung benötigten parameter
		/// </summary>
		/// <param name="JumpDescr">sprungbeschreibung</param>
		/// <param name="Force">erzeugt Kraftkurve</param>
		/// <param name="v">erzeugt geschwindigkeitskurve</param>
		/// <param name="s">erzeugt wegkurve</param>
		/// <param name="P">erzeugt leistungskurve</param>
		/// <returns>jumoscribing struct</returns>
		private JumpDescriptionType calcIntegrals(JumpDescriptionType JumpDescr, out double[] Force, out double[] v, out double[] s, out double[] P)
		{
			// On any early return the callers get null arrays and calculated stays false.
			Force = null;
			v = null;
			s = null;
			P = null;

			// Jumps without a usable start state are returned unchanged.
			if (JumpDescr.Methode == JumpCalcMethodeType.notfound || JumpDescr.Methode == JumpCalcMethodeType.notpossible || JumpDescr.Methode == JumpCalcMethodeType.undefined)
				return JumpDescr;

			long tstart;
			long tend = JumpDescr.tEnd;

			// berechnung ab maximal Maximale Sprungdauer vor ausslösung aussgehend
			// falls ruheposition zuspät liegt
			// immer von t0 aus rechnen
			// so ist der parameterbereich festgelegt


			tstart = tend - (long)(JumpAlgorithmSystemParam.MaxJumpLength * _frequency);
			if (JumpDescr.t0 < tstart)
				tstart = JumpDescr.t0;

			// Keeps t0 inside the window, so t0 - tstart is a valid index into the integrated
			// arrays.
			if (JumpDescr.t0 > tend)
				tend = JumpDescr.t0 + 1;

			// A negative bound means the window starts before the stream; the jump is returned
			// uncalculated.
			if (tstart < 0 || tend < 0)
				// sollte nicht passieren
				return JumpDescr;

			// tstart entspricht einer Datenposition vor dem Sprung
			// tend - tstart entspricht der benötigten datenanzahl
			// t0 nach speziellen berechungen angepasst absolutwert -> im data vorhanden
			long samplecount = tend - tstart;


			
            // The summed block must cover the whole window; otherwise the method throws, and
            // doWork makes this call outside its try block.
            double[] data = DataStreamTools.GetSumFromTo(WorkingDataStreamList, tstart, tend);
            if (data == null || data.Length != samplecount)
                throw new Exception("SerialJumpAlgorithm: Data not in Datastream");

            double[] f = new double[samplecount];
            double[] t = new double[samplecount];
            double[] s1 = new double[samplecount];

            double[] s2 = new double[samplecount];

            for (long i = 0; i < data.Length; i++)
            {
                
                f[i] = ((data[i] - (double)JumpDescr.offset));
                // Vpload acts as the body-weight force: F equal to Vpload gives zero acceleration.
                // With Vpload 670, g 9.81 and F 737, a is 9.81 × 1.1 - 9.81 ≈ 0.98.
                f[i] = f[i] * _jumpAlgorithmSystemParam.Gravitation / Vpload - _jumpAlgorithmSystemParam.Gravitation;
            }

            // Sample period, used as the integration step.
            double factor = 1.0f /_frequency;
			ArrayTool.Integrate(f, 0.0, factor, out t);
            // Velocity at t0 is subtracted below so the curve is zero at the reference point; t is
            // reused as the integration output.
            double x = t[(int)JumpDescr.t0 - (int)tstart];

            for (long i = 0; i < t.Length; i++)
            {
                
                s1[i] = (t[i] - x);
            }
            ArrayTool.Integrate(s1, 0.0, factor, out t);
            // Same shift for displacement, so s2 is zero at t0.
            x = t[(int)JumpDescr.t0 - (int)tstart];

            for (long i = 0; i < t.Length; i++)
            {
                
                s2[i] = t[i] - x;
            }

            // Index of the last sample before tEnd; these end values become the next jump's v0 and
            // s0 through ruhrposPrevAction.
            long samplestartpos = JumpDescr.tEnd - tstart - 1;
            JumpDescr.vend = s1[samplestartpos];
            JumpDescr.send = s2[samplestartpos];

            // das ergebnis ausschreiben
            long resultstartpos = tstart;
            long resultendpos = tend;
            // Each method picks its own visible window: from the rest or t0 onward when the
            // reference lies before the jump, or MaxJumpLength back from tEnd when it was taken
            // from the next jump.
            if (JumpDescr.Methode == JumpCalcMethodeType.ruheposThisAction)
            {
                resultstartpos = JumpDescr.ruhepos;
                resultendpos = JumpDescr.tEnd;
            }
            if (JumpDescr.Methode == JumpCalcMethodeType.ruhrposPrevAction)
            {
                resultstartpos = JumpDescr.t0;
                resultendpos = JumpDescr.tEnd;
            }
            if (JumpDescr.Methode == JumpCalcMethodeType.ruheposNextAction)
            {
                resultendpos = JumpDescr.tEnd;
                resultstartpos = resultendpos - (long)(JumpAlgorithmSystemParam.MaxJumpLength * _frequency);
                if (resultstartpos < tstart)
                    resultstartpos = tstart;
            }
            if (JumpDescr.Methode == JumpCalcMethodeType.flighttimePrevAction)
            {
                resultstartpos = JumpDescr.t0;
                resultendpos = JumpDescr.tEnd;
            }
            if (JumpDescr.Methode == JumpCalcMethodeType.flighttimeNextAction)
            {
                resultendpos = JumpDescr.tEnd;
                resultstartpos = resultendpos - (long)(JumpAlgorithmSystemParam.MaxJumpLength * _frequency);
                if (resultstartpos < tstart)
                    resultstartpos = tstart;
            }

            // Final clamp so the window always lies inside the integrated arrays.
            if (resultstartpos < tstart)
                resultstartpos = tstart;
            if (resultendpos > tend)
                resultendpos = tend;

            JumpDescr.tDataStart = resultstartpos;
            JumpDescr.tDataEnd = resultendpos;


            long resultsamplecount;

            // Offset of the result window inside data, s1 and s2.
            long rsp = resultstartpos - tstart;
            resultsamplecount = resultendpos - resultstartpos;

            Force = new double[resultsamplecount];
            v = new double[resultsamplecount];
            s = new double[resultsamplecount];
            P = new double[resultsamplecount];

            for (long i = 0; i < resultsamplecount; i++)
            {
                // Force is the raw summed signal without offset or acceleration scaling, so power
                // is velocity times this force.
                Force[i] = data[i + rsp];
                v[i] = s1[i + rsp];
                s[i] = s2[i + rsp];
                P[i] = v[i] * Force[i];
            }

            // Later jumps test this flag before using this jump's end state or rest position.
            JumpDescr.calculated = true;


            return JumpDescr;
        }

		/// <summary>
		/// berechnung der Sprungparameter aus den Kraft-, Geschwindigkeits-, Weg- und Leistungskurven
		/// </summary>
		/// <returns></returns>
        private int calcJump(JumpDescriptionType jumpDescr, double[] Kraft, double[] Geschwindigkeit, double[] Weg, double[] Leistung)
        {

            // Reordering these additions would break the ResultCurves[n] reads further down.
            ResultCurves.Clear();

            Curve cv = new Curve();
            cv.Name = "Gesamtkraft";
            cv.Data = Kraft;
            cv.CurveType = CurveType.Force;
            cv.CurvePosition = CurvePosition.All;
            ResultCurves.Add(cv);
			cv = new Curve();
			cv.Name = "Geschwindigkeit";
			cv.Data = Geschwindigkeit;
			cv.CurveType = CurveType.Velocity;
			cv.CurvePosition = CurvePosition.All;
			ResultCurves.Add(cv);
			cv = new Curve();
			cv.Name = "Weg";
			cv.Data = Weg;
			cv.CurveType = CurveType.Distance;
			cv.CurvePosition = CurvePosition.All;
			ResultCurves.Add(cv);
			cv = new Curve();
			cv.Name = "Leistung";
			cv.Data = Leistung;
			cv.CurveType = CurveType.Power;
			cv.CurvePosition = CurvePosition.All;
			ResultCurves.Add(cv);
			long resultstartpos = jumpDescr.tDataStart;
			long resultendpos = jumpDescr.tDataEnd;

			// den Datenbereich laden der später ausgewertet wird
			long resultsamplecount;
			// data enthält die Bereichsdaten der Platten
			int i;
			// One block per working stream over the result window; the pair sums below read
			// streams 0 to 3, so fewer than four streams throws, and doWork then drops the jump.
			double[][] data=new double[WorkingDataStreamList.Count][];
			for (i = 0; i < WorkingDataStreamList.Count; i++)
			{
				data[i] = WorkingDataStreamList[i].GetDataBlock(resultstartpos, resultendpos);
			}
            resultsamplecount = resultendpos - resultstartpos;



            // dem Ergebnis für die berechneten 
            // Kurven auch die Platteninformation mitgeben
            double[] y = new double[resultsamplecount];
            for (i=0; i < resultsamplecount; i++)
                y[i]=(data[0][i]+data[1][i]);
            cv = new Curve();
            cv.Name = "Signal A";
            cv.Data = y;
            cv.CurveType = CurveType.Force;
            cv.CurvePosition = CurvePosition.A;
            ResultCurves.Add(cv);

            y = new double[resultsamplecount];
            for (i=0; i < resultsamplecount; i++)
                y[i]=(data[2][i]+data[3][i]);
            cv=new Curve();
            cv.Name = "Signal B";
            cv.Data = y;
            cv.CurveType = CurveType.Force;
            cv.CurvePosition = CurvePosition.B;
            ResultCurves.Add(cv);

            y = new double[resultsamplecount];
            for (i=0; i < resultsamplecount; i++)
                y[i]=(data[1][i]+data[2][i]);
            cv=new Curve();
            cv.Name = "Signal 1";
            cv.Data=y;
            cv.CurveType = CurveType.Force;
            cv.CurvePosition = CurvePosition.One;
            ResultCurves.Add(cv);

            y = new double[resultsamplecount];
            for (i=0; i < resultsamplecount; i++)
                y[i]=(data[0][i]+data[3][i]);
            cv=new Curve();
            cv.Name = "Signal2";
            cv.Data=y;
            cv.CurveType = CurveType.Force;
            cv.CurvePosition = CurvePosition.Two;
            ResultCurves.Add(cv);

            _timeResultMarker.SampleRate = _frequency;

            // Absolute positions become indices into the result curves by subtracting the window
            // start.
            _timeResultMarker.triggeron = jumpDescr.tFminein - resultstartpos;
            _timeResultMarker.jumped = jumpDescr.tFminaus - resultstartpos;
            _timeResultMarker.landed = jumpDescr.tEnd - resultstartpos;

            _timeResultMarker.ruhePos = jumpDescr.ruhepos - resultstartpos;
            // ruhepos can be -1 or lie before the window; both are clamped to the first sample.
            if (_timeResultMarker.ruhePos < 0)
                _timeResultMarker.ruhePos = 0;

            _timeResultMarker.EndJump = jumpDescr.tEnd - resultstartpos;


            // Takeoff time relative to MeasurementStartTime, in seconds.
            _timeResultMarker.JumpedTime = (jumpDescr.tFminaus - MeasurementStartTime) / _frequency;
                    
            // Maximalkraftberechnung logisch lesbar
            long st;
            long end;
            double min, max, mean;
            double factor = 1.0/_frequency;
            long minpos, maxpos;
            long pos;

            // db: Fmaxglobal über den gesamten Sprung
			st = 0;
            end = _timeResultMarker.EndJump;
            // Peak force over the whole window up to landing; EndJump still equals tEnd here.
            ArrayTool.GetMinMax(Kraft, st, end, out min, out max, out minpos, out maxpos);
            _timeResultMarker.Fmaxglobal = maxpos;

            // From the release point to takeoff, clamped to the window, for the force, velocity
            // and power peaks.
            st = jumpDescr.tausl - resultstartpos;
            if (st < 0)
                st = 0;
            end = this._timeResultMarker.jumped;

            // db: Fmax für tag fmax
            
            ArrayTool.GetMinMax(Kraft, st, end, out min, out max, out minpos, out maxpos);
            _timeResultMarker.Fmax = maxpos;
            // db: maximale Geschwindigkeit für tag Vmax
            ArrayTool.GetMinMax(Geschwindigkeit, st, end, out min, out max, out minpos, out maxpos);
            _timeResultMarker.vmax = maxpos;
            ArrayTool.GetMinMax(Leistung, st, end, out min, out max, out minpos, out maxpos);
            _timeResultMarker.Pmax = maxpos;


            // Displacement peak is searched up to landing, capped at the curve length.
            end = this._timeResultMarker.landed;
            if (end > resultsamplecount)
                end = resultsamplecount;

            // db: smax für tag sjump
            ArrayTool.GetMinMax(Weg, st, end, out min, out max, out minpos, out maxpos);
            _timeResultMarker.smax = maxpos;

            // Walks back from peak velocity to the last sample at or below 0.05, or to 0. If
            // velocity drops to 0.04 at index 120 before a peak at 300, v0 becomes 120.
            for (pos = _timeResultMarker.vmax; (pos > 0) &&
                (Geschwindigkeit[pos] > 0.05); pos--) ;
            this._timeResultMarker.v0 = pos;
            // Walks back from peak force while force is at least 110 % of Vpload (737 for Vpload
            // 670); F110 is the first sample below.
            for (pos = this._timeResultMarker.Fmax; (pos > 0) &&
                (Kraft[pos] >= (1.1 * Vpload)); pos--) ;
            this._timeResultMarker.F110 = pos;
            // The movement start is never placed before the 110 % force crossing.
            if (this._timeResultMarker.v0 < this._timeResultMarker.F110)
                this._timeResultMarker.v0 = this._timeResultMarker.F110;
            pos = _timeScanMarker.triggeroff - resultstartpos;
            // From the scan marker's trigger-off position forward, finds the first sample where
            // force drops below half of Vpload, stopping at the scan marker's takeoff.
            for (end = (long)(_timeScanMarker.jumped - resultstartpos); (pos < end) && (Kraft[pos] >= (0.5 * Vpload)); pos++) ;
            _timeResultMarker.FLastHalbe = pos;
            
            end = (long)(0.1 * _frequency);
            // If takeoff is more than 0.1 s (100 samples at 1000 Hz) after that drop, EndJump is
            // moved back to the drop; otherwise it is the scan takeoff.
            if(_timeResultMarker.jumped > (_timeResultMarker.FLastHalbe + end))
                _timeResultMarker.EndJump = _timeResultMarker.FLastHalbe;
            else
                _timeResultMarker.EndJump = (long)(_timeScanMarker.jumped - resultstartpos);


			// db: vmin für tag vmin
			st = 0;
			end = this._timeResultMarker.v0;
			// Only a negative v0 takes this branch, which then searches from v0 up to the rest
			// marker.
			if (st > end)
			{
				st = end;
				end = this._timeResultMarker.ruhePos;
			}
			ArrayTool.GetMinMax(Geschwindigkeit, st, end, out min, out max, out minpos, out maxpos);
			_timeResultMarker.vmin = minpos;

            // Parameterliste mit Größe 200 anlegen

            JumpParameter = new double?[200];
            for (i = 0; i < 200; i++)
                JumpParameter[i] = null;


			// Provisional code, replaced by the classification near the end.
			JumpParameter[(int)dsNachjump4Parameter.JumpQualityCode] = 4;
            // db: Fmaxglobal für global_fmax
            JumpParameter[(int)dsNachjump4Parameter.Fmaxglobal] = Kraft[this._timeResultMarker.Fmaxglobal];
            // db: Fmax für mechanisch_fmax
            JumpParameter[(int)dsNachjump4Parameter.Fmax] = Kraft[this._timeResultMarker.Fmax];
            // db: Vmax für elektrisch_vmax
            JumpParameter[(int)dsNachjump4Parameter.vmax] = Geschwindigkeit[this._timeResultMarker.vmax];
            // db: Pmax für mechanisch_pmax
            JumpParameter[(int)dsNachjump4Parameter.PMax] = Leistung[this._timeResultMarker.Pmax];
            // db: vmin für elektrisch_vmin
            JumpParameter[(int)dsNachjump4Parameter.vmin] = Geschwindigkeit[this._timeResultMarker.vmin];

            // db: Global_Tf für abflugzeit
            JumpParameter[(int)dsNachjump4Parameter.FlightTime] = (_timeResultMarker.jumped - _timeResultMarker.F110) / _frequency;

            // Phase durations between markers, in seconds.
            JumpParameter[(int)dsNachjump4Parameter.F110Dura] = (_timeResultMarker.v0 - _timeResultMarker.vmin) / _frequency;
            JumpParameter[(int)dsNachjump4Parameter.V0Dura] = (_timeResultMarker.vmax - _timeResultMarker.v0) / _frequency;
            JumpParameter[(int)dsNachjump4Parameter.FmaxDura] = (_timeResultMarker.Fmax - _timeResultMarker.v0) / _frequency;

            // Zeiten für die Berechnungen sammeln
			long t2s = (long)(0.02 * _frequency);	// 20ms nach dem Start der V0 Geschwindigkeit
			long t5s = (long)(0.05 * _frequency); // 50 ms
			long t10s = (long)(0.1 * _frequency); // 100 ms
			// v0 to vmax split into thirds: with v0 100 and vmax 400, tit is 200 and tis 300.
			long tit = _timeResultMarker.v0 + (_timeResultMarker.vmax - _timeResultMarker.v0) / 3;
			long tis = _timeResultMarker.v0 + 2 * (_timeResultMarker.vmax - _timeResultMarker.v0) / 3;

            
            ArrayTool.CalcMean(Leistung, _timeResultMarker.vmin, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.PmeanSlow] = mean;
            ArrayTool.CalcMean(Leistung, _timeResultMarker.v0, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.PmeanFast] = mean;
            ArrayTool.CalcMean(Leistung, _timeResultMarker.v0, tit, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Pmean1stThird] = mean;
            ArrayTool.CalcMean(Leistung, tit, tis, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Pmean2ndThird] = mean;
            ArrayTool.CalcMean(Leistung, tis, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Pmean3rdThird] = mean;
            
            // The 20 ms window after v0 is capped at the curve end.
            end = _timeResultMarker.v0 + t2s;
            if (end > Leistung.Length)
                end = Leistung.Length;
            ArrayTool.CalcMean(Leistung, _timeResultMarker.v0, end, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.PmeanTP2] = mean;
            ArrayTool.CalcMean(Leistung, _timeResultMarker.v0 - t5s, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.PmeanTP_5] = mean;
            ArrayTool.CalcMean(Leistung, _timeResultMarker.v0 - t10s, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.PmeanTP100] = mean;

            ArrayTool.CalcMean(Kraft, _timeResultMarker.vmin, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.FmeanSlow] = mean;
            ArrayTool.CalcMean(Kraft, _timeResultMarker.v0, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.FmeanFast] = mean;
            ArrayTool.CalcMean(Kraft, _timeResultMarker.v0, tit, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Fmean1stThird] = mean;
            ArrayTool.CalcMean(Kraft, tit, tis, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Fmean2ndThird] = mean;
            ArrayTool.CalcMean(Kraft, tis, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.Fmean3rdThird] = mean;
            
            end = _timeResultMarker.v0 + t2s;
            if (end > Kraft.Length)
                end = Kraft.Length;
            ArrayTool.CalcMean(Kraft, _timeResultMarker.v0, end, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.FmeanTP2] = mean;
            ArrayTool.CalcMean(Kraft, _timeResultMarker.v0 - t5s, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.FmeanTP_5] = mean;


            // Force at the movement start v0.
            JumpParameter[(int)dsNachjump4Parameter.Fat110] = Kraft[_timeResultMarker.v0];

            // db: mittlere Geschwindigkeiten
            ArrayTool.CalcMean(Geschwindigkeit, _timeResultMarker.v0, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmean] = mean;
            ArrayTool.CalcMean(Geschwindigkeit, _timeResultMarker.v0, tit, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmean1stThird] = mean;
            ArrayTool.CalcMean(Geschwindigkeit, tit, tis, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmean2ndThird] = mean;
            ArrayTool.CalcMean(Geschwindigkeit, tis, _timeResultMarker.vmax, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmean3rdThird] = mean;
            
            end = _timeResultMarker.v0 + t2s;
            if (end > Geschwindigkeit.Length)
                end = Geschwindigkeit.Length;
            ArrayTool.CalcMean(Geschwindigkeit, _timeResultMarker.v0, end, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmeanTP2] = mean;
            ArrayTool.CalcMean(Geschwindigkeit, _timeResultMarker.v0 - t5s, _timeResultMarker.v0, out mean, out min, out max);
            JumpParameter[(int)dsNachjump4Parameter.vmeanTP_5] = mean;

            // db: Geschwindigkeit beim Absprung
            JumpParameter[(int)dsNachjump4Parameter.vatjump] = Geschwindigkeit[_timeResultMarker.jumped];

            // db S_Jump(device,nachjump); für sjumpapp
            JumpParameter[(int)dsNachjump4Parameter.Sapp] = JumpParameter[(int)dsNachjump4Parameter.vmax] * JumpParameter[(int)dsNachjump4Parameter.vmax] / (2 * _jumpAlgorithmSystemParam.Gravitation) * 100;

            // Displacement minimum and range between v0 and vmax, both scaled by 100.
            ArrayTool.GetMinMax(Weg, _timeResultMarker.v0, _timeResultMarker.vmax, out min, out max, out minpos, out maxpos);
            // db Smin für v start weg
            JumpParameter[(int)dsNachjump4Parameter.Senter] = min * 100; // wegminimum nicht so richtig richtig aber okay
            // db Sapp für dsdeltasapp
            JumpParameter[(int)dsNachjump4Parameter.Sdelta] = (max - min) * 100; // der gesamtsprung nicht so ganz 

            // dbs der Impuls im Jump v0 vs vmax
            double[] ya;
            // Running integral of force from v0; the value at vmax - 1 is the impulse up to peak
            // velocity.
            ArrayTool.Integrate(Kraft, _timeResultMarker.v0, _timeResultMarker.vmax, 0.0, factor, out ya);
            // db I 
            JumpParameter[(int)dsNachjump4Parameter.Jump] = ya[_timeResultMarker.vmax - 1];
            // db I to Climax
            ArrayTool.Integrate(Kraft, _timeResultMarker.v0, _timeResultMarker.jumped, 0.0, factor, out ya);
            // db I 
            JumpParameter[(int)dsNachjump4Parameter.Jumpcc] = ya[_timeResultMarker.jumped - 1];

            // Only a positive flight time is used as divisor.
            if (JumpParameter[(int)dsNachjump4Parameter.FlightTime] > 0 && JumpParameter[(int)dsNachjump4Parameter.FlightTime].HasValue)
            {
            
                // dbs reactionspeed in 1/s
                JumpParameter[(int)dsNachjump4Parameter.ReactionSpeed] = (JumpParameter[(int)dsNachjump4Parameter.Sapp] / JumpParameter[(int)dsNachjump4Parameter.FlightTime]) / 10;
            }

            // Mass from body weight: 670 / 9.81 ≈ 68.3; all per-mass values below need it
            // positive.
            double mass = Weight / _jumpAlgorithmSystemParam.Gravitation;

            if (mass > 0)
            {
                // Faktoren auf die Masse beziehen
                JumpParameter[(int)dsNachjump4Parameter.Vpload] = 100 * Vpload / Weight;
                // Difference between the static-load mass and the body mass.
                JumpParameter[(int)dsNachjump4Parameter.KmaxProur] = (Vpload / _jumpAlgorithmSystemParam.Gravitation) - mass;

                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanSlow] = JumpParameter[(int)dsNachjump4Parameter.PmeanSlow] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP_5] = JumpParameter[(int)dsNachjump4Parameter.PmeanTP_5] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanFast] = JumpParameter[(int)dsNachjump4Parameter.PmeanFast] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmean1] = JumpParameter[(int)dsNachjump4Parameter.Pmean1stThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmean2] = JumpParameter[(int)dsNachjump4Parameter.Pmean2ndThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmean3] = JumpParameter[(int)dsNachjump4Parameter.Pmean3rdThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPMax] = JumpParameter[(int)dsNachjump4Parameter.PMax] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP2] = JumpParameter[(int)dsNachjump4Parameter.PmeanTP2] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP100] = JumpParameter[(int)dsNachjump4Parameter.PmeanTP100] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFat110] = JumpParameter[(int)dsNachjump4Parameter.Fat110] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmass] = JumpParameter[(int)dsNachjump4Parameter.Fmax] / mass;

                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmeanSlow] = JumpParameter[(int)dsNachjump4Parameter.FmeanSlow] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmeanTP_5] = JumpParameter[(int)dsNachjump4Parameter.FmeanTP_5] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmeanFast] = JumpParameter[(int)dsNachjump4Parameter.FmeanFast] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmean1] = JumpParameter[(int)dsNachjump4Parameter.Fmean1stThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmean2] = JumpParameter[(int)dsNachjump4Parameter.Fmean2ndThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmean3] = JumpParameter[(int)dsNachjump4Parameter.Fmean3rdThird] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmaxglobal] = JumpParameter[(int)dsNachjump4Parameter.Fmaxglobal] / mass;
                JumpParameter[(int)dsNachjump4Parameter.FmaxPmassFmeanTP2] = JumpParameter[(int)dsNachjump4Parameter.FmeanTP2] / mass;

                JumpParameter[(int)dsNachjump4Parameter.WorkReactionPower] = JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanSlow] * JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanFast];

                // mittlere Leistung pro Masse nach dem Start der V0 Geschwindigkeit
                end = _timeResultMarker.v0 + t10s;
                if (end > Leistung.Length)
                    end = Leistung.Length;
                ArrayTool.CalcMean(Leistung, _timeResultMarker.v0, end, out mean, out min, out max);
                // The second assignment replaces the first, so what remains is the mean power per
                // mass over 200 ms after v0.
                JumpParameter[(int)dsNachjump4Parameter.WorkTotalPower] = mean / mass;
                end = _timeResultMarker.v0 + t10s + t10s;
                if (end > Leistung.Length)
                    end = Leistung.Length;
                ArrayTool.CalcMean(Leistung, _timeResultMarker.v0, end, out mean, out min, out max);
                JumpParameter[(int)dsNachjump4Parameter.WorkTotalPower] = mean / mass;

                // Skipped when the fast-phase mean is zero, so there is no division by zero.
                if (JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanFast] != 0)
                {
                    JumpParameter[(int)dsNachjump4Parameter.JumpPowerMass] = JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmean1] / JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanFast] * 100;
                }

                // Stored as a magnitude; a negative product is flipped.
                JumpParameter[(int)dsNachjump4Parameter.ReactionPowerMass] = JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanSlow] * JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanFast] / 100;
                if (JumpParameter[(int)dsNachjump4Parameter.ReactionPowerMass] < 0)
                    JumpParameter[(int)dsNachjump4Parameter.ReactionPowerMass] = -JumpParameter[(int)dsNachjump4Parameter.ReactionPowerMass];
            }
            i = 4;
            st = _timeResultMarker.ruhePos;
            end = _timeResultMarker.triggeron;
            // Finds the first sample between rest and trigger where force is at or below
            // FminReaktiv.
            for (; st < end && Kraft[st] > _jumpAlgorithmSystemParam.FminReaktiv; st++) ;
            if (st < end)
            {
                // Kraft fiel vor dem Trigger unter FminReaktiv - Mittelwert danach prüfen
                long st2 = (long)(_jumpAlgorithmSystemParam.MinFlightTimeReaktiv * _frequency);
                // The mean over MinFlightTimeReaktiv after that point decides whether it was a
                // real unloading; if so, the code becomes 3.
                ArrayTool.CalcMean(Kraft, st, st + st2, out mean, out min, out max);
                if (mean < _jumpAlgorithmSystemParam.FminReaktiv)
                    i = 3;
                    
            }
            // Otherwise the normalized early power sets the code: below -8 gives 1, between -1 and
            // 1 gives 2, else it stays 4.
            if (i == 4 && JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP100].HasValue)
            {
                if ((double)JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP100] < -8.0)
                    i = 1;
                else if ((double)JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP100] < 1 && (double)JumpParameter[(int)dsNachjump4Parameter.FmaxPmassPmeanTP100] > -1)
                    i = 2;
            }
			JumpParameter[(int)dsNachjump4Parameter.JumpQualityCode] = i;
			JumpParameter[(int)dsNachjump4Parameter.JumpCalcQualtity] = JumpParameter[(int)dsNachjump4Parameter.JumpQualityCode];
			// Integer value of the method enum, e.g. 2 for ruheposThisAction.
			JumpParameter[(int)dsNachjump4Parameter.JumpCodeIntern] = (int)jumpDescr.Methode;


            // Any failure in the plate-based values is swallowed; the parameters from the failing
            // step on stay null.
            try
            {
                // Peaks of Signal 1 and Signal2 between v0 and vmax; timesyma is the gap between
                // their peak positions in seconds, with resultendpos reused to hold the first
                // peak.
                ArrayTool.GetMinMax(ResultCurves[6].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out min, out max, out minpos, out maxpos);
                JumpParameter[(int)dsNachjump4Parameter.senkDescrSig] = max;
                resultendpos = maxpos;
                ArrayTool.GetMinMax(ResultCurves[7].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out min, out max, out minpos, out maxpos);
                JumpParameter[(int)dsNachjump4Parameter.genuaDescrSig] = max;
                // db ist das nicht die zeitasymetrie???
                JumpParameter[(int)dsNachjump4Parameter.timesyma] = (resultendpos - maxpos) / _frequency;

                // Same for Signal A and Signal B, giving timesymb.
                ArrayTool.GetMinMax(ResultCurves[4].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out min, out max, out minpos, out maxpos);
                JumpParameter[(int)dsNachjump4Parameter.senkChSigFijA] = max;
                resultendpos = maxpos;
                ArrayTool.GetMinMax(ResultCurves[5].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out min, out max, out minpos, out maxpos);
                JumpParameter[(int)dsNachjump4Parameter.genuaChSigFijB] = max;
                // db ist für beide übereinstimmend
                JumpParameter[(int)dsNachjump4Parameter.timesymb] = (resultendpos - maxpos) / _frequency;

                double d;
                d = 0;
                // Averages (A - B) / total force over v0 to vmax; vmax equal to v0 gives 0/0 in
                // double, NaN.
                for (resultstartpos = this._timeResultMarker.v0; resultstartpos < this._timeResultMarker.vmax; resultstartpos++)
                {
                    // +- Abweichung des v-Twist
                    d = d + (((double)ResultCurves[4].Data[resultstartpos] - (double)ResultCurves[5].Data[resultstartpos]) / (double)ResultCurves[0].Data[resultstartpos]);
                }
                // twistval als normierter Wert da ergibt sich die charakteristische %-Angabe
                JumpParameter[(int)dsNachjump4Parameter.twistval] = d / (this._timeResultMarker.vmax - this._timeResultMarker.v0);

                double d0;
                double dN;
                dN = (double)ResultCurves[6].Data[_timeResultMarker.Fmax];
                d0 = (double)ResultCurves[7].Data[_timeResultMarker.Fmax];
                // Signal2 against Signal 1 at peak force, in percent: 400 and 300 give 100/700 ×
                // 100 ≈ 14.3.
                JumpParameter[(int)dsNachjump4Parameter.balance_fmax] = (d0 - dN) / (d0 + dN) * 100;
                ArrayTool.Integrate(ResultCurves[6].Data, this._timeResultMarker.v0, this._timeResultMarker.vmax, 0.0, 1.0 / _frequency, out ya);
                dN = ya[this._timeResultMarker.vmax-1];
                ArrayTool.Integrate(ResultCurves[7].Data, this._timeResultMarker.v0, this._timeResultMarker.vmax, 0.0, 1.0 / _frequency, out ya);
                d0 = ya[this._timeResultMarker.vmax - 1];
                // The impulse balance is skipped when both impulses cancel to zero.
                if(dN+d0 != 0)
                    JumpParameter[(int)dsNachjump4Parameter.balance] = (d0 - dN) / (dN + d0) * 100;

                // resultstartpos now holds a 20 ms sample count, so balanceongrd covers the 20 ms
                // before v0.
                resultstartpos = (long)(0.02 * _frequency);
                ArrayTool.Integrate(ResultCurves[6].Data, this._timeResultMarker.v0-resultstartpos, this._timeResultMarker.v0, 0.0, 1.0 / _frequency, out ya);
                dN = ya[this._timeResultMarker.v0-1];
                ArrayTool.Integrate(ResultCurves[7].Data, this._timeResultMarker.v0 - resultstartpos, this._timeResultMarker.v0, 0.0, 1.0 / _frequency, out ya);
                d0 = ya[this._timeResultMarker.v0-1];
                if (dN + d0 != 0)
                    JumpParameter[(int)dsNachjump4Parameter.balanceongrd] = (d0 - dN) / (dN + d0) * 100;


                if(mass >0)
                {
                    JumpParameter[(int)dsNachjump4Parameter.senkDescrSigmpp] = JumpParameter[(int)dsNachjump4Parameter.senkDescrSig] / mass;
                    JumpParameter[(int)dsNachjump4Parameter.genuaDescrSigmpp] = JumpParameter[(int)dsNachjump4Parameter.genuaDescrSig] / mass;
                    JumpParameter[(int)dsNachjump4Parameter.senkChSigFijAmpp] = JumpParameter[(int)dsNachjump4Parameter.senkChSigFijA] / mass;
                    JumpParameter[(int)dsNachjump4Parameter.genuaChSigFijBmpp] = JumpParameter[(int)dsNachjump4Parameter.genuaChSigFijB] / mass;
                }
            }
            catch (Exception)
            {
            }

            // Constant result; failures surface as exceptions.
            return 0;
        }

		

		/// <summary>
		/// durchsucht den nächsten Datenblock nach einem Sprung
		/// und wertet einen gefundenen Sprung aus
		/// </summary>
		protected override void doWork()
		{
			double[] data;
			long pos;
			// Summed block from the current position with a count argument of 20; pos returns its
			// start position for the scanner.
			data = DataStreamTools.GetSumFrom(WorkingDataStreamList, this._currentPosition, 20,out pos);
			SerialJumpScaner.ScanerStateType rt = scaner.DoScan(data, pos);
			// Next call resumes where the scanner stopped.
			_currentPosition = scaner.ScanerInfo.lastscanpos;
			if (rt == SerialJumpScaner.ScanerStateType.JumpFound)
			{
				scaner.ResetScaner();
				JumpDescriptionType actJump = new JumpDescriptionType();
				actJump = this.initJumpDescriptionType();
				// Data window and trigger-in share the same start.
				actJump.tStart = scaner.ScanerInfo.tfmintrigger;
				actJump.tFminein = scaner.ScanerInfo.tfmintrigger;
				actJump.tFminaus = scaner.ScanerInfo.tJumpend;
				actJump.tausl = scaner.ScanerInfo.tfausltrigger;
				actJump.tEnd = scaner.ScanerInfo.tEnd;
				// Appended first because getMethode evaluates the last entry and uses the one
				// before it as the previous jump.
				jumpList.Add(actJump);

				JumpCalcMethodeType methode = getMethode(jumpList);
				if (methode == JumpCalcMethodeType.notfound || methode == JumpCalcMethodeType.notpossible || methode == JumpCalcMethodeType.undefined)
				{
					// Sprung ist nicht auswertbar
					jumpList.RemoveAt(jumpList.Count - 1);
					return;
				}
				double[] Force;
				double[] v;
				double[] s;
				double[] P;

				actJump = this.calcIntegrals(jumpList[jumpList.Count-1], out Force, out v, out s, out P);

				// Written back because calcIntegrals returns an updated copy.
				jumpList[jumpList.Count - 1] = actJump;

				try
				{
					this.calcJump(actJump,Force,v,s,P);
				}
				catch (Exception)
				{
					// Remove matches by struct field equality, so the entry just written back is
					// found.
					this.jumpList.Remove(actJump);
					return;
				}

				ThreadStart ts = new ThreadStart(()  =>
						{
							try
							{
								this.onJumped();
							}
							catch (Exception ex)
							{
								GlobalExceptionHandler.HandleException(this, ex);
							}
						} // ThreadStart
					); // new ThreadStart

				// onJumped runs on its own thread, so doWork returns without waiting; its
				// exceptions go to GlobalExceptionHandler instead of the scan loop.
				new Thread(ts).Start();


			}
		}
    }

}
