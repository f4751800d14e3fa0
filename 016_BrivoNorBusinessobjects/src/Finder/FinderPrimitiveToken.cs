/*
 * Holds a comparison between two values instead of a column and a value. ComplexFinder binds both
 * as parameters and joins them with the compare sign. A ParamValue passed in, including a
 * VariableValue, is kept as the same instance, so later changes to its Value reach the bound
 * parameter.
 */
using System;

namespace BrivoNor.Businessobjects.Finder
{
    public class FinderPrimitiveToken:AbstractToken
    {
        private ParamValue _value1;
        private ParamValue _value2;
        private ECompareType _compareType;

        /// <summary>
        /// A null argument is wrapped too, since null is not a ParamValue.
        /// </summary>
        public FinderPrimitiveToken(ELogicType logicType, Object value1,ECompareType compareType, Object value2) :base(logicType)
        {
            _compareType = compareType;
            if (!(value1 is ParamValue))
            {
                _value1 = new ParamValue(value1);
            }
            else
            {
                _value1 = value1 as ParamValue;
            }
            if (!(value2 is ParamValue))
            {
                _value2 = new ParamValue(value2);
            }
            else
            {
                _value2 = value2 as ParamValue;
            }
        }

        public ECompareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }

        public ParamValue Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

       

        public ParamValue Value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
    }
}
