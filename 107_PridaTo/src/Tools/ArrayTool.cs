/*
 * Static numeric helpers on double arrays; Gewichtmess, for example, calls the ranged calcMean on
 * a window of its summed input. They cover a threshold search, integration and differentiation
 * from neighbouring samples, and min/max search. Mean and population standard deviation are
 * computed over a whole array or a half-open range [von, bis). There is also a range check with
 * coded results, plus sliding-window searches. The window searches findminStd, findruhe,
 * findruheGW and findGW measure each window with the ranged calcStd and report through ref
 * parameters pos and Abw, which the caller seeds with a start position and an upper bound on the
 * deviation.
 */
using System;

namespace PridaTo.Tools
{
    public static class ArrayTool
    {



	/// <summary>
	/// Findet die erste Position im InData-Array, an der der Wert InData nicht kleiner als vgl_Wert ist
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	public static bool Findpostrigger(double [] InData,double vgl_Wert, out long pos)
	{
             // Returns the first index whose value is at least vgl_Wert. If none qualifies, pos
             // ends at InData.Length and the result is false: {1, 3, 5} with vgl_Wert 4 gives pos
             // 2 and true, while an empty array gives pos 0 and false.
             pos = 0;
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.findpostrigger: Array = null");
int i;
int samples;
		i = 0;
		samples = InData.Length;
		while(i < samples && InData[i] < vgl_Wert) i++;

		pos = i;
		if(i >= samples) return false;
		else return true;
	}

	/// <summary>
	/// integriert Array von InData ins OutData unter der Annahme von c
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	/// <exception cref="System.ArgumentOutOfRangeException"></exception>
	public static void integrate(double [] InData,double c,double dt,out double [] OutData)
	{
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.integrate: InData = null");
		int i;
		int samples;

		samples = InData.Length;
		OutData = new double [samples];
		// OutData is allocated before this check, but fewer than three samples still throw.
		if(samples < 3) throw new System.ArgumentOutOfRangeException("ArrayTool.integrate: zu wenig Eingangsdaten");

		double temp_dt;
		temp_dt = dt/6.0;
		
		// Each output adds (previous + 4 * current + next) * dt / 6 to a running total that starts
		// at c, with a neighbour outside the array counting as zero; with all inputs 1 and dt = 6
		// the steps are 5, 6, ..., 6, 5.
		OutData[0] = c + (4*InData[0]+InData[1])*temp_dt;

		for(i = 1; i < samples-1; i++)
		OutData[i] = OutData[i-1] + (InData[i-1]+4*InData[i]+InData[i+1])*temp_dt;

		OutData[samples-1] = OutData[samples-2]+(InData[samples-2]+4*InData[samples-1])*temp_dt;

	}
	/// <summary>
	/// differenziert Array 
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	/// <exception cref="System.ArgumentOutOfRangeException"></exception>
	public static void derive(double [] InData,double initcond, double finalcond,double dt,out double [] OutData)
	{
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.derive: InData = null");
		if(InData.Length < 3) throw new System.ArgumentOutOfRangeException("ArrayTool.derive: zu wenig Eingangsdaten");
		if(dt <= 0.0) throw new System.ArgumentOutOfRangeException("ArrayTool.derive: dt <=0");
		int i;
		int samples;

		samples = InData.Length;
		OutData = new double [samples];

		double temp_dt;
		temp_dt = 2 * dt;
		
		// Central differences (next - previous) / (2 * dt), with initcond and finalcond standing
		// in for the missing neighbours at both ends: {0, 2, 4}, dt = 1, initcond = -2 and
		// finalcond = 6 give {2, 2, 2}.
		OutData[0] = (InData[1]-initcond)/temp_dt;

		for(i = 1; i < samples-1; i++)
		OutData[i] = (InData[i+1]-InData[i-1])/temp_dt;

		OutData[samples-1] = (finalcond-InData[samples-2])/temp_dt;

	}

