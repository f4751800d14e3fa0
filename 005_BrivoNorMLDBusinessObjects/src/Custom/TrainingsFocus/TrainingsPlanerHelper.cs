/*
 * Truncates each value to a multiple of 1/Faktor and adds the total loss to the first slot, so the
 * sum is kept. For example, with 20, the values 0.12, 0.33, 0.47, 0.08 become 0.20, 0.30, 0.45,
 * 0.05.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingsFocus
{
    public static class TrainingsPlanerHelper
    {
        public static double[] StripToPercent(double[] Data, double Faktor)
        {
            if (Data == null) return null;
            double[] temp = new double[Data.Length];
            double ucSum = 0;
            double actSum = 0;
            for (int i = 0; i < Data.Length; i++)
            {


                temp[i] = Data[i] * Faktor;
                temp[i] = Math.Truncate(temp[i]);
                temp[i] = temp[i] / Faktor;

                ucSum = ucSum + Data[i];
                actSum = actSum + temp[i];



            }

            temp[0] = temp[0] + (ucSum - actSum);



            return temp;

        }
    }
}
