/*
 * Supplies the current local date and time, read anew on each CalculateValue call.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes.Calculators
{
    public class NowCalculator:IValueCalculator
    {
        #region IValueCalculator Members

        public object CalculateValue()
        {
            return DateTime.Now;
        }

        #endregion
    }
}