	/// <summary>
	/// liest Maximum und Minimumwert aus und gibt diese als out Parameter heraus
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	public static void getminmax(double [] InData,out double min,out double max,out Int64 minpos, out Int64 maxpos)
	{
             minpos = 0;
             maxpos = 0;
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.get_min_max: InData = null");
		int i, j;
		double min_temp,max_temp;
		j = InData.Length;
		// InData[0] seeds both extremes, so an empty array fails here with an index exception.
		// Strict comparisons keep the first index of tied values, and minpos or maxpos stay 0 when
		// the first element is already the extreme.
		max_temp = InData[0];
		min_temp = InData[0];
		for(i = 0; i < j;i++)
		{
			if(min_temp > InData[i])
			{
				min_temp = InData[i];
				minpos = i;
			}
			if(max_temp < InData[i])
			{
				max_temp = InData[i];
				maxpos = i;
			}

		}
		min = min_temp;
		max = max_temp;
	}
	/// <summary>
	/// Bildet Mittelwert aus dem Array
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	/// <exception cref="System.ArgumentOutOfRangeException"></exception>
	public static void calcMean(double [] InData, out double mean,out double min, out double max)
	{
             min = 0;
             max = 0;
             mean = 0;
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.calcMean: InData = null");
		int i, j;
		double temp;
		j = InData.Length;
		if( j < 1) throw new System.ArgumentOutOfRangeException("ArrayTool.calcMean: InData zu wenig Daten");
		temp = 0;
		double min_temp,max_temp;
		max_temp = InData[0];
		min_temp = InData[0];
		// One pass accumulates the sum and both extremes; an empty array was rejected before
		// InData[0] was read.
		for(i = 0; i < j;i++)
		{
			temp += InData[i];
			if(min_temp > InData[i]) min_temp = InData[i];
			if(max_temp < InData[i]) max_temp = InData[i];

		}
		mean = temp/ (double)j;
		min = min_temp;
		max = max_temp;

	}
	public static void calcMean(double [] InData,Int64 von, Int64 bis ,out double mean,out double min, out double max)
	{
             min = 0;
             max = 0;
             mean = 0;
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.calcStd: InData = null");
		Int64 i, j;
		double temp;
		j = InData.Length;
		if( j < 1) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: InData zu wenig daten");
		if(von < 0) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: von < 0");
		if(bis > j) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: bis zu gross");
		// The range is half-open: von = 2 and bis = 5 use indices 2, 3 and 4 and divide by 3.
		j = bis - von;
		if( j <=0) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: bis < von");

		temp =0;
		double min_temp,max_temp;
		max_temp = InData[von];
		min_temp = InData[von];
		for(i = von; i < bis;i++)
		{
			temp += InData[i];
			if(min_temp > InData[i]) min_temp = InData[i];
			if(max_temp < InData[i]) max_temp = InData[i];

		}
		mean = temp/ (double)j;
		min = min_temp;
		max = max_temp;



	}
	/// <summary>
	/// Bildet Standardabweichung aus dem Array
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	/// <exception cref="System.ArgumentOutOfRangeException"></exception>
	public static void calcStd (double [] InData, out double mean, out double stdabw)
	{
             mean = 0;
             stdabw = 0;

		if(InData == null) throw new System.ArgumentNullException("ArrayTool.calcStd: InData = null");
		int i, j, siz;

		siz = InData.Length;
		if(siz < 1) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: InData zu wenig daten");

		double val;
		val = 0;
		for(j = 0; j < siz;j++) val += InData[j];
		mean = (double)(val/(siz));
		val = 0;
		for(i = 0; i < siz;i++) val +=(InData[i]- mean)*(InData[i]- mean);
		// Dividing by the count rather than count - 1 gives the population deviation: {2, 4, 4, 4,
		// 5, 5, 7, 9} has mean 5, variance 4 and stdabw 2.
		val /= ((int)siz);
		stdabw=Math.Sqrt(val);
	}

	public static void calcStd (double [] InData, Int64 von,  Int64 bis,out double mean, out double stdabw)
	{
             mean = 0;
             stdabw = 0;
		
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.calcStd: InData = null");
		Int64 i, j, siz;

		 siz = InData.Length;
		if( siz < 1 ) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: InData zu wenig daten");
		if(von < 0) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: von < 0");
			if(bis > siz) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: bis zu gross");
		// Same two-pass computation limited to [von, bis); the window searches below call it once
		// per window.
		siz = bis- von;
		if( siz <= 0) throw new System.ArgumentOutOfRangeException("ArrayTool.calcStd: bis < von");

		double val;
		val = 0;
		for(j = von; j < bis;j++) val += InData[j];
		mean = (double)(val/(siz));
		val = 0;
		for(i = von; i < bis;i++) val +=(InData[i]- mean)*(InData[i]- mean);
		val /= ((int)siz);
		stdabw=Math.Sqrt(val);
	}
	
	
	/// <summary>
	/// prueft, ob Werte im Array oberhalb von bis (2), unterhalb von von (1) oder beides (3) vorkommen
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>
	public static int inrange(double [] InData, double von, double bis)
	{
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.inrange: InData = null");
		
		int pos, indlen;
		bool groesser_gleich_von, kleiner_gleich_bis;
		bool zam;

		// kleiner_gleich_bis becomes true for a value above bis and groesser_gleich_von for a
		// value below von. The result is 1, 2, 3 or 0, and 0 also for an empty array. Values equal
		// to a bound count as inside, and the scan stops once both flags are set.
		groesser_gleich_von = false;
		kleiner_gleich_bis = false;
		zam = false;
		
		indlen = InData.Length;
		for(pos = 0; pos < indlen && !zam; pos++)
		{
			if(!kleiner_gleich_bis) kleiner_gleich_bis = InData[pos] > bis;

			if(!groesser_gleich_von) groesser_gleich_von = InData[pos] < von;


			if(groesser_gleich_von && kleiner_gleich_bis) zam = true;
		}
		
		

		if(kleiner_gleich_bis && groesser_gleich_von) return 3;
		
		if(kleiner_gleich_bis) return 2;

		if(groesser_gleich_von) return 1;


		return 0;


	}



