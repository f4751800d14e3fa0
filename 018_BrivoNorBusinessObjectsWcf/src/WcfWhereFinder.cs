/*
 * Holds the pieces of a query filter as plain settable values: a join statement, a WHERE clause
 * text, its named parameters and a DISTINCT flag.
 */
using System.Collections.Generic;

namespace BrivoNor.BusinessObjectsWcf {
    public class WcfWhereFinder {
        private string _joinStatement = "";
        private bool _useDistinct = false;
        private string _whereClause = "";
        /// <summary>
        /// The setter replaces the dictionary reference rather than copying entries, unlike
        /// WcfFinderSQLToken's constructor.
        /// </summary>
        private Dictionary<string, object> _paramDict = new Dictionary<string,object>();

        public string JoinStatement {
            get { return this._joinStatement; }
            set { this._joinStatement = value; }
        }

        public bool UseDistinct {
            get { return this._useDistinct; }
            set { this._useDistinct = value; }
        }

        public string WhereClause {
            get { return this._whereClause; }
            set { this._whereClause = value; }
        }

        public Dictionary<string, object> Parameter {
            get { return this._paramDict; }
            set { this._paramDict = value; }
        }
    }
}
