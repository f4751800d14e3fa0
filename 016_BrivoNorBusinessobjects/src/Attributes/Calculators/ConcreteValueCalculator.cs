/*
 * Wraps a fixed object so it can be used wherever an IValueCalculator is expected, and
 * CalculateValue returns whatever Value currently holds.
 */
namespace BrivoNor.Businessobjects.Attributes.Calculators
{
    public class ConcreteValueCalculator : IValueCalculator
    {
        private object _value;
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public ConcreteValueCalculator(object value)
        {
            _value = value;
        }

        #region IValueCalculator Members

        public object CalculateValue()
        {


            return _value;
        }

        #endregion
    }
}