	/// <summary>
	/// findet die Position mit der geringsten Standardabweichung im Array,
	/// wobei die Position in der Mitte des Samplefensters liegt
	/// </summary>
	/// <exception cref="System.ArgumentNullException"> </exception>

	public static bool findminStd(double [] InData, Int64 von, Int64 bis , Int64 Samples, Int64 Stepsize
		, bool forward, ref Int64 pos, ref double Abw)
	{
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.findminStd: InData = null");
		Int64 i, samples, sta;
		double mean, stdabw, temp_Abw;
		Int64 temp_pos;

		samples = InData.Length;
		if(von < 0) throw new System.ArgumentOutOfRangeException("ArrayTool.findminStd: von < 0");
		if(bis > samples) throw new System.ArgumentOutOfRangeException("ArrayTool.findminStd: bis zu gross");
		samples = bis- von;
		// The range must hold more than Samples and more than Stepsize values; a Stepsize below 1
		// passes these checks and is then raised to 1.
		if(samples <= Samples) throw new System.ArgumentOutOfRangeException("ArrayTool.findminStd: Samples zu gross");
		if(samples <= Stepsize) throw new System.ArgumentOutOfRangeException("ArrayTool.findminStd: Stepsize zu gross");
		if(Stepsize < 1) Stepsize = 1;
		temp_Abw = Abw;
		temp_pos = pos;
		// Forward windows start at pos and move right while they end at or before bis: pos = 0,
		// Samples = 100, Stepsize = 20 and bis = 200 test windows starting at 0, 20, ..., 100.
		// Backward windows end at pos and move left while they start at or after von.
		if(forward)
		{
			i = pos;
			sta = pos + Samples;
			while(sta <= bis)
			{
				calcStd(InData, i, sta,out mean, out stdabw);
				if(stdabw < temp_Abw)
				{
					temp_Abw = stdabw;
					// A window wins only if its deviation is strictly below the best so far, which
					// starts at the incoming Abw; the reported position is the window centre, so a
					// window starting at 40 with Samples = 100 gives 90.
					temp_pos = i + (Samples / 2);
				}

				i += Stepsize;
				sta = i + Samples;
			}
		}
		else
		{
			i = pos - Samples;
			sta = pos;
			while(i >= von)
			{
				calcStd(InData, i, sta,out mean, out stdabw);
				if(stdabw < temp_Abw)
				{
					temp_Abw = stdabw;
					temp_pos = i + (Samples / 2);
				}

				i-= Stepsize;
				sta = i + Samples;
			}
		}

		// pos and Abw are written either way, but without an improvement they keep their incoming
		// values and the result is false.
		if(temp_Abw < Abw)
		{
			pos = temp_pos;
			Abw = temp_Abw;


			return true;
		}
		else
		{
			pos = temp_pos;
			Abw = temp_Abw;
			return false;
		}
	}
	public static bool findruhe(double [] InData, Int64 von, Int64 bis , Int64 Samples, ref Int64 pos, ref double Abw)
	{
		
		// Forward minimum-deviation search with a fixed step of 20.
		return findminStd(InData, von, bis , Samples, 20,true,
			ref pos, ref Abw);
	
	}
	public static bool findruheGW(double [] InData, Int64 von, Int64 bis , Int64 Samples, double RuheGW,  ref Int64 pos, ref double Abw, double GWAbw)
	{
		
		
		if(InData == null) throw new System.ArgumentNullException("ArrayTool.findruheGW: InData = null");
		Int64 i, samples, sta;
		double mean, stdabw, temp_Abw;
		Int64 temp_pos;

		samples = InData.Length;
		if(von < 0) throw new System.ArgumentOutOfRangeException("ArrayTool.findruheGW: von < 0");
		if(bis > samples) throw new System.ArgumentOutOfRangeException("ArrayTool.findruheGW: bis zu gross");
		samples = bis- von;
		if(samples <= Samples) throw new System.ArgumentOutOfRangeException("ArrayTool.findruheGW: Samples zu gross");
		// The step is fixed at 25, so the range must exceed 25 values as well as Samples.
		if(samples <= 25) throw new System.ArgumentOutOfRangeException("ArrayTool.findruheGW: Stepsize zu gross");
		
			temp_Abw = Abw;
			temp_pos = pos;
			

			// Searches backwards only, starting with the window that ends at pos. A window is
			// accepted only if its deviation beats the best so far and its mean lies strictly
			// within GWAbw of RuheGW.
			i = pos - Samples;
			sta = pos;
			while(i >= von)
			{
				calcStd(InData, i, sta,out mean, out stdabw);
				if(stdabw < temp_Abw && Math.Abs(mean - RuheGW) < GWAbw )
				{
					temp_Abw = stdabw;
					temp_pos = i + (Samples / 2);
				}

				i-= 25;
				sta = i + Samples;
			}
		

		if(temp_Abw < Abw)
		{
			
			pos = temp_pos;
			Abw = temp_Abw;


			return true;
		}
		else
		{
			pos = temp_pos;
			Abw = temp_Abw;
			return false;
		}
	}

