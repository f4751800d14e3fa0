using System;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// Klasse für den Umgang mit Häufigkeitsverteilungen von Testergebnissen
    /// Idee: alle Berechnungen sind auch möglich, wenn der Vektor in der Länge divergiert, Lücken werden immer mit
    /// Nullen gefüllt. Außerdem sollte immer auch relativ zu den Einträgen gerechnet werden, d.h. keine festen Schwellwerte.
    /// </summary>
    class DistributionArray
    {
        /// <summary>
        /// Null until one of the initialize methods runs; every member below treats null as empty.
        /// </summary>
        private double[] Data;
        // Initialisierung
        public void InitializeDistribiutionArray(int Size)
        {
            if (Size > 0)
            {
                Data = new double[Size];
            }
            else
            {
                // The size must be at least 1; zero or a negative size is rejected.
                throw new System.ArgumentOutOfRangeException("Zu kleine Größe: >0!");
            }
        }

        public void InitializeDistribiutionArray(double[] InitArray)
        {
            // The caller's array is stored by reference, so later scaling or adding changes it
            // too.
            Data = InitArray;
        }
        public int Count
        {
            get
            {
                if (Data != null)
                {
                    return Data.Length;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the internal array itself, not a copy.
        /// </summary>
        public double[] Read
        {
            get
            {
                return Data;
            }
        }

        /// <summary>
        /// Sum of all entries; 0 when Data is uninitialized. After CalcDistributionArray this is
        /// about 1.
        /// </summary>
        public double Weight
        {
            get
            {
                if (Data != null)
                {
                    int i;
                    double Gewicht;
                    Gewicht = 0.0;
                    for (i = 0; i < Data.Length; i++)
                    {
                        Gewicht += Data[i];
                    }
                    return Gewicht;
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Berechnung einer Normalverteilung, z.B. zm Abbgleich ds Häufigkeitsdiagramms
        /// Width ergibt sich aus den 3 Sigma-Fehlern (3*Sigma=width)
        /// Das Array wird als "standardized continous" Achse gedacht von 0 bis 5 
        /// </summary>
        /// <param name="center">Maximum</param>
        /// <param name="width">Parameter</param>            
        public double[] CalcDistributionArray(Double center, Double width)
        {
            if (Data != null && Data.Length != 0)
            {
                int i;
                double Wert;
                double res;
                // A non-positive width falls back to 1 so the division below cannot yield infinity
                // or NaN.
                if (width <= 0.0) width = 1.0;
                // Width is given as 3 sigma, so it is converted to sigma. For example, width 1.5
                // gives sigma 0.5.
                width = width / 3.0;
                // Bins span the axis 0 to 5. With 10 bins the step is 0.5, so bin i sits at i*0.5
                // and the last bin is at 4.5, not 5.
                res = 5.0 / Data.Length;
                for (i = 0; i < Data.Length; i++)
                {
                    Wert = ((double)i) * res;
                    // The 2.5/width factor cancels in the normalization below; only the shape of
                    // the curve matters.
                    double tmp = (2.5 / width) * Math.Exp(-0.5 * Math.Pow((Wert - center) / width, 2));
                    Data[i] = tmp;
                }
                // Normierung auf Gesamtgewicht 1
                double Gewicht;
                Gewicht = 0.0;
                for (i = 0; i < Data.Length; i++)
                {
                    Gewicht += Data[i];
                }
                // Guards against dividing by zero when every value underflows, for example when
                // the center is far outside 0 to 5.
                if (Gewicht > 0.0)
                {
                    for (i = 0; i < Data.Length; i++)
                    {
                        Data[i] /= Gewicht;
                    }
                }
            }
            return Data;
        }

        /// <summary>
        /// multipliziert das Distibuationarray mit einem skalaren Wert, z.B. um Zahlen hochzurechnen
        /// also 1*Wert -> ganze Zahlen hochrechenbar
        /// </summary>
        /// <param name="scale">der Wert des Skalar: mit width=1 und Vektor mit Gewicht des Vektor*W</param>
        /// <param name="offset">zusätzlich zum normalen Wert (e-Funktion)</param>            
        public double[] ScalDistributionArray(Double scale, double offset)
        {
            if (Data != null)
            {
                int i;
                for (i = 0; i < Data.Length; i++)
                {
                    // Applies to every bin, so the offset adds offset*Count to the total weight.
                    Data[i] = Data[i] * scale + offset;
                }
            }
            return Data;
        }

        /// <summary>
        /// Addition von Arrays für die Addition von Zeitarrays
        /// Das innere Array wird für die Addition benutzt
        /// Die aktuelle Klasse enthält im Y-Array die Y-Werte des Distributionsmaximums
        /// Sollen mehrere Distribution überlagert werden, so müssen ich die Maxima aufaddieren, 
        /// d.h. das x-Array muss in der ersten Klasse erhalten bleiben.
        /// </summary>
        /// <param name="Array1">das array das zusätzlich addiert werden soll</param>            
        public double[] AddDistributionArray(DistributionArray Array1)
        {
            // A null argument throws here.
            int Size1 = Array1.Count;
            if (Data != null && Size1 > 0)
            {
                int Size = Data.Length;
                // Only the overlapping length is added. With Data of length 10 and Array1 of
                // length 6, bins 0 to 5 are summed and bins 6 to 9 are left unchanged.
                if (Size > Size1) Size = Size1;
                else Size1 = Size;
                int i;
                double[] ArrayTemp = Array1.Read;
                for (i = 0; i < Size1; i++) Data[i] += ArrayTemp[i];
            }
            return Data;
        }

        /// <summary>
        /// Verkleinert die Länge eines Arrays durch Zusammenfassung der Werte
        /// für die grafische Darstellung oder Vervollständigung zu Verteilungen für die verteilungsbasierte Auswertung
        /// </summary>
        /// <param name="Size">die gewünschte Länge des Arrays für die Anzeige/Datenverarbeitung</param>
        public double[] CompacktArray(int Size)
        {
            double[] ArrayOut = null;
            if (Data == null || Data.Length < 1) return ArrayOut;
            if (Size < 1) return ArrayOut;
            // Compaction never enlarges the array; requesting more bins than exist returns a copy
            // of the same length.
            if (Size > Data.Length) Size = Data.Length;
            ArrayOut = new double[Size];
            int i, j;
            double sum;
            // The step may be fractional. With 10 values into 4 bins the step is 2.5, and the bins
            // take 3, 2, 3 and 2 values because the leftover carries over in sump.
            double step = ((double)Data.Length) / ((double)Size);
            sum = 0;
            double sump = 0.0;
            j = 0;
            for (i = 0; i < Data.Length; i++)
            {
                sump++;
                sum += Data[i];

                // Floating-point drift can leave the last bin unfilled inside the loop; the line
                // after the loop stores the remainder.
                if (sump >= step)
                {
                    sump -= step;
                    ArrayOut[j] = sum;
                    sum = 0;
                    j++;
                }
            }
            // Writes the trailing partial sum only when a bin is still free, so no value is lost
            // when Size does not divide the length evenly.
            if (j < Size) ArrayOut[j] = sum;
            return ArrayOut;
        }

        public String AsText(int Size)
        {
            // Returns an empty string when CompacktArray returns null. Each value is written with
            // two decimals and followed by a space.
            String Temp = "";
            double[] Histo = CompacktArray(Size);
            if (Histo != null && Histo.Length > 0)
            {
                for (int i = 0; i < Histo.Length; i++)
                {
                    Temp += Histo[i].ToString("F02")+ " ";                    
                }
            }
            return Temp;
        }
    }
}
