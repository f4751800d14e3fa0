using System;

namespace ObraNex.MLD.DriverBase.Tools
{
    /// <summary>
    /// Diese Klasse beinhaltet nützliche Tools für die Arbeit mit Daten Arrays.
    /// </summary>
    public static class ArrayTool
    {
        /// <summary>
        /// Sucht die erste Samplezahl in InData, ab der der vgl_Wert überschritten wird.
        /// </summary>
        /// <param name="InData">Die zu untersuchenden Daten</param>
        /// <param name="vgl_Wert">Der zu erreichende Wert</param>
        /// <param name="pos">out: Index der ersten Zahl, die größer ist, als vgl_Wert.</param>
        /// <returns>true, falls ein solche Zahl existiert, sonst false</returns>
        public static bool FindPosTrigger(double[] InData, double vgl_Wert, out long pos)
        {
            // pos is assigned before the null check so the out parameter is set on every path,
            // including the one that throws.
            pos = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.findpostrigger: Array = null");

            long i = 0;
            long e = InData.Length;

            // The scan stops at the first sample that is greater than or equal to vgl_Wert, so
            // equality counts as reached. Example: {1, 2, 5, 3} with vgl_Wert 5 gives pos 2.
            while ((i < e) && (InData[i] < vgl_Wert))
                i++;
            pos = i;

            // If no sample reaches the value, pos equals InData.Length, one past the last index.
            // Callers must check the return value before indexing with pos. An empty array returns
            // false with pos 0.
            if (i >= e)
                return false;
            else
                return true;
        }


        /// <summary>
        /// trapezregel für integration zwei dimensionaler Daten (x und y).
        /// X - Werte (Index) gehen von 0 bis inData.Length-1, Schrittweite 1.
        /// </summary>
        /// <param name="InData">zu integrierende Y Daten.</param>
        /// <param name="c">Konstante ist Integrationskonstante </param>
        /// <param name="dt">Schrittweite in X</param>
        /// <param name="OutData">Ergebnisdaten.</param>
        public static void Integrate(double[] InData, double c, double dt, out double[] OutData)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.integrate: InData = null");
            // The whole array is integrated: bis is the length and is exclusive.
            long e = InData.Length;
            Integrate(InData, 0, e, c, dt, out OutData);
        }

        /// <summary>
        ///  trapezregel für integration zwei dimensionaler Daten (x und y).
        ///  X wird nicht angegeben, Schrittweite ist dt. 
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">erste zu integrierende Sample</param>
        /// <param name="bis">erste nicht mehr zu integrierende Sample</param>
        /// <param name="c">Integrationskonstante</param>
        /// <param name="dt">Schrittweite</param>
        /// <param name="OutData">out: integrierte Ausgangsdaten</param>
        public static void Integrate(double[] InData, long von, long bis, double c, double dt, out double[] OutData)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.integrate: InData = null");
            long i;

