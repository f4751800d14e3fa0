/*
 * Value calculator that returns the user name associated with the current thread, via
 * Environment.UserName.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes.Calculators
{
    public class NTUserNameCalculator : IValueCalculator
    {
        #region IValueCalculator Members

        public object CalculateValue()
        {
            return Environment.UserName;
        }

        #endregion
    }
}
