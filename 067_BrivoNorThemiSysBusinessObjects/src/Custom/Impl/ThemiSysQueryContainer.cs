/*
 * Carries one query request: the SQL text, the name of the database to run it on, and a
 * name-to-value parameter map. Marked serializable so it can be persisted or passed across
 * boundaries as a whole.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Impl
{
    [Serializable]
    public class ThemiSysQueryContainer
    {
        public string ExecuteOnDatabase
        {
            get { return _executeOnDatabase; }
            set { _executeOnDatabase = value; }
        }

        /// <summary>
        /// Null until assigned. MdFactory.GetQueryResult(string, string) sets it to an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, Object> _parameter;

        public Dictionary<string, Object> Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
  
        
 
        private string _sql = "";
        
        private string _executeOnDatabase = "";
  

        public ThemiSysQueryContainer()
        {
        }

        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }
    }
}
