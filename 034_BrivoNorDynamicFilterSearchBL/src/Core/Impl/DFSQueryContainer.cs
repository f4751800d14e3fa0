/*
 * Serializable holder for one query: the SQL text, a name-to-value parameter dictionary and the
 * name of the target database. Both strings start empty, but the dictionary stays null until it is
 * assigned, so readers must check it.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.Core.Impl
{
    [Serializable]
    public class DFSQueryContainer
    {
        #region fields
        private Dictionary<string, object> _parameter;
        private string _sql = "";
        private string _executeOnDatabase = "";
        #endregion

        #region properties
        public string ExecuteOnDatabase
        {
            get { return _executeOnDatabase; }
            set { _executeOnDatabase = value; }
        }
        
        public Dictionary<string, object> Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
        
        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }
        #endregion

    }
}
