/*
 * Returns the hashed product ID from the shared ProductKey instance, cast to int and boxed as
 * object.
 */
using BrivoNor.Uilts.WindowsProductKey;

namespace BrivoNor.Businessobjects.Attributes.Calculators
{
    public class WindowsProductKeyCalculator : IValueCalculator
    {
        #region IValueCalculator Members

        public object CalculateValue()
        {
            return (int)ProductKey.Instance().HashedProductID;
        }

        #endregion
    }
}
