/*
 * Keeps one shared factory, created on first use, that maps calculator names to IValueCalculator
 * instances and caches one ConcreteValueCalculator per distinct value. Building the factory
 * registers the now, Windows product key and NT user name calculators under their class names, so
 * GetValueCalculator("NowCalculator") works with no further setup. Callers can add calculators
 * under a chosen name or under the type name, and a later registration with the same id replaces
 * the earlier one. Looking up an unknown name throws CalculatorNotFoundException.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects.Attributes.Calculators;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.Businessobjects.Attributes
{
    public class CalculatorFactory
    {
        /// <summary>
        /// Set by the first read of Instance and returned by every later read.
        /// </summary>
        private static CalculatorFactory _calculatorFactory;
        private BrivoNor.Businessobjects.Attributes.Calculators.NowCalculator _nowCalculator;
        private BrivoNor.Businessobjects.Attributes.Calculators.NTUserNameCalculator _ntUserNameCalculator;
        private BrivoNor.Businessobjects.Attributes.Calculators.WindowsProductKeyCalculator _windowsProductKeyCalculator;
        /// <summary>
        /// Keyed by the value itself, so values that compare equal through Equals and GetHashCode
        /// share one calculator object.
        /// </summary>
        private Dictionary<object, ConcreteValueCalculator> _concreteValueCalculatorList = new Dictionary<object, ConcreteValueCalculator>();
        private Dictionary<string, IValueCalculator> _valueCalculators = new Dictionary<string, IValueCalculator>();
        
        /// <summary>
        /// Registration goes through the property getters, so the registered objects are the same
        /// ones those properties return later.
        /// </summary>
        private CalculatorFactory()
        {
            RegisterCalculator(NowCalculator);
            RegisterCalculator(WindowsProductKeyCalculator);
            RegisterCalculator(NTUserNameCalculator);

        }

        public static CalculatorFactory Instance
        {
            get
            {
                if (_calculatorFactory == null)
                {
                    _calculatorFactory = new CalculatorFactory();
                }

                return _calculatorFactory;
            }

        }

        public BrivoNor.Businessobjects.Attributes.Calculators.NowCalculator NowCalculator
        {
            get
            {
                if (_nowCalculator == null)
                {
                    _nowCalculator = new NowCalculator();
                }

                return _nowCalculator;
            }

        }

        public BrivoNor.Businessobjects.Attributes.Calculators.NTUserNameCalculator NTUserNameCalculator
        {
            get
            {
                if (_ntUserNameCalculator == null)
                {
                    _ntUserNameCalculator = new NTUserNameCalculator();
                }

                return _ntUserNameCalculator;
            }

        }

        public BrivoNor.Businessobjects.Attributes.Calculators.WindowsProductKeyCalculator WindowsProductKeyCalculator
        {
            get
            {
                if (_windowsProductKeyCalculator == null)
                {
                    _windowsProductKeyCalculator = new WindowsProductKeyCalculator();
                }

                return _windowsProductKeyCalculator;
            }

        }

        public BrivoNor.Businessobjects.Attributes.Calculators.ConcreteValueCalculator GetConcreteValueCalculator(object value)
        {
       
                // A null value makes ContainsKey throw ArgumentNullException, so null cannot be
                // cached here.
                if(!_concreteValueCalculatorList.ContainsKey(value))
                {
                    _concreteValueCalculatorList[value] = new ConcreteValueCalculator(value);
                }

                return _concreteValueCalculatorList[value];
 

        }


        public void RegisterCalculator(IValueCalculator valueCalculator, string name)
        {
            string id = "";

            // A null or empty name falls back to the runtime type's simple name; for example, a
            // NowCalculator registers as "NowCalculator".
            if(string.IsNullOrEmpty(name))
            {
                id = valueCalculator.GetType().Name;
            }
            else
            {
                id = name;
            }

            // The indexer overwrites an existing entry instead of throwing as Add would, so
            // re-registering a name silently replaces the earlier calculator.
            _valueCalculators[id] = valueCalculator;
        }

        public void RegisterCalculator(IValueCalculator valueCalculator)
        {
            this.RegisterCalculator(valueCalculator, null);
        }

        public IValueCalculator GetValueCalculator(string calculatorName)
        {
            // Names match with the default case-sensitive string comparison, and a null name
            // throws ArgumentNullException here rather than the not-found exception.
            if(!_valueCalculators.ContainsKey(calculatorName))
            {
                throw new CalculatorNotFoundException(calculatorName + " wurde nicht gefunden!!");
            }

            return _valueCalculators[calculatorName];
        }




    }

   
}
