/*
 * Adds a Name to ParamValue. The Value override only forwards to the base, so ComplexFinder binds
 * and renders a VariableValue exactly like a plain ParamValue.
 */
using System;

namespace BrivoNor.Businessobjects.Finder
{
    public class VariableValue:ParamValue
    {
        private String _name="";

        public VariableValue(string name, Object value) : base(value)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override object Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                base.Value = value;
            }
        }
    }
}
