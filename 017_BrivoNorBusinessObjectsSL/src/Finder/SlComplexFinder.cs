/*
 * Builds a serializable query description and converts it into a business-layer ComplexFinder.
 * Callers add conditions fluently to a root SlFinderComplexToken, whose token list may nest
 * further complex tokens, forming a tree. GetComplexFinder copies the distinct flag and join text,
 * then walks that tree recursively with buildTokens. Each token is rebuilt as its business-layer
 * counterpart, with the compare and logic enums mapped one to one.
 */
using System;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public class SlComplexFinder
	{
		private String _joinStatement = "";
		private Boolean _useDistinct = false;
		/// <summary>
		/// Root of the condition tree; every Add method appends to its TokenList in call order.
		/// </summary>
		private SlFinderComplexToken _complexToken = new SlFinderComplexToken();

		public SlComplexFinder()
		{
		}

		public SlComplexFinder(Boolean useDistinct)
			: this()
		{
			_useDistinct = useDistinct;
		}

		[DataMember]
		public String JoinStatement
		{
			get { return _joinStatement; }
			set { _joinStatement = value; }
		}

		[DataMember]
		public Boolean UseDistinct
		{
			get { return _useDistinct; }
			set { _useDistinct = value; }
		}

		[DataMember]
		public SlFinderComplexToken ComplexToken
		{
			get { return _complexToken; }
			set { _complexToken = value; }
		}

		/// <summary>
		/// Without a compare type the token keeps its default, Equals. Returns this so calls can be
		/// chained.
		/// </summary>
		public SlComplexFinder AddSingleField(SlLogicType connectToPreviousWith,
			String firstFieldName,
			Object value
			)
		{
			_complexToken.TokenList.Add(new SlFinderSingleToken(connectToPreviousWith, firstFieldName, value));
			return this;
		}

		/// <summary>
		/// For example, AddSingleField(And, "Name", "x").AddSingleField(Or, "Age", GreaterThan, 5)
		/// leaves two tokens: Name Equals "x", then Age GreaterThan 5 joined by Or.
		/// </summary>
		public SlComplexFinder AddSingleField(SlLogicType connectToPreviousWith,
			String firstFieldName,
			SlCompareType compareType,
			Object value
			)
		{
			_complexToken.TokenList.Add(new SlFinderSingleToken(connectToPreviousWith, firstFieldName, compareType, value));
			return this;
		}

		public SlComplexFinder AddToken(SlAbstractToken token)
		{
			_complexToken.TokenList.Add(token);
			return this;
		}

		/// <summary>
		/// JoinStatement and UseDistinct are copied as they stand; only the token tree is rebuilt.
		/// </summary>
		public BrivoNor.Businessobjects.Finder.ComplexFinder GetComplexFinder()
		{
			BrivoNor.Businessobjects.Finder.ComplexFinder allFolderFinder = new BrivoNor.Businessobjects.Finder.ComplexFinder(UseDistinct);
			allFolderFinder.JoinStatement = JoinStatement;
			buildTokens(allFolderFinder.ComplexToken, this._complexToken);
			return allFolderFinder;
		}

		/// <summary>
		/// Appends one converted token for each source token, in the same order. Complex tokens
		/// recurse, so the result mirrors the source tree's nesting.
		/// </summary>
		private void buildTokens(BrivoNor.Businessobjects.Finder.FinderComplexToken finderComplexToken,
			SlFinderComplexToken slFinderComplexToken)
		{
			BrivoNor.Businessobjects.Finder.AbstractToken tokenCurrent;
			foreach (SlAbstractToken slAbstractToken in slFinderComplexToken.TokenList)
			{
				// Reset each pass so a token from the previous item is never added again.
				tokenCurrent = null;
				if (slAbstractToken is SlFinderSingleToken)
				{
					BrivoNor.Businessobjects.Finder.FinderSingleToken fsToken = new BrivoNor.Businessobjects.Finder.FinderSingleToken();
					SlFinderSingleToken slFsToken = (slAbstractToken as SlFinderSingleToken);
					fsToken.CompareType = getCompareType(slFsToken.CompareType);
					fsToken.Enabled = slFsToken.Enabled;
					fsToken.FieldName = slFsToken.FieldName;
					fsToken.LeaveBrackets = slFsToken.LeaveBrackets;
					fsToken.LogicType = getLogicType(slFsToken.LogicType); ;
					// The raw value is wrapped in ParamValue instead of being assigned directly.
					fsToken.Value = new BrivoNor.Businessobjects.Finder.ParamValue(slFsToken.Value);
					tokenCurrent = fsToken;
				}
				else if (slAbstractToken is SlFinderComplexToken)
				{
					tokenCurrent = new BrivoNor.Businessobjects.Finder.FinderComplexToken();
					(tokenCurrent as BrivoNor.Businessobjects.Finder.FinderComplexToken).Enabled = (slAbstractToken as SlFinderComplexToken).Enabled;
					(tokenCurrent as BrivoNor.Businessobjects.Finder.FinderComplexToken).LogicType = getLogicType((slAbstractToken as SlFinderComplexToken).LogicType);
					// The child's tokens are filled in before the child is added to its parent.
					buildTokens(tokenCurrent as BrivoNor.Businessobjects.Finder.FinderComplexToken, slAbstractToken as SlFinderComplexToken);
				}
				else if (slAbstractToken is SlFinderSQLToken)
				{
					SlFinderSQLToken slSqlToken = (slAbstractToken as SlFinderSQLToken);
					tokenCurrent = new BrivoNor.Businessobjects.Finder.FinderSQLToken(getLogicType(slSqlToken.LogicType), slSqlToken.Sql, slSqlToken.Parameter);
					tokenCurrent.Enabled = slSqlToken.Enabled;
				}
				else
				{
					// Any other token type is skipped, and nothing is added for it.
					continue;
				}
				finderComplexToken.AddToken(tokenCurrent);
			}
		}

		/// <summary>
		/// Maps each SlCompareType to the ECompareType of the same name.
		/// </summary>
		private BrivoNor.Businessobjects.Finder.ECompareType getCompareType(SlCompareType slCompareType)
		{
			switch (slCompareType)
			{
				case SlCompareType.Equals:
					return BrivoNor.Businessobjects.Finder.ECompareType.Equals;

				case SlCompareType.NotEquals:
					return BrivoNor.Businessobjects.Finder.ECompareType.NotEquals;

				case SlCompareType.GreaterThan:
					return BrivoNor.Businessobjects.Finder.ECompareType.GreaterThan;

				case SlCompareType.GreaterOrEqual:
					return BrivoNor.Businessobjects.Finder.ECompareType.GreaterOrEqual;

				case SlCompareType.LessThan:
					return BrivoNor.Businessobjects.Finder.ECompareType.LessThan;

				case SlCompareType.LessOrEqual:
					return BrivoNor.Businessobjects.Finder.ECompareType.LessOrEqual;

				case SlCompareType.Like:
					return BrivoNor.Businessobjects.Finder.ECompareType.Like;
				// Values outside the named members, such as a cast integer, fall back to Equals.
				default:
					return BrivoNor.Businessobjects.Finder.ECompareType.Equals;
			}
		}

		/// <summary>
		/// Maps And and Or one to one; any other value falls back to And.
		/// </summary>
		private BrivoNor.Businessobjects.Finder.ELogicType getLogicType(SlLogicType slLogicType)
		{
			switch (slLogicType)
			{
				case SlLogicType.And:
					return BrivoNor.Businessobjects.Finder.ELogicType.And;

				case SlLogicType.Or:
					return BrivoNor.Businessobjects.Finder.ELogicType.Or;
				default:
					return BrivoNor.Businessobjects.Finder.ELogicType.And;
			}
		}
	}
}
