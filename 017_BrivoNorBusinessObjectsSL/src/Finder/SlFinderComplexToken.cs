/*
 * A group of finder tokens that can itself be a token, so groups nest into a tree.
 * SlComplexFinder.buildTokens walks this tree recursively.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public class SlFinderComplexToken : SlAbstractToken
	{
		private List<SlAbstractToken> _tokenList = new List<SlAbstractToken>();

		public SlFinderComplexToken()
		{
		}

		public SlFinderComplexToken(SlLogicType logicType)
			: base(logicType)
		{
		}

		[DataMember]
		public List<SlAbstractToken> TokenList
		{
			get { return _tokenList; }
			set { _tokenList = value; }
		}

		/// <summary>
		/// Returns this so several tokens can be added in one chained expression.
		/// </summary>
		public SlFinderComplexToken AddToken(SlAbstractToken token)
		{
			_tokenList.Add(token);
			return this;
		}
	}
}
