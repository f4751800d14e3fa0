/*
 * Serializable group token whose TokenList holds child tokens in order, possibly other groups,
 * forming the tree that WcfComplexFinder.buildTokens converts recursively. AddToken appends and
 * returns this for chaining, and the logic-type constructor passes its value to the base token.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf.Finder
{
    [DataContract]
    public class WcfFinderComplexToken : WcfAbstractToken
    {
        List<WcfAbstractToken> _tokenList = new List<WcfAbstractToken>();

        public WcfFinderComplexToken()
        {
        }

        public WcfFinderComplexToken(WcfLogicType logicType) : base (logicType)
        {
        }

        [DataMember]
        public List<WcfAbstractToken> TokenList
        {
            get { return _tokenList; }
            set { _tokenList = value; }
        }

        public WcfFinderComplexToken AddToken(WcfAbstractToken token)
        {
            _tokenList.Add(token);
            return this;
        }
    }
}
