/*
 * Property attribute that looks up a value calculator by name through the calculator factory when
 * it is constructed, and forwards CalculateValue to it. ValueCalculator can replace the calculator
 * at any time.
 */
using System;

namespace BrivoNor.Businessobjects.Attributes
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public class AbstractValueAttribute : Attribute
    {
        private IValueCalculator _valueCalculator;

        public IValueCalculator ValueCalculator
        {
            get { return _valueCalculator; }
            set { _valueCalculator = value; }
        }

        public AbstractValueAttribute(string calculatorName)
        {
            // Without a configured database no lookup happens, and the calculator stays null until
            // it is assigned.
            if (DatabaseManager.Instance.IsConfigured)
            {
                _valueCalculator = CalculatorFactory.Instance.GetValueCalculator(calculatorName);
            }
        }

        public object CalculateValue()
        {
            return _valueCalculator.CalculateValue();
        }
    }
}
