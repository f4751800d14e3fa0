/*
 * Builds a DELETE statement whose WHERE clause is made only from the primary-key pairs. Field
 * values passed to SetParam are dropped, so the keys alone decide which rows are removed.
 */
using System.Collections.Generic;
using System.Text;

namespace BrivoNor.Datenbank.Util
{
    /// <summary>
    /// Hilfsklasse (siehe IPModify) für Delete-Statement
    /// </summary>
    public class IPDelete : IPModify
    {
        public IPDelete(Database dbConnection, string tabelle):base(dbConnection, tabelle)
        {
        }

        /// <summary>
        /// Left empty so that field values never enter the parameter list of a delete.
        /// </summary>
        public override void SetParam(string feldName, object val)
        {
        }

        protected override string CreateStatement(Database db)
        {
            StringBuilder updateBuilder = new StringBuilder("DELETE FROM ");
            updateBuilder.Append(_tableName).Append(" WHERE ");

            bool firstTime = true;
            foreach (KeyValuePair<string, object> pair in _primaryKeyParameter)
            {
                if (!firstTime)
                {
                    updateBuilder.Append(" AND ");
                }

                // A null, DBNull or Type value is written as "is Null" with no placeholder,
                // because "= NULL" matches no row in SQL.
                if (pair.Value is System.Type || pair.Value == null ||
                    pair.Value == System.DBNull.Value)
                {
                    updateBuilder.Append(db.GetEncodedName(pair.Key)).Append(" is Null");
                }
                else
                {
                    updateBuilder.Append(db.GetEncodedName(pair.Key)).Append("=").Append(
                        db.GetEncodedParameter("PK_" + pair.Key));
                }
                firstTime = false;
            }
            return updateBuilder.ToString();
        }
    }
}
