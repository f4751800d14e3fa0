/*
 * Describes one comparison of a field against a value. ComplexFinder renders it as the field, the
 * compare sign and a placeholder, or as an IS NULL test when the value is null with Equals or
 * NotEquals.
 */
namespace BrivoNor.Businessobjects.Finder
{
    public class FinderSingleToken:AbstractToken
    {
        /// <summary>
        /// When set, FieldName is written unchanged instead of being split on dots and encoded, so
        /// it can hold text that must not be encoded.
        /// </summary>
        public bool LeaveBrackets
        {
            get { return _leaveBrackets; }
            set { _leaveBrackets = value; }
        }

        public ECompareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }

        public ParamValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
            }
        }
        private string _fieldName="";

        private ParamValue _value;
        private ECompareType _compareType;
        private bool _leaveBrackets;

        /// <summary>
        /// This and the next constructor leave Value null. ComplexFinder reads Value.Value, so
        /// Value must be assigned before the SQL is built.
        /// </summary>
        public FinderSingleToken()
        {
        }

        public FinderSingleToken(ELogicType logicType) : base(logicType)
        {
        }

        /// <summary>
        /// CompareType stays at its enum default here. The four-argument overload sets it after
        /// chaining to this one.
        /// </summary>
        public FinderSingleToken(ELogicType logicType, string fieldName, object value) : base(logicType)
        {
            _fieldName = fieldName;
            if (!(value is ParamValue))
            {
                _value = new ParamValue(value);
            }
            else
            {
                _value = value as ParamValue;
            }
        }

        public FinderSingleToken(ELogicType logicType, string fieldName, ECompareType compareType, object value):this(logicType,fieldName,value)
        {
            _compareType = compareType;
        }


        
    }
}
