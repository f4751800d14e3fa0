/*
 * A finder token that carries raw SQL text plus named parameter values. It is converted into a
 * FinderSQLToken by SlComplexFinder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsSL.Finder
{
	[DataContract]
	public class SlFinderSQLToken : SlAbstractToken
	{
		private String _sql = "";
		/// <summary>
		/// Starts empty, so the Sql-only constructor and the default constructor never expose null.
		/// </summary>
		private Dictionary<String, Object> _parameter = new Dictionary<String, Object>();

		public SlFinderSQLToken()
		{
		}

		public SlFinderSQLToken(SlLogicType logicType)
			: base(logicType)
		{
		}

		public SlFinderSQLToken(SlLogicType logicType, String sql, Dictionary<String, Object> parameter)
			: base(logicType)
		{
			_sql = sql;
			// Copies the entries, so later changes to the caller's dictionary do not reach the
			// token. A null dictionary throws here.
			foreach (KeyValuePair<String, Object> parameterItem in parameter)
			{
				_parameter[parameterItem.Key] = parameterItem.Value;
			}
		}

		public SlFinderSQLToken(SlLogicType logicType, String sql)
			: this(logicType, sql, new Dictionary<string, object>())
		{
		}

		[DataMember]
		public Dictionary<String, Object> Parameter
		{
			get { return _parameter; }
			// Unlike the constructor, the setter stores the given dictionary itself without
			// copying.
			set { _parameter = value; }
		}

		[DataMember]
		public string Sql
		{
			get { return _sql; }
			set { _sql = value; }
		}
	}
}
