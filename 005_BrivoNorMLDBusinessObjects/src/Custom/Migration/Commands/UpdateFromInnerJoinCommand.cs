/*
 * Performs an UPDATE that takes values from a joined table in two phases, inside the caller's
 * transaction. Execute first selects every column of UpdateTable, plus each FieldsToReplace
 * expression under an alias, FROM FromStatement. Then, for each row read, it runs one UPDATE whose
 * SET gets that row's join values as parameters and whose WHERE matches the row by all of its own
 * columns. It returns true if any UPDATE changed a row, and rethrows a failing statement as
 * CommandExecutionException with its SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    /// <summary>
    /// UPDATE ... SET ... FROM ... INNER JOIN ..., das SQL Server Compact nicht kennt: die Zeilen des Joins
    /// werden gelesen und jede Zeile der Tabelle wird einzeln mit den Werten der Join-Tabelle geändert.
    /// </summary>
    public class UpdateFromInnerJoinCommand : IMigrationCommand
    {
        public string UpdateTable { get; set; }
        public string SetFields { get; set; }
        public string FromStatement { get; set; }
        public string JoinTableName { get; set; }
        public List<string> FieldsToReplace { get; set; }

        public bool Execute(SqlCeConnection connection, SqlCeTransaction transaction)
        {
            string table = UpdateTable.Trim();
            string select = "SELECT " + table + ".*";
            for (int i = 0; i < FieldsToReplace.Count; i++)
                select += ", " + FieldsToReplace[i] + " AS [__join" + i + "]";
            select += " FROM " + FromStatement;

            DataTable rows = new DataTable();
            try
            {
                using (SqlCeCommand command = new SqlCeCommand(select, connection, transaction))
                using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
                {
                    adapter.Fill(rows);
                }
            }
            catch (Exception ex)
            {
                throw new CommandExecutionException(select, ex);
            }

            // Die Felder der Join-Tabelle im SET-Teil werden durch Parameter mit den Werten der Zeile ersetzt.
            string set = SetFields;
            // This is plain text replacement, so a field string is also replaced inside a longer
            // name. Going from the last field to the first replaces a later field that contains an
            // earlier one before the shorter one can cut into it.
            for (int i = FieldsToReplace.Count - 1; i >= 0; i--)
                set = set.Replace(FieldsToReplace[i], "@join" + i);

            // Relies on the aliases being the last columns: with 5 table columns and 2 fields,
            // rows has 7 columns. Columns 0–4 build the WHERE, and columns 5–6 feed @join0 and
            // @join1.
            int tableColumns = rows.Columns.Count - FieldsToReplace.Count;
            bool changed = false;
            foreach (DataRow row in rows.Rows)
            {
                string where = "";
                using (SqlCeCommand update = new SqlCeCommand())
                {
                    update.Connection = connection;
                    update.Transaction = transaction;
                    for (int i = 0; i < FieldsToReplace.Count; i++)
                        update.Parameters.AddWithValue("@join" + i, row[tableColumns + i]);
                    for (int c = 0; c < tableColumns; c++)
                    {
                        string column = "[" + rows.Columns[c].ColumnName + "]";
                        where += (where.Length == 0 ? "" : " AND ");
                        // In SQL, NULL never equals a parameter, so null columns are matched with
                        // IS NULL instead.
                        if (row.IsNull(c))
                            where += column + " IS NULL";
                        else
                        {
                            where += column + " = @w" + c;
                            update.Parameters.AddWithValue("@w" + c, row[c]);
                        }
                    }
                    update.CommandText = "UPDATE " + table + " SET " + set + (where.Length > 0 ? " WHERE " + where : "");
                    try
                    {
                        changed |= update.ExecuteNonQuery() > 0;
                    }
                    catch (Exception ex)
                    {
                        throw new CommandExecutionException(update.CommandText, ex);
                    }
                }
            }
            return changed;
        }
    }
}
