/*
 * Base data contract for finder tokens, carrying an enabled flag and a logic type; the KnownType
 * attributes let the serializer accept the SQL, single and complex token subclasses wherever this
 * base type is declared.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
    [DataContract]
    [KnownType(typeof(SlFinderSQLToken))]
    [KnownType(typeof(SlFinderSingleToken))]
    [KnownType(typeof(SlFinderComplexToken))]
    public class SlAbstractToken
    {
        /// <summary>
        /// Starts true, so tokens built by either constructor are enabled until set otherwise.
        /// </summary>
        private Boolean _enabled = true;
        [DataMember]
        public Boolean Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        private SlLogicType _logicType;
        [DataMember]
        public SlLogicType LogicType
        {
            get { return _logicType; }
            set { _logicType = value; }
        }

        public SlAbstractToken()
        { }

        public SlAbstractToken(SlLogicType logicType)
        {

            // Only the logic type is set here; Enabled keeps its true default.
            this._logicType = logicType;
        }
    }
}
