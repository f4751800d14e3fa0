/*
 * Carries a raw SQL fragment with its own named parameters. ComplexFinder renames each key in the
 * text to a fresh placeholder and brackets the whole fragment.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Businessobjects.Finder
{
    public class FinderSQLToken:AbstractToken
    {
        public Dictionary<string, ParamValue> Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }
        private string _sql="";
        private Dictionary<string, ParamValue> _parameter = new Dictionary<string, ParamValue>();

        public FinderSQLToken()
        {
        }

        public FinderSQLToken(ELogicType logicType) : base(logicType)
        {
        }

        /// <summary>
        /// Raw values are wrapped in new ParamValues, while existing ParamValues are kept as they
        /// are. The parameter dictionary must not be null, because enumerating it would throw.
        /// </summary>
        public FinderSQLToken(ELogicType logicType, string sql, Dictionary<string,Object> parameter):base(logicType)
        {
            _sql = sql;
            foreach (KeyValuePair<String, Object> item in parameter)
            {
                if (!(item.Value is ParamValue))
                {
                    _parameter[item.Key] = new ParamValue(item.Value);
                }
                else
                {
                    _parameter[item.Key] = item.Value as ParamValue;
                }
            }
            
        }
        /// <summary>
        /// Creates a fragment without parameters.
        /// </summary>
        public FinderSQLToken(ELogicType logicType, string sql) : this(logicType, sql, new Dictionary<string, object>())
        {

        }
    }
}
