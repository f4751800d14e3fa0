/*
 * Groups tokens so that ComplexFinder renders them as one bracketed sub-condition, with each child
 * joined to the previous one by its own logic type. AddToken returns the group for chaining, and
 * the TokenList setter replaces the list itself.
 */
using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Finder
{
    public class FinderComplexToken:AbstractToken
    {
        private List<AbstractToken> _tokenList = new List<AbstractToken>();

        public FinderComplexToken()
        {
        }

        public FinderComplexToken(ELogicType logicType) : base(logicType)
        {
        }

        public List<AbstractToken> TokenList
        {
            get { return _tokenList; }
            set { _tokenList = value; }
        }

        public FinderComplexToken AddToken(AbstractToken token)
        {
            _tokenList.Add(token);
            return this;
        }
    }
}
