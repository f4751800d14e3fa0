/*
 * Holds a raw SQL fragment and its named parameter values as a serializable finder token; the link
 * to neighbouring tokens comes from the logic type kept by the base class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf.Finder {
    [DataContract]
    public class WcfFinderSQLToken : WcfAbstractToken {

        [DataMember]
        public Dictionary<string, object> Parameter {
            get { return this._parameter; }
            set { this._parameter = value; }
        }

        [DataMember]
        public string Sql {
            get { return this._sql; }
            set { this._sql = value; }
        }
        private string _sql = "";
        private Dictionary<string, object> _parameter = new Dictionary<string, object>();

        public WcfFinderSQLToken() { }

        public WcfFinderSQLToken(WcfLogicType logicType) : base(logicType) { }

        /// <summary>
        /// Copies the entries instead of keeping the caller's dictionary, so later changes to that
        /// dictionary don't reach the token; a null dictionary makes the loop throw.
        /// </summary>
        public WcfFinderSQLToken(WcfLogicType logicType, string sql, Dictionary<string, object> parameter) : base(logicType) {
            this._sql = sql;
            foreach (KeyValuePair<string, object> item in parameter)
                this._parameter[item.Key] = item.Value;
        }

        public WcfFinderSQLToken(WcfLogicType logicType, string sql) : this(logicType, sql, new Dictionary<string, object>()) {}
    }
}
