/*
 * Describes one field comparison for a finder as a serializable token: a field name, a value, a
 * compare operator and a bracket flag, with the And/Or link held by the base class.
 */
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf.Finder {

    [DataContract]
    public class WcfFinderSingleToken : WcfAbstractToken {

        [DataMember]
        public bool LeaveBrackets {
            get { return this._leaveBrackets; }
            set { this._leaveBrackets = value; }
        }

        [DataMember]
        public WcfCompareType CompareType {
            get { return this._compareType; }
            set { this._compareType = value; }
        }

        [DataMember]
        public object Value {
            get { return this._value; }
            set { this._value = value; }
        }

        [DataMember]
        public string FieldName {
            get { return this._fieldName; }
            set { this._fieldName = value; }
        }
        /// <summary>
        /// Stays null unless a constructor or the setter supplies it.
        /// </summary>
        private object _value;
        private WcfCompareType _compareType;
        private bool _leaveBrackets;
        private string _fieldName = "";

        public WcfFinderSingleToken() {
        }

        public WcfFinderSingleToken(WcfLogicType logicType) : base(logicType) {
        }

        /// <summary>
        /// CompareType is left at its default, Equals, the first WcfCompareType member, so this
        /// overload builds an equality test.
        /// </summary>
        public WcfFinderSingleToken(WcfLogicType logicType, string fieldName, object value) : base(logicType) {
            this._fieldName = fieldName;
            this._value = value;
        }

        /// <summary>
        /// Runs the three-argument constructor first, then replaces the default compare type.
        /// </summary>
        public WcfFinderSingleToken(WcfLogicType logicType, string fieldName, WcfCompareType compareType, object value) : this(logicType, fieldName, value) {
            this._compareType = compareType;
        }
    }
}
