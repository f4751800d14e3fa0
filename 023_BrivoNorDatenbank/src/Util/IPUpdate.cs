/*
 * Builds an UPDATE statement in two steps. First a SET list assigns each collected field to its
 * placeholder, then the primary-key pairs are joined with AND into a WHERE clause.
 */
using System.Collections.Generic;
using System.Text;

namespace BrivoNor.Datenbank.Util
{
    /// <summary>
    /// Hilfsklasse (siehe IPModify) für Update-Statement
    /// </summary>
    public class IPUpdate : IPModify
    {
        public IPUpdate(Database dbConnection, string tabelle):base(dbConnection, tabelle)
        {
        }

        protected override string CreateStatement(Database db)
        {
            StringBuilder updateBuilder = new StringBuilder("UPDATE ");
            updateBuilder.Append(_tableName).Append(" SET ");

            bool firstTime = true;
            foreach (KeyValuePair<string, object> pair in _parameter)
            {
                if (!firstTime)
                {
                    updateBuilder.Append(", ");
                }
                // Field placeholders use the plain field name.
                updateBuilder.Append(db.GetEncodedName(pair.Key)).Append("=").Append(db.GetEncodedParameter(pair.Key));

                firstTime = false;
            }

            // With no keys set, the statement ends after the SET list and has no WHERE clause.
            if (_primaryKeyParameter.Count > 0)
            {
                updateBuilder.Append(" WHERE ");
                
                firstTime = true;
                foreach (KeyValuePair<string, object> pair in _primaryKeyParameter)
                {
                    if (!firstTime)
                    {
                        updateBuilder.Append(" AND ");
                    }

                    // A null, DBNull or Type value becomes "is Null" with no placeholder, since "=
                    // NULL" never matches in SQL.
                    if (pair.Value is System.Type || pair.Value == null ||
                        pair.Value == System.DBNull.Value)
                    {
                        updateBuilder.Append(db.GetEncodedName(pair.Key)).Append(" is Null");
                    }
                    else
                    {
                        // The "PK_" prefix gives key placeholders a different name from the SET
                        // placeholders. A column that is both set and used as a key therefore gets
                        // two distinct placeholders.
                        updateBuilder.Append(db.GetEncodedName(pair.Key)).Append("=").Append(
                            db.GetEncodedParameter("PK_" + pair.Key));
                    }
                    firstTime = false;
                }
            }
            return updateBuilder.ToString();
        }
    }
}
