/*
 * Base data contract for finder query tokens. It carries an enabled flag and the logic type used
 * to combine the token with others, which defaults to And. The known types are registered so that
 * derived tokens serialize through this base type.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
namespace BrivoNor.BusinessObjectsWcf.Finder
{
    [DataContract]
    [KnownType(typeof(WcfFinderComplexToken))]
    [KnownType(typeof(WcfFinderSingleToken))]
    [KnownType(typeof(WcfFinderSQLToken))]
    public class WcfAbstractToken
    {

        private bool _enabled = true;
        [DataMember]
        public bool Enabled
        {
            get { return this._enabled; }
            set { this._enabled = value; }
        }

        private WcfLogicType _logicType = WcfLogicType.And;
        [DataMember]
        public WcfLogicType LogicType
        {
            get { return this._logicType; }
            set { this._logicType = value; }
        }

        public WcfAbstractToken()
        {
        }

        public WcfAbstractToken(WcfLogicType logicType)
        {
            this._logicType = logicType;
        }
    }
}
