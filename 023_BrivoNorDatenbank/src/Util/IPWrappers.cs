/*
 * Collects column values for a change to one table and executes them as one parameterized
 * statement, or, for bulk inserts, gathers them into the rows of a DataTable. IPModify keeps
 * column values and primary key values in two dictionaries and builds its SQL through the
 * subclass's CreateStatement. On Execute it merges the keys in as "PK_" parameters before passing
 * everything to the database. IPBulkInsert turns each SetParam into a cell of the current row and
 * each Execute into the end of that row, and the collected table is taken with GetDataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank.Exceptions;
using System.Data;


namespace BrivoNor.Datenbank.Util
{
    public abstract class IPModify 
    {
        protected Database _database;    
        /// <summary>
        /// The name given to the constructor is passed through GetEncodedName before it is stored
        /// here.
        /// </summary>
        protected string _tableName = "";
        protected string _SQL = "";
        protected Dictionary<string, object> _parameter = new Dictionary<string, object>();
        protected Dictionary<string, object> _primaryKeyParameter = new Dictionary<string, object>();
        protected IDbCommand _dbCommand;
        /// <summary>
        /// The parameter count the cached SQL was built for; -1 forces a build on first access.
        /// </summary>
        protected int _parameterCountAtCreationOfSQLStatement = -1;

        public IPModify(Database database, string tabelle)
        {
            _database = database;
            _tableName = database.GetEncodedName(tabelle);
        }


        protected string SqlStatement
        {
            get
            {
                // For example, a statement built for 2 columns and 1 key records 3; setting a
                // third column makes 4, so the statement is rebuilt. Renaming a column while the
                // count stays the same keeps the cached text, and Reset clears it.
                if (String.IsNullOrEmpty(_SQL) || _parameterCountAtCreationOfSQLStatement != (_primaryKeyParameter.Count + _parameter.Count))
                {
                    _SQL = CreateStatement(_database);
                    _parameterCountAtCreationOfSQLStatement = _primaryKeyParameter.Count + _parameter.Count;
                }

                return _SQL;
            }
        }

        public void SetString(string feldName, string val)
        {
            SetParam(feldName, val);
        }

        public void SetDouble(string feldName, double val)
        {
            SetParam(feldName, val);
        }
        public void SetInt(string feldName, int val)
        {
            SetParam(feldName, val);
        }

        public void SetBool(string feldName, bool val)
        {
            SetParam(feldName, val);
        }

        public void SetTime(string feldName, DateTime val)
        {
           SetParam(feldName, val);
        }

        public void SetDate(string feldName, DateTime val)
        {
          SetParam(feldName, val);
        }

        public void SetDateTime(string feldName, DateTime val)
        {
          SetParam(feldName, val);
        }

        public Database Database
        {
            get { return _database; }
            set { _database = value; }
        }

        public virtual void SetParam(string feldName, Object val)
        {
            // Null becomes DBNull.Value, so the database receives a SQL NULL.
            if (val == null)
            {
                _parameter[feldName] = DBNull.Value;
            }
            else
            {
                _parameter[feldName] = val;
            }
        }

        public virtual void SetPrimaryKey(string feldName, Object val) 
        {
            if (val == null)
            {
                _primaryKeyParameter[feldName] = DBNull.Value;
            }
            else
            {
                _primaryKeyParameter[feldName] = val;
            }
        }

        public virtual int Execute()
        {
            int retVal = 0;

            // The statement is fetched before the "PK_" entries are added, so the count it records
            // covers only the columns and keys set by the caller.
            string sql = SqlStatement;
            try
            {
                // An IPUpdate with no columns to set executes nothing and reports 1, and the
                // finally block still clears the keys.
                if (_parameter.Count == 0 && (GetType() == typeof(IPUpdate)))
                {
                    return 1;
                }

                // first add the parameter tha should be used in the where clause
                // This because the attributs occur twice in the sql statement 
                // once for the column to set and once in the where clause
                foreach (KeyValuePair<string,object> param in _primaryKeyParameter)
                {
                    // Keys given as a Type, null or DBNull add no "PK_" value, so only keys with a
                    // real value become parameters.
                    if (param.Value is System.Type)
                        continue;

                    if (param.Value == null || param.Value == DBNull.Value)
                        continue;

                    // maintain old logic ... 
                    // ... so that primary keys only have to provide a name
                    // and not the actual value to do a parameterized SQL 
                    // the value is taken of the columns to update
                    _parameter["PK_" + param.Key] = param.Value;
                   
                }

                retVal = _database.ExecuteNonQuery(sql, _parameter);

            }
            finally
            {
                // Both dictionaries are emptied even when the statement fails, so values must be
                // set again before each Execute.
                _primaryKeyParameter.Clear();
                _parameter.Clear();  
            }

            return retVal;
        }

        /// <summary>
        /// Only drops the cached SQL; values already set stay in place.
        /// </summary>
        public void Reset()
        {
            _SQL = "";
        }

        protected abstract string CreateStatement(Database db);
    }


    public class IPBulkInsert : IPInsert
    {
        private System.Data.DataRow _currentDataRow = null;
        /// <summary>
        /// Rows are gathered here instead of being written, and columns are added as field names
        /// first appear.
        /// </summary>
        private System.Data.DataTable _valueCache = new System.Data.DataTable();

        public IPBulkInsert(Database dbConnection, string tabelle)
            : base(dbConnection, tabelle)
        {

        }

        /// <summary>
        /// If val is of type System.Type a null value is inserted into the database
        /// </summary>
        /// <param name="feldName"></param>
        /// <param name="val"></param>
        public override void SetParam(string feldName, object val)
        {
            // The first value seen for a column fixes its type: a Type argument gives that type,
            // any other value gives its runtime type, and null throws because no type can be taken
            // from it.
            if (!_valueCache.Columns.Contains(feldName))
            {
                if (val is System.Type)
                {
                    addColumn(feldName, val as System.Type);
                }
                else if (val != null)
                {
                    addColumn(feldName, val.GetType());
                }
                else
                {
                    throw new Exception("Null not allowed for bulkinstert");
                }
            }

            // A row is started on the first SetParam after Execute; cells that are not set keep
            // their column default.
            if (_currentDataRow == null)
            {
                _currentDataRow = _valueCache.Rows.Add(new object[] { });
            }

            // For a column that already exists, null or a Type stores DBNull.
            if (val == null || val is System.Type)
            {
                _currentDataRow[feldName] = System.DBNull.Value;
            }
            else
            {
                _currentDataRow[feldName] = val;
            }
        }

        private void addColumn(string feldName, Type type)
        {
            // A DataColumn cannot take Nullable<T>, so typeof(int?) becomes an int column, which
            // still accepts DBNull.
            if (System.Nullable.GetUnderlyingType(type) == null)
            {
                _valueCache.Columns.Add(feldName, type);
            }
            else
            {
                _valueCache.Columns.Add(feldName, System.Nullable.GetUnderlyingType(type));
            }
        }

        public System.Data.DataTable GetDataTable()
        {
            try
            {
                // The finally block puts in a new empty table after the return value is taken, so
                // the caller keeps the returned rows and later values go to the new table.
                return _valueCache;
            }
            finally
            {
                _valueCache = new System.Data.DataTable();
            }
        }



        /// <summary>
        /// Writes nothing: it ends the current row so the next SetParam begins another, and it
        /// always returns 1.
        /// </summary>
        public override int Execute()
        {
            _currentDataRow = null;
            return 1;
        }


    }

}
