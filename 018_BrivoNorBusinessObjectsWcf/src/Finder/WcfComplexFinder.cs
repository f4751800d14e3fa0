/*
 * Serializable query description that callers fill in and then convert into a Businessobjects
 * ComplexFinder. The Add methods append tokens to one root complex token and return this, so calls
 * can be chained. GetComplexFinder copies the distinct flag and join text. buildTokens then walks
 * the token tree depth first, turning each single, nested or SQL token into its server counterpart
 * and mapping the compare and logic enums through two switch helpers.
 */
using System.Runtime.Serialization;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.BusinessObjectsWcf.Finder
{
    [DataContract]
    public class WcfComplexFinder
    {
        /// <summary>
        /// GetComplexFinder copies this into the converted finder as it is; it starts empty rather
        /// than null.
        /// </summary>
        private string _joinStatement = "";
        private bool _useDistinct;
        /// <summary>
        /// Root of the token tree, created up front so the Add methods can append right after
        /// construction.
        /// </summary>
        WcfFinderComplexToken _complexToken = new WcfFinderComplexToken();


        [DataMember]
        public string JoinStatement
        {
            get { return _joinStatement; }
            set { _joinStatement = value; }
        }

        [DataMember]
        public bool UseDistinct
        {
            get { return _useDistinct; }
            set { _useDistinct = value; }
        }

        [DataMember]
        public WcfFinderComplexToken ComplexToken
        {
            get { return _complexToken; }
            set { _complexToken = value; }
        }

        public WcfComplexFinder()
        {
        }


        public WcfComplexFinder(bool useDistinct)
            : this()
        {
            _useDistinct = useDistinct;
        }


        /// <summary>
        /// Wraps the field name and value in a single token that joins the previous one with the
        /// given logic type, appends it to the root list and returns this for chaining.
        /// </summary>
        public WcfComplexFinder AddSingleField(WcfLogicType connectToPreviousWith, string firstFieldName, object value)
        {
            _complexToken.TokenList.Add(new WcfFinderSingleToken(connectToPreviousWith, firstFieldName, value));
            return this;
        }

        /// <summary>
        /// Same as the overload above, but also hands an explicit compare type to the token.
        /// </summary>
        public WcfComplexFinder AddSingleField(WcfLogicType connectToPreviousWith, string firstFieldName, WcfCompareType compareType, object value)
        {
            _complexToken.TokenList.Add(new WcfFinderSingleToken(connectToPreviousWith, firstFieldName, compareType, value));
            return this;
        }

        /// <summary>
        /// Appends a prebuilt token, such as a nested WcfFinderComplexToken, by reference.
        /// </summary>
        public WcfComplexFinder AddToken(WcfAbstractToken token)
        {
            _complexToken.TokenList.Add(token);
            return this;
        }


        /// <summary>
        /// Builds a new server finder on each call from the current distinct flag, join text and
        /// token tree.
        /// </summary>
        public Businessobjects.Finder.ComplexFinder GetComplexFinder()
        {
            Businessobjects.Finder.ComplexFinder result = new Businessobjects.Finder.ComplexFinder(UseDistinct);
            result.JoinStatement = JoinStatement;
            buildTokens(result.ComplexToken, _complexToken);
            return result;
        }

        /// <summary>
        /// Converts every child of slFinderComplexToken in list order and adds each result to
        /// finderComplexToken. A nested complex token is filled by recursion before it is added, so
        /// the output tree keeps the shape and order of the input.
        /// </summary>
        private void buildTokens(Businessobjects.Finder.FinderComplexToken finderComplexToken, WcfFinderComplexToken slFinderComplexToken)
        {
            Businessobjects.Finder.AbstractToken abstractToken;
            Businessobjects.Finder.FinderSingleToken voFinderSingleToken;
            WcfFinderSingleToken slFinderSingleToken;
            WcfFinderSQLToken sqlToken;

            foreach (WcfAbstractToken token in slFinderComplexToken.TokenList)
            {
                abstractToken = null;
                if (token is WcfFinderSingleToken)
                {
                    voFinderSingleToken = new Businessobjects.Finder.FinderSingleToken();
                    slFinderSingleToken = token as WcfFinderSingleToken;
                    voFinderSingleToken.CompareType = getCompareType(slFinderSingleToken.CompareType);
                    voFinderSingleToken.Enabled = slFinderSingleToken.Enabled;
                    voFinderSingleToken.FieldName = slFinderSingleToken.FieldName;
                    voFinderSingleToken.LeaveBrackets = slFinderSingleToken.LeaveBrackets;
                    voFinderSingleToken.LogicType = getLogicType(slFinderSingleToken.LogicType);
                    // The raw value is wrapped in ParamValue before it is assigned to the server
                    // token.
                    voFinderSingleToken.Value = new ParamValue(slFinderSingleToken.Value);

                    abstractToken = voFinderSingleToken;
                }
                else if (token is WcfFinderComplexToken)
                {
                    // For a nested group only Enabled and LogicType are copied here; its children
                    // come from the recursive call below.
                    abstractToken = new Businessobjects.Finder.FinderComplexToken();
                    (abstractToken as Businessobjects.Finder.FinderComplexToken).Enabled = (token as WcfFinderComplexToken).Enabled;
                    (abstractToken as Businessobjects.Finder.FinderComplexToken).LogicType = getLogicType((token as WcfFinderComplexToken).LogicType);
                    // recursion
                    buildTokens(abstractToken as Businessobjects.Finder.FinderComplexToken, token as WcfFinderComplexToken);
                }
                else if (token is WcfFinderSQLToken)
                {
                    sqlToken = token as WcfFinderSQLToken;
                    // The SQL text and parameter pass through unchanged. Enabled is set after
                    // construction because this constructor call does not take it.
                    abstractToken = new Businessobjects.Finder.FinderSQLToken(getLogicType(sqlToken.LogicType), sqlToken.Sql, sqlToken.Parameter);
                    abstractToken.Enabled = sqlToken.Enabled;
                }
                else
                {
                    // unknown token
                    continue;
                }
                // Only the three known token kinds reach this line. Any other WcfAbstractToken
                // subclass hits the continue above and is dropped without error.
                finderComplexToken.AddToken(abstractToken);
            }
        }

        /// <summary>
        /// Maps each WCF compare type to the server value of the same name. Any value not listed,
        /// such as an undefined number cast to the enum, falls back to Equals.
        /// </summary>
        private ECompareType getCompareType(WcfCompareType slCompareType)
        {
            switch (slCompareType)
            {
                case WcfCompareType.Equals:
                    return ECompareType.Equals;

                case WcfCompareType.NotEquals:
                    return ECompareType.NotEquals;

                case WcfCompareType.GreaterThan:
                    return ECompareType.GreaterThan;

                case WcfCompareType.GreaterOrEqual:
                    return ECompareType.GreaterOrEqual;

                case WcfCompareType.LessThan:
                    return ECompareType.LessThan;

                case WcfCompareType.LessOrEqual:
                    return ECompareType.LessOrEqual;

                case WcfCompareType.Like:
                    return ECompareType.Like;

                default:
                    return ECompareType.Equals;
            }
        }

        /// <summary>
        /// Maps And and Or by name; every other value falls back to And.
        /// </summary>
        private ELogicType getLogicType(WcfLogicType slLogicType)
        {
            switch (slLogicType)
            {
                case WcfLogicType.And:
                    return ELogicType.And;

                case WcfLogicType.Or:
                    return ELogicType.Or;

                default:
                    return ELogicType.And;
            }
        }
    }
}
