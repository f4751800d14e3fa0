/*
 * Mutable holder for a query value. Finders store the instance itself, so changing Value after SQL
 * generation changes what gets bound.
 */
using System;

namespace BrivoNor.Businessobjects.Finder
{
    public class ParamValue
    {
        private Object _value;

        public ParamValue(Object value)
        {
            _value = value;
        }


        public virtual object Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
