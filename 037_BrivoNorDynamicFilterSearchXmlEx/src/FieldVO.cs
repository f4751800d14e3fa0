/*
 * Describes one searchable field as a plain data object. It carries the field's SQL name, display
 * title, active, visible and not-null flags, a default value, an ordering number, and references
 * to its operator, data type and value list objects. It holds no logic: every property reads and
 * writes its backing field directly, so callers may fill and read it in any order.
 */
using System;

namespace BrivoNor.DynamicFilterSearch.XmlExchange.Objects
{
    public class FieldVO
    {
        private Boolean _isActive = false;
        private Boolean _isVisible = false;
        private Boolean _isNotNull = false;
        private String _fieldNameSQL = "";
        private String _fieldTitle = "";
        /// <summary>
        /// Unlike the other strings, this one starts null rather than empty. When XmlSerializer
        /// writes the object, an unset default is left out instead of written as an empty element.
        /// </summary>
        private String _defaultValue;
        private int _sequenceNumber = 0;
        /// <summary>
        /// These three references start null and stay null until a caller assigns them.
        /// </summary>
        private OperatorVO _operatorObj;
        private DataTypeVO _dataTypeObj;
        private ValueListVO _valueListObj;

        public ValueListVO ValueListObj
        {
            get { return _valueListObj; }
            set { _valueListObj = value; }
        }

        public DataTypeVO DataTypeObj
        {
            get { return _dataTypeObj; }
            set { _dataTypeObj = value; }
        }

        public OperatorVO OperatorObj
        {
            get { return _operatorObj; }
            set { _operatorObj = value; }
        }

        public String FieldNameSQL
        {
            get { return _fieldNameSQL; }
            set { _fieldNameSQL = value; }
        }

        public String FieldTitle
        {
            get { return _fieldTitle; }
            set { _fieldTitle = value; }
        }

        public Boolean IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public Boolean IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public Boolean IsNotNull
        {
            get { return _isNotNull; }
            set { _isNotNull = value; }
        }

        public String DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        public Int32 SequenceNumber
        {
            get { return _sequenceNumber; }
            set { _sequenceNumber = value; }
        }
    }
}
