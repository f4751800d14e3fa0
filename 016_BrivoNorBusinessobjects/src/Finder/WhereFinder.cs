/*
 * Builds a finder from a caller-written WHERE condition and join text instead of tokens. Sql and
 * GetSql return the condition unchanged, and Join returns the join text. Parameter returns a
 * dictionary that stays empty unless a caller fills it through that reference.
 */
namespace BrivoNor.Businessobjects.Finder
{
    using System;
    using System.Collections.Generic;
    using BrivoNor.Datenbank;

    public class WhereFinder:IFinder
    {
        private bool _useDistinct = false;

        public bool UseDistinct
        {
            get { return _useDistinct; }
            set { _useDistinct = value; }
        }
        
        private string _whereClause = "";
        private string _joinStatement = "";
        private Dictionary<String, ParamValue> _paramList = new Dictionary<string, ParamValue>();

        public string JoinStatement
        {
            get
            {
                return _joinStatement;
            }
            set
            {
                _joinStatement = value + " ";
            }
        }

        public string WhereClause
        {
            get
            {
                return _whereClause;
            }
            set
            {
                _whereClause = value;
            }
        }

        public WhereFinder(String wheresql):this(wheresql,"")
        {
        }

        /// <summary>
        /// A space is appended to the join text, so even an empty join becomes " " and Join is
        /// never empty. The JoinStatement setter does the same.
        /// </summary>
        public WhereFinder(String wheresql, String joinStatement)
        {
            _whereClause = wheresql;
            _joinStatement = joinStatement + " ";
        }

        public WhereFinder(String wheresql, String joinStatement, bool useDistinct):this(wheresql,joinStatement)
        {
            _useDistinct = useDistinct;
        }


        public string Sql
        {
            get { return _whereClause; }
        }

        public Dictionary<string, ParamValue> Parameter
        {
            get { return _paramList; }
        }

        public String Join
        {
            get { return _joinStatement; }
        }

        /// <summary>
        /// The database argument is ignored, and no parameters are generated.
        /// </summary>
        public string GetSql(Database database)
        {
            return Sql;
        }
    }
}
