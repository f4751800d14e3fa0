/*
 * Turns a tree of filter tokens into a parameterized SQL condition, collects the values to bind,
 * and can also produce a JOIN string. Callers add tokens through the constructors, AddSingleField
 * or AddToken, then read Sql or call GetSql. That walks the tree once through getSqlHelper, writes
 * placeholder names into the text and stores each placeholder's ParamValue in _paramList. The text
 * is cached until Reset, so Parameter is only filled after the first GetSql and stays in step with
 * the cached text. SqlWithTranslatedParmaeter inlines the values as literals, and Join renders the
 * tokens added by AddJoin unless JoinStatement was set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Businessobjects.Finder
{
   
   public class ComplexFinder:IFinder
   {
       /// <summary>
       /// Set once GetSql has built _sql. Later calls return the cached text, even if tokens were
       /// added or disabled since, until Reset clears this flag.
       /// </summary>
       private bool _calculated;
       private bool _useDistinct = false;
       

       public bool UseDistinct
       {
           get { return _useDistinct; }
           set { _useDistinct = value; }
       }
       

       /// <summary>
       /// Root of the token tree. Its children are joined at top level without surrounding
       /// brackets, while nested complex tokens are bracketed.
       /// </summary>
       private FinderComplexToken _complexToken = new FinderComplexToken();
       /// <summary>
       /// Maps placeholder names to values and is filled only while the SQL is generated. Its Count
       /// also numbers the next placeholder.
       /// </summary>
       private Dictionary<String, ParamValue> _paramList = new Dictionary<string, ParamValue>();
       private String _sql = "";
       /// <summary>
       /// Used only to format DateTime literals in SqlWithTranslatedParmaeter. The parameterless
       /// constructor overwrites this default with the current database's type.
       /// </summary>
       private EConnectionType _connectionType = EConnectionType.SqlServer;
       private String _joinStatement = "";



       /// <summary>
       /// A non-empty value here stops Join from computing the string from the join tokens. The
       /// setter appends a space, so assigning "" still yields " ".
       /// </summary>
       public String JoinStatement
       {
           get { return _joinStatement; }
           set { _joinStatement = value + " "; }
       }

       /// <summary>
       /// Every other constructor chains here, so each of them needs
       /// DatabaseManager.Instance.Database to be available.
       /// </summary>
       public ComplexFinder()
       {
           _connectionType = DatabaseManager.Instance.Database.Dbenvironment.ConnectionTyp;
       }

       public ComplexFinder(bool useDistinct):this()
       {
           _useDistinct = useDistinct;
       }

       /// <summary>
       /// Must be called after tokens change for the next GetSql to rebuild the text. Clearing the
       /// parameters also restarts placeholder numbering at P0.
       /// </summary>
       public void Reset()
       {
           _calculated = false;
           _paramList.Clear();
       }

       private List<JoinToken> _joinTokenList = new List<JoinToken>();

       public EConnectionType ConnectionType
       {
           get { return _connectionType; }
           set { _connectionType = value; }
       }

       public FinderComplexToken ComplexToken
       {
           get
           {
               return _complexToken;
           }
           set
           {
               _complexToken = value;
           }
       }
       

       public ComplexFinder(FinderComplexToken complexToken):this()
       {
           _complexToken = complexToken;
       }

       public ComplexFinder(String firstFieldName,Object value):this(firstFieldName,ECompareType.Equals,value)
       {
           
       }

       /// <summary>
       /// The And passed here is never written, because a connector is only emitted before a token
       /// that follows already generated text.
       /// </summary>
       public ComplexFinder(String firstFieldName, ECompareType compareType, Object value):this()
       {
           AddSingleField(ELogicType.And, firstFieldName, compareType, value);
       }

       public ComplexFinder AddSingleField(ELogicType connectToPreviousWith, String firstFieldName, Object value)
       {
           _complexToken.TokenList.Add(new FinderSingleToken(connectToPreviousWith, firstFieldName, value));
           return this;
       }

       public ComplexFinder AddSingleField(ELogicType connectToPreviousWith, String firstFieldName, ECompareType compareType, Object value)
       {
           _complexToken.TokenList.Add(new FinderSingleToken(connectToPreviousWith, firstFieldName, compareType, value));
           return this;
       }

       public ComplexFinder AddToken(AbstractToken token)
       {
           _complexToken.TokenList.Add(token);
           return this;
       }

       /// <summary>
       /// Numbers placeholders by the current parameter count; for example, with two entries it
       /// encodes "P2Parameter". Names stay distinct only because each caller stores the name in
       /// _paramList before asking for the next one. In raw names the "Parameter" suffix keeps
       /// P1Parameter from occurring inside P10Parameter.
       /// </summary>
       private string getNewParamName(Database database)
       {
           return database.GetEncodedParameter("P" + _paramList.Count + "Parameter");
       }

       /// <summary>
       /// Recursively renders one complex token. Disabled tokens are skipped, and each emitted
       /// token is preceded by its own LogicType name when text already exists, so the first
       /// emitted token's logic type never appears. For example, single tokens A = 1 (And) and B =
       /// 2 (Or) render in essence as "A = P0 Or B = P1".
       /// </summary>
       private String getSqlHelper(Database database,FinderComplexToken complexToken)
       {
           StringBuilder sb = new StringBuilder("");

           foreach (AbstractToken token in complexToken.TokenList)
           {
               if (!token.Enabled)
               {
                   continue;
               }
               if (token is FinderSingleToken)
               {
                   FinderSingleToken singleToken = (FinderSingleToken)token;
                   if (sb.Length > 0)
                   {
                       sb.Append(' ').Append(token.LogicType.ToString()).Append(' ');
                   }
                   String fieldName = singleToken.FieldName;
                   String sqlhelper = "";

                   // Equals or NotEquals against null becomes IS NULL or IS NOT NULL with no
                   // parameter, since comparing with a bound null matches no rows in SQL. Other
                   // compare types still bind the null.
                   if ((singleToken.CompareType == ECompareType.NotEquals) && (singleToken.Value.Value == null))
                   {
                       sqlhelper = " is not Null ";
                   }
                   else if ((singleToken.CompareType == ECompareType.Equals) && (singleToken.Value.Value == null))
                   {
                       sqlhelper = " is Null ";
                   }
                   else
                   {
                       String paramName = getNewParamName(database);
                       sqlhelper = CompareTypeToSqlSign(singleToken.CompareType) + " " + paramName + " ";
                       _paramList[paramName] = singleToken.Value;
                   }

                   // With LeaveBrackets the field name is written verbatim. Otherwise it is split
                   // on dots and each part is encoded separately, so "T.Name" becomes encoded T, a
                   // dot, then encoded Name.
                   if (singleToken.LeaveBrackets)
                   {
                       sb.Append(fieldName).Append(sqlhelper);
                   }
                   else
                   {
                       String[] fieldNames = fieldName.Split('.');
                      
                       sb.Append(" ");
                       for (int i = 0; i < fieldNames.Length; i++)
                       {
                           sb.Append(database.GetEncodedName(fieldNames[i]));
                           if (i != fieldNames.Length - 1)
                           {
                               sb.Append('.');
                           }
                       }
                       sb.Append(' ').Append(sqlhelper);
                   }
               }
               else if (token is FinderPrimitiveToken)
               {
                   FinderPrimitiveToken primitiveToken = (FinderPrimitiveToken)token;
                   if (sb.Length > 0)
                   {
                       sb.Append(' ').Append(token.LogicType.ToString()).Append(' ');
                   }

                   // Both sides are bound as parameters, but only Value2 is checked for null. When
                   // Value2 is null with Equals or NotEquals, Value1 is tested with IS NULL or IS
                   // NOT NULL instead.
                   if ((primitiveToken.CompareType == ECompareType.NotEquals) && (primitiveToken.Value2.Value == null))
                   {
                       String paramName1 = getNewParamName(database);
                       _paramList[paramName1] = primitiveToken.Value1;

                       sb.Append(' ').Append(paramName1).Append(" is not Null ");
                   }
                   else if ((primitiveToken.CompareType == ECompareType.Equals) && (primitiveToken.Value2.Value == null))
                   {
                       String paramName1 = getNewParamName(database);
                       _paramList[paramName1] = primitiveToken.Value1;

                       sb.Append(' ').Append(paramName1).Append(" is Null ");
                   }
                   else
                   {
                       String paramName1 = getNewParamName(database);
                       _paramList[paramName1] = primitiveToken.Value1;
                       String paramName2 = getNewParamName(database);
                       _paramList[paramName2] =primitiveToken.Value2;

                       sb.Append(' ').Append(paramName1).Append(' ').Append(CompareTypeToSqlSign(primitiveToken.CompareType)).Append(' ').Append(paramName2).Append(' ');
                   }
                   
               }
               else if (token is FinderSQLToken)
               {
                   // Each of the token's own parameter keys is replaced by plain text substitution
                   // with a fresh name, so keys must not occur elsewhere in the fragment or inside
                   // other keys. The fragment is bracketed so its own operators stay grouped.
                   FinderSQLToken sqlToken = (FinderSQLToken)token;
                   if (sb.Length > 0)
                   {
                       sb.Append(' ').Append(token.LogicType.ToString()).Append(' ');
                   }
                   String tmp = sqlToken.Sql;
                   foreach (KeyValuePair<String,ParamValue> item in sqlToken.Parameter)
                   {
                       String newParam = getNewParamName(database);
                       tmp = tmp.Replace(item.Key, newParam);
                       _paramList[newParam] = item.Value;
                   }
                   sb.Append('(').Append(tmp).Append(')');
               }
               else
               {
                   // Any other token is cast to FinderComplexToken, which throws
                   // InvalidCastException for a different AbstractToken type. A group that renders
                   // empty, such as one holding only disabled tokens, adds neither brackets nor a
                   // connector.
                   String tmp = getSqlHelper(database, (FinderComplexToken)token);
                   if (!string.IsNullOrEmpty(tmp))
                   {
                       if (sb.Length > 0)
                       {
                           sb.Append(' ').Append(token.LogicType.ToString()).Append(' ');
                       }
                       sb.Append('(').Append(tmp).Append(')');
                   }
               }
           }
           return sb.ToString();
       }

       /// <summary>
       /// Unlisted compare types fall back to "=". Like is padded with spaces because it is a word.
       /// </summary>
       private static String CompareTypeToSqlSign(ECompareType eCompareType)
       {
           switch (eCompareType)
           {
               case ECompareType.NotEquals:
                   return "<>";
               case ECompareType.Equals:
                   return"=";
               case ECompareType.GreaterThan:
                   return ">";
               case ECompareType.LessThan:
                   return "<";
               case ECompareType.GreaterOrEqual:
                   return ">=";
               case ECompareType.LessOrEqual:
                   return "<=";
               case ECompareType.Like:
                   return " like ";
               default:
                   return "=";
           }
       }

       /// <summary>
       /// Renders a value as an SQL literal. Strings and Guids are quoted with single quotes
       /// doubled, so it's becomes 'it''s'. DateTime goes through DBTools for the connection type.
       /// Anything else uses ToString, which for numbers follows the current culture.
       /// </summary>
       private string getSqlStringForObject(Object value)
       {
           if (value == null)
           {
               return "null";
           }
           if (value is String || value is Guid)
           {
              return "'"+value.ToString().Replace("'","''")+"'";
           }
           if (value is DateTime)
           {
               return BrivoNor.Datenbank.Util.DBTools.GetDateTime(_connectionType, (DateTime)value);
           }  
 return value.ToString();               
       }

       public String SqlWithTranslatedParmaeter
       {
           get
           {
               // Reading Sql first fills _paramList, so the loop below has placeholders to
               // replace.
               String result = Sql;
               foreach (KeyValuePair<String, ParamValue> item in _paramList)
               {
                   result = result.Replace(item.Key, getSqlStringForObject(item.Value.Value));
               }
               return result;
           }
       }

       /// <summary>
       /// Hiermit können alle JoinTokens entfernt werden.
       /// </summary>
       public void ClearJoinTokens()
       {
           _joinTokenList.Clear();
       }

       public ComplexFinder AddJoin(String tableName, String fromField, String toField)
       {
           return AddJoin(JoinType.InnerJoin, tableName, fromField, toField);
       }

       public ComplexFinder AddJoin(JoinType joinType, String tableName, String fromField, String toField)
       {
           _joinTokenList.Add(new JoinToken()
                                  {
                                      JoinType = joinType, FromFieldName = fromField, ToFieldName = toField, ToTableName = tableName
                                  });
           return this;
       }

       public String Sql
       {
           // Always renders against the globally configured database; GetSql accepts another one,
           // but only on the first build.
           get { return GetSql(DatabaseManager.Instance.Database); }
       }

       public String Join
       {
           get
           {
               // Computed once and stored in _joinStatement, so later AddJoin and ClearJoinTokens
               // calls do not change the returned string; only assigning JoinStatement replaces
               // it.
               if (string.IsNullOrEmpty(_joinStatement) && (_joinTokenList.Count>0))
               {
                 CalculateJoinStatement();
               }
               return _joinStatement;
           }
       }

       /// <summary>
       /// Renders each join token as "keyword ToTableName ON FromFieldName=ToFieldName". For
       /// example, InnerJoin with Orders, A.Id and Orders.AId gives "  INNER JOIN Orders ON
       /// A.Id=Orders.AId ". Names are not encoded, unlike WHERE field names, and a join type
       /// outside the three cases gets no keyword.
       /// </summary>
       private void CalculateJoinStatement()
       {
           StringBuilder sb = new StringBuilder();
          
           foreach (JoinToken item in _joinTokenList)
           {
               sb.Append(" ");
               switch (item.JoinType)
               {
                   case JoinType.InnerJoin:
                       sb.Append(" INNER JOIN ");
                       break;
                   case JoinType.LeftOuterJoin:
                       sb.Append(" LEFT JOIN ");
                       break;
                   case JoinType.RightOuterJoin:
                       sb.Append(" RIGHT JOIN ");
                       break;
               }
               sb.Append(item.ToTableName + " ");
               sb.Append("ON ");
               sb.Append(item.FromFieldName + "=");
               sb.Append(item.ToFieldName + " ");

               
           }
           _joinStatement = sb.ToString();
       }

       /// <summary>
       /// Empty until GetSql has run. The live dictionary is returned.
       /// </summary>
       public Dictionary<string, ParamValue> Parameter
       {
           get { return _paramList; }
       }

       /// <summary>
       /// Builds the text only on the first call after construction or Reset, so the database
       /// argument matters only then. The bracket-trimmed copy detects output made only of
       /// brackets, such as "()" from an empty FinderSQLToken, and turns it into an empty
       /// condition; otherwise _sql keeps its brackets.
       /// </summary>
       public string GetSql(Database database)
       {
           if (!_calculated)
           {
               _sql = getSqlHelper(database,_complexToken);
              
               string tmp = _sql;
               tmp = tmp.TrimEnd(')');
               tmp = tmp.TrimStart('(');
               if (string.IsNullOrEmpty(tmp))
               {
                   _sql = "";
               }
               _calculated = true;
           }
           return _sql;
       }
   }
}
