using System;
using System.Windows.Forms;

namespace ObraNex.MLD.DriverBase.Tools
{
    /// <summary>
    /// enthält spezielle Hilfsroutinen, die für MLDJump benötigt werden
    /// </summary>
    public static class JumpTools
    {
        /// <summary>
        /// scaned Messkurve und berechnet Werte für Anzeige in ScanDialog
        /// </summary>
        /// <param name="F_In">Messkurve</param>
        /// <param name="Ruhe_GW">Ruhegewicht für Testperson berechnet</param>
        /// <param name="frequenz">Abtastrate</param>
        /// <param name="Abweichung">vorgegebene Ruheabweichung</param>
        /// <param name="ruhepos">Anfang der zu scannenden Messkurve</param>
        /// <param name="Masse">Masse des zu wägenden Objektes</param>
        /// <returns>Ruhe wurde gefunden</returns>
        public static bool ScanCalcMarker(double[] F_In, double Ruhe_GW, double frequenz, ref double Abweichung, 
            ref long ruhepos, ref double Masse)
        {
            bool found = false;

            // Rate and deviation must be positive and the start not negative, otherwise the call
            // throws before any search.
            if (frequenz <= 0 || Abweichung <= 0 || ruhepos < 0)
            {
                throw new System.ArgumentOutOfRangeException("JumpTools.ScanCalcMarker: Argument < 0");
            }

            long ln = F_In.Length;
            // A start beyond the data is clamped to the array length.
            if (ruhepos > ln)
            {
                ruhepos = ln;
            }
            long start = ruhepos;
            // Window length handed to FindRuheGW is a quarter of the sample rate, e.g. 250 samples
            // at 1000 Hz.
            long halfSec = (long)(frequenz * 0.25);
            double Diff = Abweichung;

            Masse = Ruhe_GW;
            // The last argument passes the deviation raised by 5, e.g. 5.0 becomes 10.0.
            found = ArrayTool.FindRuheGW(F_In, 0, ln, halfSec, Ruhe_GW, ref start, ref Diff, Diff + 5);
            Abweichung = Diff;
            ruhepos = start;

            return found;
        }
    }
}
