/*
 * Database access through OLE DB: it opens an OleDbConnection from the environment's connection
 * string, builds commands tied to the current transaction, answers table and key questions from
 * GetOleDbSchemaTable, and reads data through OleDbDataAdapter. Several request methods call
 * dbRequestReady when they finish, in finally blocks where a failure must not skip it. The
 * constructor installs a TableNameGenerator when the environment has none. CopyDataTableToNewTable
 * builds a CREATE TABLE statement and a parameterised INSERT from a DataTable's columns and writes
 * all its rows through the adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using BrivoNor.Datenbank.DbNameGenerators;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;


namespace BrivoNor.Datenbank
{
    public class OleDbDatabase : AdoDotNetDatabase 
    {
         public OleDbDatabase(DBEnvironment dbenvironment) : base(dbenvironment)
        {
            // A generator already set on the environment is kept.
            if (!dbenvironment.IsDbNameGeneratorInitialized)
                {
                    dbenvironment.DbNameGenerator=new TableNameGenerator();
                }

        }

        public override bool ContainsTable(string tabelle)
        {
            
            System.Data.OleDb.OleDbConnection connection = (System.Data.OleDb.OleDbConnection)GetConnection();
            DataTable tableTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // The name becomes a DataTable.Select LIKE pattern with single quotes doubled, so
            // "O'Neil" is matched as 'O''Neil'; a null name gives the pattern '', which matches
            // only an empty name.
            bool ret = tableTable.Select("TABLE_NAME like \'" + (tabelle == null ? null : tabelle.Replace("'", "''")) + "\'").Length > 0;            
            return ret;
        }

        public override string[] GetTableNames()
        {
            OleDbConnection connection = (OleDbConnection)GetConnection();
            DataTable tableTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // One entry per row of the Tables schema rowset, with no filter on TABLE_TYPE.
            string[] names = new string[tableTable.Rows.Count];
            for (int i = 0; i < tableTable.Rows.Count; i++)
            {
                names[i] = tableTable.Rows[i]["TABLE_NAME"].ToString();
            }
            return names;
        }


        /// <summary> Liefert Modifier-Wert für OLEDB </summary>
        public override IDbDataParameter GetParameter(string feldname, object wert, bool isNullable)
        {


            OleDbParameter rval = null;
            // A Type value stands for a typed null: typeof(string) gives a parameter whose value
            // is DBNull.Value.
            if (wert is Type)
            {
                rval = new OleDbParameter(feldname, DBNull.Value);
            }
            else
            {
                rval = new OleDbParameter(feldname, wert);
            }

            if (wert != null)
            {
                // DateTime values are sent as OleDbType.Date.
                if (wert.GetType()==typeof(DateTime) || wert.GetType()==typeof(Nullable<DateTime>))
                {
                rval.OleDbType=OleDbType.Date;
                }
            }
            rval.IsNullable = isNullable;
            return rval;
        }

        public override IDbCommand GetCommand(string acc_name)
        {
            OleDbCommand cmd = ((OleDbConnection)GetConnection()).CreateCommand();
            // ADO.NET requires a command on a connection with a pending transaction to carry that
            // transaction, otherwise executing it throws InvalidOperationException.
            if (GetCurrentTransaction() != null)
            {
                cmd.Transaction = (OleDbTransaction)GetCurrentTransaction();
            }


            cmd.CommandText = acc_name;
            return cmd;
        }

        public override void ExecuteNonQuery(string cmd)
        {
            // The command is disposed and dbRequestReady called even when execution throws.
            OleDbCommand oleDbCommand = GetCommand(cmd) as OleDbCommand;
            try
            {
                oleDbCommand.ExecuteNonQuery();
            }
            finally
            {
                oleDbCommand.Dispose();
                dbRequestReady();
            }
        }

        public override ReaderConnectionContainer GetDataReader(string sql, 
            Dictionary<string, object> parameters)
        {
            OleDbCommand cmd = (OleDbCommand)GetCommand(sql);
            cmd.Connection = (OleDbConnection)GetConnection();
            // OLE DB text commands bind parameters by position, so the dictionary's order must
            // match the order of the ? marks in the SQL.
            if (parameters != null && parameters.Count > 0)
            {
                foreach (KeyValuePair<string, object> entry in parameters)
                {
                    cmd.Parameters.Add(GetParameter(entry.Key, entry.Value, true));
                }
            }
            // The container receives the command and opens the reader with default behaviour;
            // dbRequestReady is not called here.
            return new ReaderConnectionContainer(cmd, CommandBehavior.Default);
        }
        /// <summary>
        /// Bit flags, each a distinct power of two, so several can be combined in one value.
        /// </summary>
        public enum EDbColumnFlags {
            DBCOLUMNFLAGS_ISBOOKMARK = 0x1,
            DBCOLUMNFLAGS_MAYDEFER = 0x2,
            DBCOLUMNFLAGS_WRITE = 0x4,
            DBCOLUMNFLAGS_WRITEUNKNOWN = 0x8,
            DBCOLUMNFLAGS_ISFIXEDLENGTH = 0x10,
            DBCOLUMNFLAGS_ISNULLABLE = 0x20,
            DBCOLUMNFLAGS_MAYBENULL = 0x40,
            DBCOLUMNFLAGS_ISLONG = 0x80,
            DBCOLUMNFLAGS_ISROWID = 0x100,
            DBCOLUMNFLAGS_ISROWVER = 0x200,
            DBCOLUMNFLAGS_CACHEDEFERRED = 0x1000
        }
        protected override object openNewConnection()
        {
            OleDbConnection con;
            try
            {
                 // The connection is opened at once; an OleDbException is wrapped in
                 // EstablishConnectionException with the full exception text and the original as
                 // inner exception.
                 con= new System.Data.OleDb.OleDbConnection(Dbenvironment.DBConnectionString);
                 con.Open();
            }
            catch (OleDbException oe)
            {
                throw new EstablishConnectionException("Error while trying to connect to the database\n\n" + oe.ToString(), oe);
            }
            return con;
        }

        public override string GetPrimaryKey(string tabNam)
        {
            OleDbConnection connection = (OleDbConnection)GetConnection();
            // The table name is compared with =, not LIKE as in ContainsTable; only the first
            // matching row's column is returned, and "" when the table has no primary key row.
            DataTable tbl = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, null);
            DataRow[] rows = tbl.Select("TABLE_NAME='" + (tabNam == null ? null : tabNam.Replace("'", "''")) + "'");
            dbRequestReady();
            if (rows.Length > 0)
            {
                return rows[0]["COLUMN_NAME"].ToString();
            }
            return "";
        }

        public override void FillDataSet(string sql, string tablename, DataSet data, Dictionary<string, object> parameter)
        {
            try
            {
                // The command already carries the current transaction from GetCommand; parameters
                // are added in dictionary order, which is their position.
                OleDbCommand cmd = (OleDbCommand)GetCommand(sql);
                if (parameter != null && parameter.Count > 0)
                {
                    foreach (KeyValuePair<string, object> entry in parameter)
                    {
                        cmd.Parameters.Add(GetParameter(entry.Key, entry.Value, true));
                    }
                }
                OleDbDataAdapter daten = new OleDbDataAdapter(cmd);
                // Fill adds rows to the table of that name in data, creating it when absent.
                daten.Fill(data, tablename);
            }
            catch (OleDbException oe)
            {
                throw oe;
            }
            finally
            {
                // Runs after success and failure alike.
                dbRequestReady();
            }
        }

        public override DataTable GetDataTable(string sql)
        {
            try
            {
                DataSet data = new DataSet();
                // The rows land in a fresh DataSet under the table name "Daten", and its first
                // table is returned.
                this.FillDataSet(sql, "Daten", data);
                return data.Tables[0];
            }
            catch (OleDbException oe)
            {
                throw oe;
            }
        }

        /// <summary>
        /// Only the first "SELECT " (with the same case) is rewritten, e.g.
        /// limit 10 gives "Select TOP 10 ...".
        /// </summary>
        public override string ConvertToLimitSql(string tmpSelect, uint limit)
        {
            // The search is ordinal and case-sensitive, so lowercase "select " is not found and
            // the text comes back unchanged; "SELECT * FROM T" with limit 5 becomes "Select TOP 5
            // * FROM T".
            int pos = tmpSelect.IndexOf("SELECT ", StringComparison.Ordinal);
            if (pos < 0)
            {
                return tmpSelect;
            }
            return tmpSelect.Substring(0, pos) + "Select TOP " + limit.ToString() + " " + tmpSelect.Substring(pos + "SELECT ".Length);
        }

        /// <summary>
        /// Creates a table named after dataTable.TableName and inserts all of its rows. Only
        /// DateTime, int, string, double, bool and decimal columns get a type and a parameter;
        /// string columns become varchar(250), bool Bit and decimal Currency.
        /// </summary>
        public override void CopyDataTableToNewTable(DataTable dataTable)
        {
            // Alle Datarows auf hinzugefügt setzen damit diese als neue Werte in die DB 
            // geschrieben werden
            string Tabellenname = dataTable.TableName;
            // Marking each row Added makes adapter.Update send every row through InsertCommand;
            // SetAdded throws InvalidOperationException for rows not in the Unchanged state.
            foreach (DataRow row in dataTable.Rows)
            {
                row.SetAdded();
            }

            /*****************************************
             * Erstelle Tabelle
             ******************************************/
            String createStatement = "Create Table " + Tabellenname + " (";

            /*******************************************
             * Adapter zum einfügen
             *******************************************/
            String insertStatement = "INSERT INTO `" + Tabellenname + "` (";

            string staticStatement = "(";
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.InsertCommand = new OleDbCommand();
            adapter.InsertCommand.Connection = (OleDbConnection)GetConnection();
            adapter.InsertCommand.CommandType = CommandType.Text;
            dbRequestReady();
            // Each column adds its name to both statements and a ? mark; the parameter's
            // SourceColumn is the column name, which is how Update binds each row's Current value
            // to the ?.
            foreach (DataColumn dCol in dataTable.Columns)
            {
                createStatement = createStatement + dCol.ColumnName + " ";
                insertStatement = insertStatement + dCol.ColumnName + ",";
                staticStatement += "?,";
                if (dCol.DataType == typeof(DateTime))
                {
                    createStatement += "DateTime ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.Date, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }
                else if (dCol.DataType == typeof(int))
                {
                    createStatement += "int ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }
                else if (dCol.DataType == typeof(string))
                {
                    createStatement += "varchar(250) ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.VarChar, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }
                else if (dCol.DataType == typeof(double))
                {
                    createStatement += "Double ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.Double, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }
                else if (dCol.DataType == typeof(bool))
                {
                    createStatement += "Bit ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.Boolean, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }
                else if (dCol.DataType == typeof(decimal))
                {
                    createStatement += "Currency ,";
                    adapter.InsertCommand.Parameters.Add(new OleDbParameter(dCol.ColumnName, OleDbType.Currency, 0, ParameterDirection.Input, 0, 0, dCol.ColumnName, DataRowVersion.Current, false, null));
                }



            }
            // The trailing commas are removed: columns A int and B string give "Create Table T (A
            // int ,B varchar(250) )" and "INSERT INTO `T` (A,B) VALUES (?,?)".
            createStatement = createStatement.TrimEnd(',');
            insertStatement = insertStatement.TrimEnd(',');
            staticStatement = staticStatement.TrimEnd(',');

            createStatement += ")";

            // The table must exist before the adapter inserts into it.
            this.ExecuteNonQuery(createStatement);



            adapter.InsertCommand.CommandText = insertStatement + ") VALUES " + staticStatement + ")";
            // Update runs InsertCommand once per Added row.
            adapter.Update(dataTable);
        }
    }
}