            long e = InData.Length;
            // von is inclusive and bis is exclusive, and the range must hold at least one sample.
            if ((von < 0) || (bis > e) || (bis <= von))
                throw new ArgumentOutOfRangeException("ArrayTool.integrate: von oder bis haben falschen Bereich");
            // The output always has the full input length. Entries outside [von, bis) stay 0.
            OutData = (double[])new double[e];
            // This check runs after OutData is allocated, so arrays shorter than three samples
            // throw only after the out array exists.
            if (e < 3)
                throw new ArgumentOutOfRangeException("ArrayTool.integrate: zu wenig Eingangsdaten");
            // Each step adds (left + 4*centre + right) * dt/6 to the previous value. Example: dt 1
            // and constant input 1 give an interior step of (1+4+1)/6 = 1.
            double div = dt / 6;
            // The first sample starts from the constant c, and its missing left neighbour is taken
            // as zero.
            OutData[von] = c + (4 * InData[von] + ((bis - von > 1) ? InData[von + 1] : 0)) * div;
            for (i = von + 1; i < bis - 1; i++)
                OutData[i] = OutData[i - 1] + (InData[i - 1] + 4 * InData[i] + 
                    InData[i + 1]) * div;
            // The last sample in the range treats its missing right neighbour as zero.
            if (bis - von > 1)
                OutData[bis - 1] = OutData[bis - 2] + (InData[bis - 2] +
                    4 * InData[bis - 1]) * div;
        }
        /// <summary>
        /// Diferenzieren von zwei dimensionalen Daten (x und y).
        /// X - Werte (Index) gehen von 0 bis inData.Length-1, Schrittweite 1.
        /// </summary>
        /// <param name="InData">zu integrierende Y Daten.</param>
        /// <param name="initcond">Wert an Position -1</param>
        /// <param name="finalcond">Wert an Position inData.Length</param>
        /// <param name="dt">Schrittweite in X</param>
        /// <param name="OutData">Ergebnisdaten.</param>
        public static void Derive(double[] InData, double initcond,
            double finalcond, double dt, out double[] OutData)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.derive: InData = null");
            long i;
            long e = InData.Length;
            OutData = new double[e];
            // The array is allocated before this check, so OutData is assigned even when the call
            // throws.
            if (e < 3)
                throw new ArgumentOutOfRangeException("ArrayTool.derive: zu wenig Eingangsdaten");
            // dt of zero would divide by zero, and a negative dt is rejected as well.
            if (dt <= 0)
                throw new ArgumentOutOfRangeException("ArrayTool.derive: dt <=0");
            // Central difference over two steps. Example: {0, 2, 4} with dt 1 gives OutData[1] =
            // (4 - 0) / 2 = 2.
            double div = 2 * dt;
            // initcond stands in for the sample at index -1.
            OutData[0] = (InData[1] - initcond) / div;
            for (i = 1; i < e - 1; i++)
                OutData[i] = (InData[i + 1] - InData[i - 1]) / div;
            // finalcond stands in for the sample at index Length.
            OutData[e - 1] = (finalcond - InData[e - 2]) / div;
        }

        /// <summary>
        /// Bestimmt den Max und Min Wert und ihre Position im ganzen Array.
        /// </summary>
        /// <param name="InData">Input Daten</param>
        /// <param name="min">Ergebnis: Minimum in InData</param>
        /// <param name="max">Ergebnis: Maximum in InData</param>
        /// <param name="minpos">Ergebnis: Index des Minimum in InData</param>
        /// <param name="maxpos">Ergebnis: Index des Maximum in InData</param>
        public static void GetMinMax(double[] InData, out double min, out double max,
                                     out long minpos, out long maxpos)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.get_min_max: InData = null");
            long e = InData.Length;
            GetMinMax(InData, 0, e, out min, out max, out minpos, out maxpos);

        }

        /// <summary>
        /// Bestimmt den Max und Min Wert und ihre Position im angegebenen Ausschnitt eines Arrays.
        /// </summary>
        /// <param name="InData">Input Daten</param>
        /// <param name="von">Start Position für Min Max Suche</param>
        /// <param name="bis">End Position für Min Max Suche (wird nicht mit inbegriffen)</param>
        /// <param name="min">Ergebnis: Minimum in InData</param>
        /// <param name="max">Ergebnis: Maximum in InData</param>
        /// <param name="minpos">Ergebnis: Index des Minimum in InData</param>
        /// <param name="maxpos">Ergebnis: Index des Maximum in InData</param>
        public static void GetMinMax(double[] InData, long von, long bis, out double min, out double max,
                                     out long minpos, out long maxpos)
        {
            // All out parameters are set before validation, so every path assigns them.
            minpos = von;
            maxpos = von;
            min = 0;
            max = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.get_min_max: InData = null");
            long i;
            long e = InData.Length;
            // von equal to the length passes here but is caught by the bis <= von test below.
            if ((von < 0) || (von > e))
                throw new ArgumentOutOfRangeException("ArrayTool.get_min_max: von zu gross oder zu klein");
            if ((bis < 0) || (bis > e)
                || (bis <= von))
                throw new ArgumentOutOfRangeException("ArrayTool.get_min_max: bis zu gross oder zu klein");
            // The search starts from the first sample in the range. Strict comparisons keep the
            // earliest index on ties. Example: {3, 1, 1} gives minpos 1.
            double m_max = InData[von];
            double m_min = InData[von];
            for (i = von; i < bis; i++)
            {
                if (m_min > InData[i])
                {
                    m_min = InData[i];
                    minpos = i;
                }
                if (m_max < InData[i])
                {
                    m_max = InData[i];
                    maxpos = i;
                }
            }
            min = m_min;
            max = m_max;
        }

        /// <summary>
        ///  Berechnet für ein Array mean, min und max des angegebenen Bereichs
        /// </summary>
        /// <param name="InData">input: Array für Berechnung</param>
        /// <param name="mean">output: Mittelwert</param>
        /// <param name="min">output: Minimum in InData</param>
        /// <param name="max">output: Maximum in InData</param>
        public static void CalcMean(double[] InData, out double mean, out double min, out double max)
        {
            min = 0;
            max = 0;
            mean = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.calcMean: InData = null");
            long i;
            long e = InData.Length;
            // An empty array throws here, before the division by the count.
            if (e < 1)
                throw new ArgumentOutOfRangeException("ArrayTool.calcMean: InData zu wenig Daten");
            double m_mean = 0;
            double m_max = InData[0];
            double m_min = InData[0];
            for (i = 0; i < e; i++)
            {
                m_mean += InData[i];
                if (m_min > InData[i])
                    m_min = InData[i];
                if (m_max < InData[i])
                    m_max = InData[i];
            }
            // The sum is divided by the sample count, which is converted from long to double.
            mean = m_mean / e;
            min = m_min;
            max = m_max;
        }

        /// <summary>
        /// Berechnet für angegebenen Bereich eines Arrays mean, min und max des angegebenen Bereichs
        /// </summary>
        /// <param name="InData">input: Array für Berechnung</param>
        /// <param name="von">Start Position für Min Max Suche</param>
        /// <param name="bis">End Position für Min Max Suche (wird nicht mit inbegriffen)</param>
        /// <param name="mean">output: Mittelwert</param>
        /// <param name="min">output: Minimum in InData</param>
        /// <param name="max">output: Maximum in InData</param>
        public static void CalcMean(double[] InData, long von, long bis, out double mean, out double min, out double max)
        {
            min = 0;
            max = 0;
            mean = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.CalcMean: InData = null");
            long i;
            long e = InData.Length;
            if (e < 1)
                throw new ArgumentOutOfRangeException("ArrayTool.CalcMean: InData zu wenig daten");
            if (von < 0)
                throw new ArgumentOutOfRangeException("ArrayTool.CalcMean: von < 0");
            if (bis > e)
                throw new ArgumentOutOfRangeException("ArrayTool.CalcMean: bis zu gross");
            // From here on, e is reused as the length of the range [von, bis).
            e = bis - von;
            if (e <= 0)
                throw new ArgumentOutOfRangeException("ArrayTool.CalcMean: bis (" + bis.ToString() + ") < von (" + von.ToString() + ")");
            double m_mean = 0;
            double m_max = InData[von];
            double m_min = InData[von];
            for (i = von; i < bis; i++)
            {
                m_mean += InData[i];
                if (m_min > InData[i])
                    m_min = InData[i];
                if (m_max < InData[i])
                    m_max = InData[i];
            }
            mean = m_mean / e;
            min = m_min;
            max = m_max;
        }

        /// <summary>
        /// Calculates Mean and standard deviation for whole array
        /// </summary>
        /// <param name="InData">Eigangsdaten</param>
        /// <param name="mean">Out: Mean of InData</param>
        /// <param name="stdabw">Out: standard deviation abweichung of inData</param>
        public static void CalcStd(double[] InData, out double mean, out double stdabw)
        {
            mean = 0;
            stdabw = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.calcStd: InData = null");
            long i;
            long e = InData.Length;
            if (e < 1)
                throw new ArgumentOutOfRangeException("ArrayTool.calcStd: InData zu wenig daten");
            double m_mean = 0;
            for (i = 0; i < e; i++)
                m_mean = m_mean + InData[i];
            // The calculation uses two passes, mean first and then squared deviations, instead of
            // the sum-of-squares shortcut, which loses precision for large offsets.
            mean = m_mean / e;
            double m_abw = 0;
            for (i = 0; i < e; i++)
                m_abw = m_abw + (InData[i] - mean) * (InData[i] - mean);
            // The sum is divided by n, not n-1, so this is the population deviation. Example: {1,
            // 3} gives mean 2 and deviation 1.
            m_abw = m_abw / e;
            stdabw = Math.Sqrt(m_abw);
        }


        /// <summary>
        /// Berechnet Mittelwert und Mittlere Abweichung (Streubendung) für Ausschnitt eines Arrays.
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">Start Position für Min Max Suche</param>
        /// <param name="bis">End Position für Min Max Suche (wird nicht mit inbegriffen)</param>
        /// <param name="mean">Ergebnis: Mittelwert</param>
        /// <param name="stdabw">Ergebnis: Mittlere Abweichung</param>
        public static void CalcStd(double[] InData, long von, long bis, out double mean, out double stdabw)
        {
            mean = 0;
            stdabw = 0;
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.calcStd: InData = null");
            long i;
            long e = InData.Length;
            if (e < 1)
                throw new ArgumentOutOfRangeException("ArrayTool.calcStd: InData zu wenig daten");
            if (von < 0)
                throw new ArgumentOutOfRangeException("ArrayTool.calcStd: von < 0");
            if (bis > e)
                throw new ArgumentOutOfRangeException("ArrayTool.calcStd: bis zu gross");
            // e becomes the range length and is the divisor for both the mean and the variance.
            e = bis - von;
            if (e <= 0)
                throw new ArgumentOutOfRangeException("ArrayTool.calcStd: bis < von");
            double m_mean = 0;
            for (i = von; i < bis; i++)
                m_mean = m_mean + InData[i];
            mean = m_mean / e;
            double m_abw = 0;
            for (i = von; i < bis; i++)
                m_abw = m_abw + (InData[i] - mean) * (InData[i] - mean);
            m_abw = m_abw / e;
            stdabw = Math.Sqrt(m_abw);
        }
        /// <summary>
        /// prüft, ob alle Daten im gegebenen Bereich liegen:
        /// </summary>
        /// <param name="InData">Daten</param>
        /// <param name="von">min</param>
        /// <param name="bis">max</param>
        /// <returns>0 = ok in range; 1 = untere Grenze unterschritten; 2 = obere Grenze überschritten, 3: beide Grenzen verletzt</returns>
        public static int InRange(double[] InData, double von, double bis)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.inrange: InData = null");
            long i;
            long e = InData.Length;
            Boolean b_max = false;
            Boolean b_min = false;
            Boolean e1 = false;
            // The scan stops as soon as both limits are known to be violated. Values equal to a
            // limit count as inside it. An empty array returns 0.
            for (i = 0; (!e1)&&(i < e); i++)
            {
                if (!b_max)
                    b_max = InData[i] > bis;
                if (!b_min)
                    b_min = InData[i] < von;
                if (b_min && b_max)//mehr wollen wir nicht wissen
                    e1 = true;
            }
            // Codes: 3 means both limits were violated, 2 only the upper limit, 1 only the lower
            // limit.
            if (b_max && b_min)
                return 3;
            if (b_max)
                return 2;
            if (b_min)
                return 1;
            return 0;
        }


        /// <summary>
        /// Bestimmt für einen bestimmten Bereich eines Arrays das Minimum der Standardabweichungen.
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">Start Position Suche</param>
        /// <param name="bis">letzte Sample zu untersuchende Sample der Suche</param>
        /// <param name="Samples">Anzahl der Samples, die für einen Stdabw Wert benutzt werden.</param>
        /// <param name="Stepsize">gröbere Abstände der zu untersuchenden positionen, falls Samples groß ist.</param>
        /// <param name="forward">gibt an ob vom Anfang des InData Arrays gesucht wird (true)</param>
        /// <param name="pos">gibt den pos Wert an, von dem aus gesucht wird (vorher und nachher)</param>
        /// <param name="Abw">gibt den Wert an, der möglichst unterschritten werden soll(out)</param>
        public static Boolean FindMinStd (double [] InData, long von, long bis,
                                          long Samples, long Stepsize, Boolean forward,
                                          ref long pos, ref double Abw)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.findminStd: InData = null");
            long e = InData.Length;
            if (von < 0)
                throw new ArgumentOutOfRangeException("ArrayTool.findminStd: von < 0");
            if (bis > e)
                throw new ArgumentOutOfRangeException("ArrayTool.findminStd: bis zu gross");
            e = bis - von;
            // The range length must exceed both Samples and Stepsize. These tests run before
            // Stepsize is clamped, so 0 or negative values pass them.
            if (e <= Samples)
                throw new ArgumentOutOfRangeException("ArrayTool.findminStd: Samples zu gross");
            if (e <= Stepsize)
                throw new ArgumentOutOfRangeException("ArrayTool.findminStd: Stepsize zu gross");
            if (Stepsize < 1)
                Stepsize = 1;
            long i;
            long ex;
            double mean; double abw;
            // The incoming Abw acts as the threshold. Only a window strictly below it replaces the
            // result.
            double minabw = Abw;
            long minpos = pos;
            if (forward)
            {
                // A forward search uses windows [i, i+Samples) starting at pos, not at von, and
                // continues while the window end stays at or before bis.
                i = pos;
                ex = pos + Samples;
                while (ex <= bis)
                {
                    CalcStd(InData, i, ex, out mean, out abw);
                    if (abw < minabw)
                    {
                        minabw = abw;
                        // The reported position is the window centre. Example: i 40 with Samples
                        // 10 gives 45.
                        minpos = i + Samples/2;
                    }
                    i = i + Stepsize;
                    ex = i + Samples;
                }
            }
            else
            {
                // A backward search uses windows that end at pos and step back while the window
                // start is still at or after von.
                i = pos - Samples;
                ex = pos;
                while (i>=von)
                {
                    CalcStd(InData, i, ex, out mean, out abw);
                    if (abw < minabw)
                    {
                        minabw = abw;
                        minpos = i + Samples / 2;
                    }
                    i = i - Stepsize;
                    ex = i + Samples;
                }
            }
            if (minabw < Abw)
            {
                Stepsize = Stepsize / 4;
                if (Stepsize < 1)
                    Stepsize = 1;
                pos = minpos;
                Abw = minabw;
                return true;
            }
            else
            {
                // When nothing beats the threshold, minpos and minabw still hold the incoming pos
                // and Abw, so the ref values come back unchanged.
                pos = minpos;
                Abw = minabw;
                return false;
            }
        }

        /// <summary>
        /// Bestimmt für einen Bereich 
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">Start Position Suche</param>
        /// <param name="bis">letzte Sample zu untersuchende Sample der Suche</param>
        /// <param name="Samples">Anzahl der Samples, die für einen Stdabw Wert benutzt werden.</param>
        /// <param name="pos">gibt den pos Wert an, von dem aus gesucht wird (vorher und nachher)</param>
        /// <param name="Abw">gibt den Wert an, der möglichst unterschritten werden soll(out)</param>
        /// <returns>gibt true/false, Ergebnisse: pos (position Min Abw), Abw:(out den gefundenen minimalen Wert</returns>
        public static Boolean FindRuhe(double[] InData, long von, long bis,
                                        long Samples, ref long pos, ref double Abw)
        {
            // This is a forward search with a fixed step of 20 samples.
            return ArrayTool.FindMinStd(InData, von, bis, Samples, 20, true, ref pos, ref Abw);
        }


        /// <summary>
        /// Bestimmt für einen bestimmten Bereich eines Arrays das Minimum der Standardabweichungen,
        /// wobei zusätzlich noch der Mittelwert der Standardabweichung in einem bestimmten Bereich
        /// liegen muß. 
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">zur reserve</param>
        /// <param name="bis">letzte Sample zu untersuchende Sample der Suche</param>
        /// <param name="Samples">Anzahl der Samples, die für einen Stdabw Wert benutzt werden.</param>
        /// <param name="RuheGW">gibt den mittleren Bereich an, in dem der Wert liegen soll</param>
        /// <param name="pos">gibt den pos Wert an, von dem aus gesucht wird (vorher und nachher)</param>
        /// <param name="Abw">gibt den Wert an, der möglichst unterschritten werden soll(out)</param>
        /// <param name="GWAbw">gibt die max Abweichung vom Sollwert GW an</param>
        public static Boolean FindRuheGW(double[] InData, long von, long bis, 
                               long Samples, double RuheGW, ref long pos,
                               ref double Abw, double GWAbw)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.findruheGW: InData = null");
            long e = InData.Length;
            if (von < 0)
                throw new ArgumentOutOfRangeException("ArrayTool.findruheGW: von < 0");
            if (bis > e)
                throw new ArgumentOutOfRangeException("ArrayTool.findruheGW: bis zu gross");
            e = bis - von;
            if (e <= Samples)
                throw new ArgumentOutOfRangeException("ArrayTool.findruheGW: Samples zu gross");
            // The fixed step of 25 samples requires the range to be longer than 25.
            if (e <= 25)
                throw new ArgumentOutOfRangeException("ArrayTool.findruheGW: Stepsize zu gross");
            long i;
            long ex;
            double mean; double abw;
            double minabw = Abw;
            long minpos = pos;
            // This search runs only backward from pos, in steps of 25.
            i = pos - Samples;
            ex = pos ;
            while (i >= von)
            {
                CalcStd(InData, i, ex, out mean, out abw);
                // A window qualifies only if its deviation beats the current minimum and its mean
                // lies strictly within GWAbw of RuheGW.
                if ((abw < minabw)&&(Math.Abs(mean - RuheGW) < GWAbw))
                {
                    minabw = abw;
                    minpos = i + Samples / 2;
                }
                i = i - 25;
                ex = i + Samples;
            }
            // The centre position is clamped so it never lies before von.
            if (minpos < von)
                minpos = von;
            if (minabw < Abw)
            {
                pos = minpos;
                Abw = minabw;
                return true;
            }
            else
            {
                pos = minpos;
                Abw = minabw;
                return false;
            }
        }

        /// <summary>
        /// Bestimmt GW innerhalb eines Bereichs (fenster), in dem die Standardabweichung minabw minimal ist.
        /// </summary>
        /// <param name="InData">Eingangsdaten</param>
        /// <param name="von">von wo aus suche</param>
        /// <param name="bis">bis wohin suche</param>
        /// <param name="Samples">wie viele sampels werden benutzt, um die Standardabweichung auszurechnen</param>
        /// <param name="minGW">minimales GW, wird als zusätzliche Randbedingung benutzt.</param>
        /// <param name="pos">position zu der, die Suche durchgeführt wird</param>
        /// <param name="GW">Out: berechneter Gleichanteil in gefundenem minimalen Bereich.</param>
        /// <param name="Abw">Abweichung, in der Abweichung gesucht wird.</param>
        /// <returns> true/false ob was richtiges gefunden wurde</returns>
        public static Boolean FindGW(double[] InData, long von, long bis,
                           long Samples, double minGW, ref long pos,
                           out double GW, ref double Abw)
        {
            if (InData == null)
                throw new ArgumentNullException("ArrayTool.findGW: InData = null");
            long e = InData.Length;
            if (von < 0)
                throw new ArgumentOutOfRangeException("ArrayTool.findGW: von < 0");
            if (bis > e)
                throw new ArgumentOutOfRangeException("ArrayTool.findGW: bis zu gross");
            e = bis - von;
            if (e <= Samples)
                throw new ArgumentOutOfRangeException("ArrayTool.findGW: Samples zu gross");
            if (e <= 20)
                throw new ArgumentOutOfRangeException("ArrayTool.findGW: Stepsize zu gross");
            long i; 
            long ex; 
            long ix;
            double abw;
            double gw;
            double minabw = Abw;
            double startAbw = Abw;
            long bestPos = pos;
            double bestAbw = Abw;
            double bestGW = 0;
            Boolean min_change   = false;
            Boolean found   = false;
            int inspects = 0;
            i = 0;
            ix = pos;
            GW = 0;
            do
            {
                found = false;
                // Each round scans forward from the original pos in steps of 20 and stops at the
                // first qualifying window. A window that ends exactly at bis is never examined.
                for (i = ix; i < bis - Samples; i = i + 20)
                {
                    ex = i + Samples ;
                    CalcStd(InData, i, ex, out gw, out abw);
                    // pos, Abw and GW are overwritten for every window examined. If no window
                    // qualifies, they hold the values from the last window looked at.
                    pos = i;
                    Abw = abw;
                    GW = gw;
                    if ((abw < minabw) && (gw > minGW))
                    {
                        found = true;
                        min_change = true;
                        bestPos = i;
                        bestAbw = abw;
                        bestGW = gw;
                        break;
                    }
                }

                // The threshold is tightened by a factor of 1.5 for the next round, which restarts
                // at the original position.
                minabw = minabw / 1.5;
                inspects++;
            }
            // The loop ends when a round finds nothing, after 20 rounds, or when the threshold
            // falls below 1/30 of the caller's Abw.
            while ((minabw > startAbw / 30)
                       && (found)
                       &&(inspects<20));
            // Returns true if any round found a qualifying window.
            if (min_change)
            {
                pos = bestPos;
                Abw = bestAbw;
                GW = bestGW;
                return true;
            }
            else
                return false;
        }
    }
}