        /// Untersucht ob die Samplefenster einen Messwert außerhalb der Ruhephase (GW>minGW) besitzen und liefert Mittelwert und Standardabweichung des zuletzt untersuchten Samplefensters
        /// 
	public static bool findGW(double [] InData, Int64 von, Int64 bis , Int64 Samples, 
		double minGW, ref Int64 pos, out double GW, ref double Abw)
	{

		if(InData == null) throw new System.ArgumentNullException("ArrayTool.findGW: InData = null");
		Int64 samples;

		samples = InData.Length;
		if(von < 0) 
		{
			throw new System.ArgumentOutOfRangeException("ArrayTool.findGW: von < 0");
		}
		if(bis > samples) 
			throw new System.ArgumentOutOfRangeException("ArrayTool.findGW: bis zu gross");
		samples = bis- von;
		if(samples <= Samples) 
			throw new System.ArgumentOutOfRangeException("ArrayTool.findGW: Samples zu gross");
		// Windows advance by a fixed 20, hence the minimum range length of 21.
		if(samples <= 20) 
			throw new System.ArgumentOutOfRangeException("ArrayTool.findGW: Stepsize zu gross");
		
		bool found, gwfound;
		gwfound = false;

		double temp_Abw;
		Int64 schrittgewi;
		

		temp_Abw = Abw;
		double start_Abw = Abw;
		schrittgewi = 0;
		Int64 temp_pos;
		Int64 akt_pos;
		Int64 i, sta;
		
		temp_pos = pos;
		Int64 stepsize = 20;
		double mean, stdabw;
		GW = 0;
		Int64 best_pos = pos;
		double best_Abw = Abw;
		double best_GW = 0;

		
	// Each pass rescans from the original pos for the first window with mean above minGW and
	// deviation below the current limit, and the limit shrinks by a factor of 1.5 after every
	// pass. With a positive starting Abw the loop stops after the first pass without a match, or
	// after at most nine passes, because after nine divisions the limit (Abw / 38.4) falls below
	// Abw / 30.
	do
	{
		found = false;
			i = temp_pos;
			// A window must end strictly before bis, so the window ending exactly at bis is never
			// tested. If pos is already at or past bis - Samples, no window is tested: pos and Abw
			// keep their values and GW is 0.
			while( i < bis - Samples)
			{
				sta = i+Samples;
				akt_pos= i;
				calcStd(InData, akt_pos, sta,out mean, out stdabw);
				i += stepsize;
				// pos, Abw and GW are overwritten for every window tried; without a match they
				// describe the last window examined.
				pos = akt_pos;
				Abw = stdabw;
				GW = mean;
				if(stdabw < temp_Abw && mean > minGW)
				{
					found = true;
					gwfound = true;
					best_pos = akt_pos;
					best_Abw = stdabw;
					best_GW = mean;
					break; // Suchschleife verlassen
				}
			}
			temp_Abw /= 1.5;
			schrittgewi ++;
		}while(temp_Abw > start_Abw / 30 && found && schrittgewi < 20);

		bool Auswertung;
		// best_* are overwritten on every successful pass, so the result comes from the last one,
		// which met the tightest limit reached.
		if(gwfound)
		{
			pos = best_pos;
			Abw = best_Abw;
			GW = best_GW;
			Auswertung = true;
		}
		else Auswertung = false;
	return Auswertung;
	}
    }
}
