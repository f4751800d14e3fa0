/*
 * Holds one join: the join type, the joined table and the two fields equated in its ON condition.
 * ComplexFinder renders these in that order without encoding the names. The strings start empty.
 */
using System;

namespace BrivoNor.Businessobjects.Finder
{
    public class JoinToken
    {
        private string _toTableName = "";
        private JoinType _joinType = new JoinType();
        private String _fromFieldName = "";
        private String _toFieldName = "";

        public JoinType JoinType
        {
            get { return _joinType; }
            set { _joinType = value; }
        }

        public string ToFieldName
        {
            get { return _toFieldName; }
            set { _toFieldName = value; }
        }

        public string FromFieldName
        {
            get { return _fromFieldName; }
            set { _fromFieldName = value; }
        }

        public string ToTableName
        {
            get { return _toTableName; }
            set { _toTableName = value; }
        }
    }
}
