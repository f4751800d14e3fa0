/*
 * Detects a jump in the summed force of all working data streams with a resumable state machine,
 * then evaluates it. Each doWork call scans the newest samples common to every stream and advances
 * _scannerState through waitTP, TponPlatform, Forcetriggeron, Forcetriggeroff, Tpjumped and
 * Tplanded, recording sample positions in _timeScanMarker. The scan can move back to an earlier
 * state, and _currentPosition carries progress across calls. Once the landing and an overhang
 * window are available, DoCalc builds result curves and fills JumpParameter, then onJumped runs on
 * a new thread.
 */
using System;
using System.Threading;
using BrivoNor.MLD.DriverManager;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using ObraNex.MLD.DriverBase.Attributes;
using ObraNex.MLD.DriverBase.Tools;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm
{
	[AlgorithmVersion(Version = "1.0")]
	public class JumpAlgorithm : AbstractJumpBaseAlgorithm
	{
		/// <summary>
		/// Chooses how DoCalc turns the gonio angle into a 0 to 360 heading: true uses 180 plus the
		/// angle, false uses 180 minus the angle.
		/// </summary>
		public bool Direction { get; set; }

		/// <summary>
		/// Initializes the JumpAlgorithm with default configuration parameters for jump analysis.
		/// </summary>
		/// <remarks>
		/// This constructor:
		/// 1. Initializes the base algorithm configuration through InitJumpAlgorithmSystemParam()
		/// 2. Resets the jump detection state machine to its initial state
		/// 3. Sets default values for:
		///    - Vpload: 670
		///    - Weight: 670
		/// </remarks>
		public JumpAlgorithm()
			: base()
		{
			InitJumpAlgorithmSystemParam();
			resetStateMachine();
			Vpload = 670;
			Weight = 670;
		}
		/// <summary>
		/// Called repeatedly as data arrives; a return only means more samples are needed, and the
		/// next call picks up at _currentPosition in the same state.
		/// </summary>
		protected override void doWork()
		{
			int j;
			long laenge, i, fm2, fa, fz, fh, fv, fohne, jl;
			double[] fg;
			double[] sum;
			double qaoff;
			double maxv;
			long hilf;
			ThreadStart jumpedThreadDelegate = null;

			// Only the range present in every stream is scanned. _currentPosition carries over between
			// calls, so each call resumes where the last one stopped.
			long start = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
			long end = DataStreamTools.GetMinLast(WorkingDataStreamList);
			if (_currentPosition < start)
				_currentPosition = start;
			if (end < _currentPosition)
				return;
			fa = _currentPosition;
			fz = end;
			laenge = fz - fa;

			// Fewer than ten new common samples are not worth scanning; the call waits for more
			// data.
			if (laenge < 10)
				return;
			// sum[i] is the total force of all streams at sample fa + i, so every scan below
			// indexes it as sum[jl - fa] and must keep jl inside [fa, fz).
			sum = new double[laenge];

			for (j = 0; j < WorkingDataStreamList.Count; j++)
			{
				fg = WorkingDataStreamList[j].GetDataBlock(fa, fz);

				for (i = 0; i < laenge; i++)
				{
					sum[i] += fg[i];
				}
			}
			// Only the first scan after a reset passes through ready; it records where data became
			// available and starts waiting for someone to step on.
			if (_scannerState == ScannerStateType.ready)
			{
				_scannerState = ScannerStateType.waitTP;
				_timeScanMarker.dataReady = fa;

			}
			jl = _currentPosition;
			// Trigger threshold above body load; for example a TriggerFactor of 0.1 with Weight
			// and Vpload both 670 gives 737.
			qaoff = _jumpAlgorithmSystemParam.TriggerFactor * Weight + Vpload;
			// Samples skipped after the trigger before looking for the force drop; at 1000 Hz and
			// 0.5 s this is 500 samples.
			fh = (long)(_frequency * _jumpAlgorithmSystemParam.MaxCounterMovementTime);
			if (_scannerState == ScannerStateType.waitTP)
			{
				// Advances to the first sample whose total force reaches MinWeight; if none is
				// found, the position is kept at fz and the state stays waitTP.
				for (; jl < fz && sum[jl - fa] < _jumpAlgorithmSystemParam.MinWeight; jl++) ;
				_currentPosition = jl;
				if (jl < fz)
				{
					_scannerState = ScannerStateType.TponPlatform;
					_timeScanMarker.TPonPlatform = jl;
				}
				else
				{
					return;
				}
			}
			if (_scannerState == ScannerStateType.TponPlatform)
			{
				// After ClearTime of standing, the mean total force over the last ClearTime window
				// is checked; if it is below MinWeight the person is treated as gone and the scan
				// restarts in waitTP.
				hilf = (long)(_frequency * _jumpAlgorithmSystemParam.ClearTime);
				if (hilf > 0 && jl - _timeScanMarker.TPonPlatform > hilf)
				{
					maxv = 0;
					start = jl - hilf;
					for (j = 0; j < WorkingDataStreamList.Count; j++)
					{
						fg = WorkingDataStreamList[j].GetDataBlock(start, jl);

						for (i = 0; i < hilf; i++)
						{
							maxv += fg[i];
						}
					}
					maxv /= hilf;
					if (maxv < _jumpAlgorithmSystemParam.MinWeight)
					{
						_scannerState = ScannerStateType.waitTP;
						return;
					}
				}
				// Looks for the first sample above the trigger threshold, which marks the start of
				// the force rise.
				for (; jl < fz && sum[jl - fa] < qaoff; jl++) ;
				_currentPosition = jl;
				if (jl < fz)
				{
					_scannerState = ScannerStateType.Forcetriggeron;
					_timeScanMarker.triggeron = jl;
				}
				else
				{
					return;
				}
			}
			if (_scannerState == ScannerStateType.Forcetriggeron)
			{
				// Resumes at triggeron plus the skip window; if that is beyond the data, the
				// position jumps to fz and jl is clamped back to fa on a later call.
				jl = _timeScanMarker.triggeron + fh;
				if (jl >= fz)
				{
					_currentPosition = fz;
					return;
				}
				if (jl < fa)
					jl = fa;
				// Finds where the force falls back to the threshold or below after the trigger.
				for (; jl < fz && sum[jl - fa] > qaoff; jl++) ;
				_currentPosition = jl;
				if (jl < fz)
				{
					// A force above threshold for longer than MaxForcetriggerOn is not taken as a
					// jump push; the scan returns to TponPlatform at the drop point.
					fohne = (long)(_frequency * _jumpAlgorithmSystemParam.MaxForcetriggerOn);
					if (jl - _timeScanMarker.triggeron > fohne)
					{
						_scannerState = ScannerStateType.TponPlatform;
						_timeScanMarker.TPonPlatform = jl;
					}
					else
					{
						_scannerState = ScannerStateType.Forcetriggeroff;
						_timeScanMarker.triggeroff = jl;
					}
				}
			}
			if (_scannerState == ScannerStateType.Forcetriggeroff)
			{

				// Takeoff is the first sample below MinWeight after the force drop.
				for (; jl < fz && sum[jl - fa] >= _jumpAlgorithmSystemParam.MinWeight; jl++) ;
				_currentPosition = jl;
				if (jl < fz)
				{
					_scannerState = ScannerStateType.Tpjumped;
					_timeScanMarker.jumped = jl;
				}
				// The BackDown2 check runs even after takeoff was found, so a takeoff too long
				// after triggeroff is discarded and scanning resumes one sample after triggeroff
				// in TponPlatform.
				hilf = (long)(_frequency * _jumpAlgorithmSystemParam.BackDown2);
				if (jl > hilf + _timeScanMarker.triggeroff)
				{
					_scannerState = ScannerStateType.TponPlatform;
					_currentPosition = _timeScanMarker.triggeroff + 1;
					return;
				}
			}
			if (_scannerState == ScannerStateType.Tpjumped)
			{
				// Landing search starts SettleTime after takeoff, so short dips right after
				// takeoff are not taken as landing.
				hilf = (long)(_frequency * _jumpAlgorithmSystemParam.SettleTime);
				fv = (long)(_frequency * _jumpAlgorithmSystemParam.MaxFlightTime);
				jl = _timeScanMarker.jumped + hilf;
				if (jl >= fz)
				{
					_currentPosition = fz;
					return;
				}
				if (jl < fa)
					jl = fa;
				for (; jl < fz && sum[jl - fa] < _jumpAlgorithmSystemParam.MinWeight; jl++) ;
				_currentPosition = jl;
				// If no ground contact shows up within MaxFlightTime, the landing is set at the
				// scan end jl anyway, so the evaluation still runs.
				if (jl < fz ||
					fz > fv + _timeScanMarker.jumped)
				{
					_scannerState = ScannerStateType.Tplanded;
					_timeScanMarker.landed = jl;
				}
			}
			if (_scannerState == ScannerStateType.Tplanded)
			{
				// The evaluation window ends JumpOverhang after takeoff and starts MaxJumpLength
				// before that end; until the window end is inside the data, the call waits in
				// Tplanded.
				fz = _timeScanMarker.jumped + (long)(_frequency * _jumpAlgorithmSystemParam.JumpOverhang);
				if (fz >= end)
					return;
				fm2 = (long)(_frequency * _jumpAlgorithmSystemParam.MaxJumpLength);
				fa = fz - fm2;
				// The state is set to Calculating before DoCalc and to Done afterwards even when
				// DoCalc throws, so the jump is evaluated only once.
				_scannerState = ScannerStateType.Calculating;
				try
				{
					DoCalc(fa, fz);
				}
				catch (Exception ex)
				{
					GlobalExceptionHandler.HandleException(this, ex);
				}
				_scannerState = ScannerStateType.Done;
				DoStop();
				if (jumpedThreadDelegate == null)
				{
					jumpedThreadDelegate =
						delegate
							{
								try
								{
									onJumped();
								}
								catch (Exception ex)
								{
									GlobalExceptionHandler.HandleException(this, ex);
								}
							};
				}
				// onJumped runs on its own thread so doWork returns without waiting; its
				// exceptions go to GlobalExceptionHandler.
				Thread jump = new Thread(jumpedThreadDelegate);
				jump.Start();
			}
		}

		/// <summary>
		/// Evaluates samples [von, bis) of all streams and writes the results into ResultCurves,
		/// _timeResultMarker and JumpParameter; doWork ignores the return value.
		/// </summary>
		private int DoCalc(long von, long bis)
		{
			JumpParameter = new double?[200];
			for (int p = 0; p < JumpParameter.Length; p++)
			{
				JumpParameter[p] = null;
			}

			// Parameter 0 holds the jump class and is overwritten at the end with the value of
			// istsp.
			JumpParameter[0] = 4;

			long start, end, l, i, fa;
			int istsp = 0;
			start = DataStreamTools.GetMaxFirst(WorkingDataStreamList);
			end = DataStreamTools.GetMinLast(WorkingDataStreamList);
			// The window must still be held by every stream and already complete; otherwise an
			// ArgumentOutOfRangeException ends the calc and doWork reports it.
			if (von < start)
			{
				throw new ArgumentOutOfRangeException("Daten nicht mehr im Datenstrom");
			}
			if (end < bis)
			{
				throw new ArgumentOutOfRangeException("Daten noch nicht im Datenstrom");
			}
			// All arrays use indices relative to von, so index k is sample von + k.
			l = bis - von;
			int j;
			double[] kraft = new double[l];
			double[] beschl = new double[l];
			double[] sg = new double[l];
			double[] leist = new double[l];
			double[] d = new double[l];
			double[] gonioAngle = null;
			double[][] force = new double[WorkingDataStreamList.Count][];
			for (j = 0; j < WorkingDataStreamList.Count; j++)
			{
				force[j] = WorkingDataStreamList[j].GetDataBlock(von, bis);
				for (i = 0; i < l; i++)
					kraft[i] += force[j][i];
			}

			// Gonio-Winel
			if (DriverManagerFacade.Instance.GonioAlgorithm != null && DriverManagerFacade.Instance.GonioAlgorithm.InputDataStreamList.Count > 0)
			{
				DataStream gDataStream = DriverManagerFacade.Instance.GonioAlgorithm.InputDataStreamList[0];
				if (gDataStream != null)
				{
					if (gDataStream.First > von)
					{
						throw new ArgumentOutOfRangeException("Gonio Daten nicht mehr im Datenstrom");
					}
					if (gDataStream.Last < bis)
					{
						// If the gonio stream lags, it waits 100 ms once and then takes what is
						// there, so gonioAngle may be shorter than the force arrays.
						Thread.Sleep(100);
					}
					long gBis = gDataStream.Last;
					if (gBis > bis)
					{
						gBis = bis;
					}
					gonioAngle = gDataStream.GetDataBlock(von, gBis);
				}
			}
			// Gonio-Winkel ermittelt
			double[] gon;
			if (gonioAngle != null)
			{
				gon = new double[gonioAngle.Length];
				if (Direction)
				{
					for (j = 0; j < gon.Length; j++)
					{
						gon[j] = (180 + gonioAngle[j]);
					}
				}
				else
				{

					for (j = 0; j < gon.Length; j++)
					{
						gon[j] = (180 - gonioAngle[j]);
					}
				}
				for (j = 0; j < gon.Length; j++)
				{
					// Wraps the heading into 0 to 360 for results above -360; for example 180 +
					// 200 = 380 becomes 20.
					gon[j] = (gon[j] + 360) % 360;
				}
			}
			else
			{
				gon = null;
			}
			// Scan markers are turned into offsets inside the arrays.
			_timeResultMarker.triggeron = _timeScanMarker.triggeron - von;
			_timeResultMarker.jumped = _timeScanMarker.jumped - von;
			_timeResultMarker.landed = _timeScanMarker.landed - von;
			// Tolerance for the rest search; with Vpload 670 it is 5 + 16.75 = 21.75.
			double ruheminaufstuetz = 5 + (Vpload / 40.0);

			long ruhepos = _timeScanMarker.jumped - von;
			long von2 = (long)(_frequency * 0.25);
			// ruhepos starts at the takeoff offset and FindRuheGW updates it by reference, using a
			// search length of 0.25 s; the result is the zero point for velocity and displacement.
			ArrayTool.FindRuheGW(kraft, 0, l, von2, Vpload, ref ruhepos, ref ruheminaufstuetz, ruheminaufstuetz);
			_timeResultMarker.ruhePos = ruhepos;
			// Resultatsreihen: Beschleunigung, Geschwindigkeit, Weg, Leistung
			for (j = 0; j < kraft.Length; j++)
			{
				// kraft ist Gesamtkraft, Erdbeschleunigung muss wieder abgezogen werden
				beschl[j] = kraft[j] * _jumpAlgorithmSystemParam.Gravitation / Vpload - _jumpAlgorithmSystemParam.Gravitation;
			}
			// Acceleration is integrated twice with step h, and each result is shifted so that
			// velocity and displacement are zero at ruhePos; power is velocity times total force.
			double h = 1.0 / _frequency;
			double[] bogo, bsee;
			ArrayTool.Integrate(beschl, 0.0, h, out bogo);
			double ss = bogo[_timeResultMarker.ruhePos];
			for (j = 0; j < bogo.Length; j++)
			{
				sg[j] = bogo[j] - ss;
			}
			ArrayTool.Integrate(sg, 0.0, h, out bsee);
			double ww = bsee[_timeResultMarker.ruhePos];
			for (j = 0; j < bsee.Length; j++)
			{
				d[j] = bsee[j] - ww;
			}

			for (j = 0; j < sg.Length; j++)
			{
				leist[j] = sg[j] * kraft[j];
			}

			// Later code reads these curves by position: 0 total force, 1 velocity, 2
			// displacement, 3 power, 4 Signal A, 5 Signal B, 6 Signal 1, 7 Signal2, so the order
			// of the adds matters.
			Curve firstCurve = new Curve();
			firstCurve.Name = @"Gesamtkraft";
			firstCurve.Data = kraft;
			firstCurve.CurveType = CurveType.Force;
			firstCurve.CurvePosition = CurvePosition.All;
			ResultCurves.Add(firstCurve);

			firstCurve = new Curve();
			firstCurve.Name = @"Geschwindigkeit";
			firstCurve.Data = sg;
			firstCurve.CurveType = CurveType.Velocity;
			firstCurve.CurvePosition = CurvePosition.All;
			ResultCurves.Add(firstCurve);

			firstCurve = new Curve();
			firstCurve.Name = @"Weg";
			firstCurve.Data = d;
			firstCurve.CurveType = CurveType.Distance;
			firstCurve.CurvePosition = CurvePosition.All;
			ResultCurves.Add(firstCurve);

			firstCurve = new Curve();
			firstCurve.Name = @"Leistung";
			firstCurve.Data = leist;
			firstCurve.CurveType = CurveType.Power;
			firstCurve.CurvePosition = CurvePosition.All;
			ResultCurves.Add(firstCurve);

			l = bis - von;
			bogo = new double[l];

			// Paired sums of streams 0 to 3 need at least four working streams; with fewer, the
			// index throws and doWork handles the exception.
			for (j = 0; j < l; j++)
				bogo[j] = force[0][j] + force[1][j];

			firstCurve = new Curve();
			firstCurve.Name = @"Signal A";
			firstCurve.Data = bogo;
			firstCurve.CurveType = CurveType.Force;
			firstCurve.CurvePosition = CurvePosition.A;
			ResultCurves.Add(firstCurve);

			bogo = new double[l];

			for (j = 0; j < l; j++)
				bogo[j] = force[2][j] + force[3][j];

			firstCurve = new Curve();
			firstCurve.Name = @"Signal B";
			firstCurve.Data = bogo;
			firstCurve.CurveType = CurveType.Force;
			firstCurve.CurvePosition = CurvePosition.B;
			ResultCurves.Add(firstCurve);

			bogo = new double[l];
			for (j = 0; j < l; j++)
				bogo[j] = force[1][j] + force[2][j];

			firstCurve = new Curve();
			firstCurve.Name = @"Signal 1";
			firstCurve.Data = bogo;
			firstCurve.CurveType = CurveType.Force;
			firstCurve.CurvePosition = CurvePosition.One;
			ResultCurves.Add(firstCurve);

			bogo = new double[l];
			for (j = 0; j < l; j++)
				bogo[j] = force[0][j] + force[3][j];

			firstCurve = new Curve();
			firstCurve.Name = @"Signal2";
			firstCurve.Data = bogo;
			firstCurve.CurveType = CurveType.Force;
			firstCurve.CurvePosition = CurvePosition.Two;
			ResultCurves.Add(firstCurve);

			// Waehle Auswertebereich:
			double minvalue, maxvalue;
			long fm1, fm2, fm1max, fm2max, maxidx;
			fm1 = 0;
			fm2 = _timeScanMarker.jumped - von;
			// Fmaxglobal is the index of the largest force from the window start to takeoff; the
			// later searches start at the trigger instead.
			ArrayTool.GetMinMax(kraft, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.Fmaxglobal = fm2max;
			fm1 = _timeScanMarker.triggeron - von;
			if (fm1 < 0)
				fm1 = 0;
			fm2 = _timeScanMarker.jumped - von;
			ArrayTool.GetMinMax(kraft, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.Fmax = fm2max;

			ArrayTool.GetMinMax(sg, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.vmax = fm2max;
			ArrayTool.GetMinMax(leist, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.Pmax = fm2max;

			// Displacement is searched up to the landing, clamped to the array length.
			fm2 = _timeScanMarker.landed - von;
			if (fm2 > l)
				fm2 = l;
			ArrayTool.GetMinMax(d, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.smax = fm2max;

			// v0 is the last sample before the velocity peak at which velocity is 0.05 or less,
			// that is, where the upward motion begins.
			fm2max = _timeResultMarker.vmax;
			while (fm2max > 0 && sg[fm2max] > 0.05)
				fm2max--;
			_timeResultMarker.v0 = fm2max;

			// F110 walks back from the force peak to the last sample below 110 percent of Vpload
			// (737 for 670); v0 is never earlier than F110.
			fm2max = _timeResultMarker.Fmax;
			while (fm2max > 0 && kraft[fm2max] >= (1.1 * Vpload))
			{
				fm2max--;
			}
			_timeResultMarker.F110 = fm2max;

			if (_timeResultMarker.v0 < _timeResultMarker.F110)
			{
				_timeResultMarker.v0 = _timeResultMarker.F110;
			}

			// FLastHalbe is the first sample after triggeroff where force falls below half of
			// Vpload, limited to the takeoff offset.
			fm2max = _timeScanMarker.triggeroff - von;
			maxidx = _timeScanMarker.jumped - von;
			while (fm2max < maxidx && kraft[fm2max] >= 0.5 * Vpload)
			{
				fm2max++;
			}
			// fm2max zeitpunkt FLastHalbe

			_timeResultMarker.FLastHalbe = fm2max;

			// With takeoff more than 0.1 s after FLastHalbe, EndJump is moved back to FLastHalbe;
			// otherwise it stays at takeoff.
			maxidx = (long)(0.1 * _frequency);
			// nur wenn mehr als 0,1 S nach FLastHalbe, endjump zeitpunkt muss neu berechnen
			if (_timeScanMarker.jumped - von > (_timeResultMarker.FLastHalbe) + maxidx)
			{
				_timeResultMarker.EndJump = _timeResultMarker.FLastHalbe;

			}
			else
			{
				_timeResultMarker.EndJump = _timeScanMarker.jumped - von;
			}
			// vmin is the velocity minimum between rest and v0, in whichever order they lie.
			if (ruhepos <= _timeResultMarker.v0)
			{// Minimum der Geschwindigkeit im Bereich (Ruhepos, v0) finden
				fm1 = ruhepos;
				fm2 = _timeResultMarker.v0;
			}
			else
			{// Minimum der Geschwindigkeit im Bereich (v0, Ruhepos) finden
				fm1 = _timeResultMarker.v0;
				fm2 = ruhepos;
			}
			ArrayTool.GetMinMax(sg, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
			_timeResultMarker.vmin = fm1max;

			// Takeoff time in seconds from the measurement start.
			_timeResultMarker.JumpedTime = ((_timeScanMarker.jumped) - MeasurementStartTime) / _frequency;

			JumpParameter[41] = kraft[_timeResultMarker.Fmaxglobal];
			JumpParameter[32] = kraft[_timeResultMarker.Fmax];
			JumpParameter[57] = sg[_timeResultMarker.vmax];
			JumpParameter[17] = leist[_timeResultMarker.Pmax];
			JumpParameter[51] = sg[_timeResultMarker.vmin];
			// Phase durations in seconds are sample differences divided by the sampling rate.
			JumpParameter[27] = (double)((_timeResultMarker.jumped - _timeResultMarker.F110) / _frequency);
			JumpParameter[28] = (double)((_timeResultMarker.v0 - _timeResultMarker.vmin) / _frequency);
			JumpParameter[29] = (double)((_timeResultMarker.vmax - _timeResultMarker.v0) / _frequency);
			JumpParameter[34] = (double)((_timeResultMarker.Fmax - _timeResultMarker.v0) / _frequency);
			double meanresult;
			long debias, debis, uebis, hypermax2;

			// Window lengths of 0.02, 0.05 and 0.1 s, which are 20, 50 and 100 samples at 1000 Hz.
			debias = (long)(0.02 * _frequency);
			debis = (long)(0.05 * _frequency);
			uebis = (long)(0.1 * _frequency);
			// Split v0 to vmax into thirds; for v0 100 and vmax 400 the cut points are 200 and
			// 300.
			long gesamtmax2 = _timeResultMarker.v0 + (_timeResultMarker.vmax - _timeResultMarker.v0) / 3;
			hypermax2 = _timeResultMarker.v0 + 2 * (_timeResultMarker.vmax - _timeResultMarker.v0) / 3;

			ArrayTool.CalcMean(leist, _timeResultMarker.vmin, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[11] = meanresult;
			ArrayTool.CalcMean(leist, _timeResultMarker.v0, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[13] = meanresult;
			ArrayTool.CalcMean(leist, _timeResultMarker.v0, gesamtmax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[14] = meanresult;
			ArrayTool.CalcMean(leist, gesamtmax2, hypermax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[15] = meanresult;
			ArrayTool.CalcMean(leist, hypermax2, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[16] = meanresult;
			ArrayTool.CalcMean(leist, _timeResultMarker.v0, _timeResultMarker.v0 + debias, out meanresult, out minvalue, out maxvalue);
			JumpParameter[18] = meanresult;
			ArrayTool.CalcMean(leist, _timeResultMarker.v0 - debis, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[12] = meanresult;
			ArrayTool.CalcMean(leist, _timeResultMarker.v0 - uebis, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[73] = meanresult;

			ArrayTool.CalcMean(kraft, _timeResultMarker.vmin, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[35] = meanresult;
			ArrayTool.CalcMean(kraft, _timeResultMarker.v0, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[37] = meanresult;
			ArrayTool.CalcMean(kraft, _timeResultMarker.v0, gesamtmax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[38] = meanresult;
			ArrayTool.CalcMean(kraft, gesamtmax2, hypermax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[39] = meanresult;
			ArrayTool.CalcMean(kraft, hypermax2, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[40] = meanresult;
			ArrayTool.CalcMean(kraft, _timeResultMarker.v0, _timeResultMarker.v0 + debias, out meanresult, out minvalue, out maxvalue);
			JumpParameter[42] = meanresult;
			ArrayTool.CalcMean(kraft, _timeResultMarker.v0 - debis, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[36] = meanresult;
			JumpParameter[30] = kraft[_timeResultMarker.v0];
			ArrayTool.CalcMean(sg, _timeResultMarker.v0, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[53] = meanresult;
			ArrayTool.CalcMean(sg, _timeResultMarker.v0, gesamtmax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[54] = meanresult;
			ArrayTool.CalcMean(sg, gesamtmax2, hypermax2, out meanresult, out minvalue, out maxvalue);
			JumpParameter[55] = meanresult;
			ArrayTool.CalcMean(sg, hypermax2, _timeResultMarker.vmax, out meanresult, out minvalue, out maxvalue);
			JumpParameter[56] = meanresult;
			ArrayTool.CalcMean(sg, _timeResultMarker.v0, _timeResultMarker.v0 + debias, out meanresult, out minvalue, out maxvalue);
			JumpParameter[58] = meanresult;
			ArrayTool.CalcMean(sg, _timeResultMarker.v0 - debis, _timeResultMarker.v0, out meanresult, out minvalue, out maxvalue);
			JumpParameter[52] = meanresult;
			JumpParameter[59] = sg[_timeResultMarker.jumped];

			// Height from speed as v squared over 2g, times 100; at 2.5 m/s and g 9.81 this gives
			// about 31.9, in cm when speeds are in m/s. Parameter 111 uses the speed at takeoff
			// instead of the peak.
			JumpParameter[6] = JumpParameter[57] * JumpParameter[57] / (2.0 * _jumpAlgorithmSystemParam.Gravitation) * 100.0;
			JumpParameter[111] = JumpParameter[59] * JumpParameter[59] / (2 * _jumpAlgorithmSystemParam.Gravitation) * 100.0;
			ArrayTool.GetMinMax(d, _timeResultMarker.v0, _timeResultMarker.vmax, out minvalue, out maxvalue, out fm1max, out fm2max);
			JumpParameter[5] = minvalue * 100;
			JumpParameter[4] = (maxvalue - minvalue) * 100;
			// Integrate is given absolute start and end offsets, and the total is read at end
			// minus one; the same indexing is used by the later Integrate calls.
			ArrayTool.Integrate(kraft, _timeResultMarker.v0, _timeResultMarker.vmax, 0, h, out bogo);
			JumpParameter[63] = (bogo[_timeResultMarker.vmax - 1]);
			ArrayTool.Integrate(kraft, _timeResultMarker.v0, _timeResultMarker.jumped, 0, h, out bogo);
			JumpParameter[64] = (bogo[_timeResultMarker.jumped - 1]);
			// Height divided by the time from F110 to takeoff, computed only for a positive time.
			if (JumpParameter[27] > 0 && JumpParameter[27].HasValue)
			{
				JumpParameter[62] = JumpParameter[6] / JumpParameter[27] / 10;
			}
			if (gon != null)
			{
				fm1 = 0;
				fm2 = _timeScanMarker.jumped - von;
				// Angle extremes are taken only over the gonio samples that exist, since that
				// array can be shorter.
				if (fm2 > gon.Length)
					fm2 = gon.Length;
				ArrayTool.GetMinMax(gon, fm1, fm2, out minvalue, out maxvalue, out fm1max, out fm2max);
				JumpParameter[7] = minvalue;
				JumpParameter[8] = maxvalue;
				if (TimeResultMarker.v0 < gon.Length)
				{
					JumpParameter[9] = gon[TimeResultMarker.v0];
				}
				if (TimeResultMarker.Fmax < gon.Length)
				{
					JumpParameter[10] = gon[TimeResultMarker.Fmax];
				}
			}
			// Per-mass values are computed only for a positive Weight; otherwise these parameters
			// stay null.
			double mass = Weight / _jumpAlgorithmSystemParam.Gravitation;
			if (mass > 0)
			{
				// Vpload as a percent of Weight, and the mass difference between the two.
				JumpParameter[1] = 100 * Vpload / Weight;
				JumpParameter[2] = (Vpload / _jumpAlgorithmSystemParam.Gravitation - mass);
				JumpParameter[19] = JumpParameter[11] / mass;
				JumpParameter[20] = JumpParameter[12] / mass;
				JumpParameter[21] = JumpParameter[13] / mass;
				JumpParameter[22] = JumpParameter[14] / mass;
				JumpParameter[23] = JumpParameter[15] / mass;
				JumpParameter[24] = JumpParameter[16] / mass;
				JumpParameter[25] = JumpParameter[17] / mass;
				JumpParameter[26] = JumpParameter[18] / mass;
				JumpParameter[74] = JumpParameter[73] / mass;
				JumpParameter[31] = JumpParameter[30] / mass;
				JumpParameter[33] = JumpParameter[32] / mass;
				JumpParameter[43] = JumpParameter[35] / mass;
				JumpParameter[44] = JumpParameter[36] / mass;
				JumpParameter[45] = JumpParameter[37] / mass;
				JumpParameter[46] = JumpParameter[38] / mass;
				JumpParameter[47] = JumpParameter[39] / mass;
				JumpParameter[48] = JumpParameter[40] / mass;
				JumpParameter[49] = JumpParameter[41] / mass;
				JumpParameter[50] = JumpParameter[42] / mass;
				JumpParameter[61] = JumpParameter[19] * JumpParameter[21];
				ArrayTool.CalcMean(leist, _timeResultMarker.v0, _timeResultMarker.v0 + uebis, out meanresult, out minvalue, out maxvalue);
				JumpParameter[87] = meanresult / mass;
				ArrayTool.CalcMean(leist, _timeResultMarker.v0, _timeResultMarker.v0 + uebis + uebis, out meanresult, out minvalue, out maxvalue);
				JumpParameter[88] = meanresult / mass;
				if (JumpParameter[21] != 0 || !JumpParameter[21].HasValue)
					JumpParameter[65] = JumpParameter[22] / JumpParameter[21] * 100;
				// Product of two per-mass means divided by 100, stored as an absolute value.
				JumpParameter[60] = (JumpParameter[19] * JumpParameter[21]) / 100;
				if (JumpParameter[60] < 0 && JumpParameter[60].HasValue)
				{
					JumpParameter[60] = -JumpParameter[60];
				}
			}

			// Jump class defaults to 4 and is changed by the checks below.
			istsp = 4;

			// Looks for a drop of force below FminReaktiv between rest and trigger.
			for (fa = _timeResultMarker.ruhePos; fa < _timeResultMarker.triggeron && kraft[fa] > _jumpAlgorithmSystemParam.FminReaktiv; fa++)
			{
			}
			if (fa < _timeResultMarker.triggeron)
			{
				fm2 = (long)(_jumpAlgorithmSystemParam.MinFlightTimeReaktiv * _frequency);
				// The first out value, which other calls store as meanresult, lands in minvalue
				// here, so the test uses that value over MinFlightTimeReaktiv after the drop.
				ArrayTool.CalcMean(kraft, fa, fa + fm2, out minvalue, out meanresult, out maxvalue);
				if (minvalue < _jumpAlgorithmSystemParam.FminReaktiv)
				{
					istsp = 3;
				}
			}
			// Without the reactive case, mean power per mass in the 0.1 s before v0 decides: below
			// -8 gives class 1, between -1 and 1 gives class 2.
			if (istsp == 4 && JumpParameter[74] != null)
			{
				if (JumpParameter[74] < -8)
				{
					istsp = 1;
				}
				else if (JumpParameter[74] < 1 && JumpParameter[74] > -1)
				{
					istsp = 2;
				}
			}
			JumpParameter[0] = istsp;
			JumpParameter[72] = JumpParameter[0];

			long jh, hilf;
			double j1, j2;
			// Side comparisons use the paired signal curves; any exception, for example an index
			// outside the arrays, leaves the remaining parameters null without stopping the calc.
			try
			{
				// Peaks of Signal 1 and Signal2 between v0 and vmax, and the time between the two
				// peak samples in seconds.
				ArrayTool.GetMinMax(ResultCurves[6].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out minvalue, out maxvalue, out fm1max, out fm2max);
				JumpParameter[77] = maxvalue;
				jh = fm2max;
				ArrayTool.GetMinMax(ResultCurves[7].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out minvalue, out maxvalue, out fm1max, out fm2max);
				JumpParameter[78] = maxvalue;
				JumpParameter[81] = (jh - fm2max) / _frequency;

				ArrayTool.GetMinMax(ResultCurves[4].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out minvalue, out maxvalue, out fm1max, out fm2max);
				JumpParameter[79] = maxvalue;
				jh = fm2max;
				ArrayTool.GetMinMax(ResultCurves[5].Data, _timeResultMarker.v0, _timeResultMarker.vmax, out minvalue, out maxvalue, out fm1max, out fm2max);
				JumpParameter[80] = maxvalue;
				JumpParameter[82] = (jh - fm2max) / _frequency;

				// Mean of the A minus B force difference relative to total force over v0 to vmax.
				double integral = 0;
				for (hilf = _timeResultMarker.v0; hilf < _timeResultMarker.vmax; hilf++)
				{
					integral += (ResultCurves[4].Data[hilf] - ResultCurves[5].Data[hilf]) / ResultCurves[0].Data[hilf];
				}
				JumpParameter[109] = integral / (_timeResultMarker.vmax - _timeResultMarker.v0);
				j1 = ResultCurves[6].Data[_timeResultMarker.Fmax];
				j2 = ResultCurves[7].Data[_timeResultMarker.Fmax];
				// Percent difference of Signal2 over Signal1 at the force peak; with 400 and 600
				// it is 200 / 1000 * 100 = 20.
				JumpParameter[66] = ((double)(j2 - j1) / (j2 + j1)) * 100;

				// Impulse asymmetry over the push and, below, over the 0.02 s before v0, computed
				// only when the sum of the two impulses is not zero.
				ArrayTool.Integrate(ResultCurves[6].Data, _timeResultMarker.v0, _timeResultMarker.vmax, 0d, 1.0 / _frequency, out bogo);
				j1 = bogo[_timeResultMarker.vmax - 1] - 0;
				ArrayTool.Integrate(ResultCurves[7].Data, _timeResultMarker.v0, _timeResultMarker.vmax, 0d, 1.0 / _frequency, out bogo);
				j2 = bogo[_timeResultMarker.vmax - 1] - 0;

				if (j1 + j2 != 0)
				{
					JumpParameter[70] = (double)(j2 - j1) / (j1 + j2) * 100;
				}

				jh = (long)(0.02 * _frequency);

				ArrayTool.Integrate(ResultCurves[6].Data, _timeResultMarker.v0 - jh, _timeResultMarker.v0, 0, 1.0 / _frequency, out bogo);
				j1 = (bogo[_timeResultMarker.v0 - 1] - 0);
				ArrayTool.Integrate(ResultCurves[7].Data, _timeResultMarker.v0 - jh, _timeResultMarker.v0, 0, 1.0 / _frequency, out bogo);
				j2 = (bogo[_timeResultMarker.v0 - 1] - 0);

				if (j1 + j2 != 0)
				{
					JumpParameter[71] = (double)(j2 - j1) / (j1 + j2) * 100;
				}

				if (mass > 0)
				{
					JumpParameter[83] = JumpParameter[77] / mass;
					JumpParameter[84] = JumpParameter[78] / mass;
					JumpParameter[85] = JumpParameter[79] / mass;
					JumpParameter[86] = JumpParameter[80] / mass;
				}
			}
			catch (Exception)
			{
			}
			// The result is always 0; problems show up as exceptions or as null parameters.
			return 0;
		}

	}
}
