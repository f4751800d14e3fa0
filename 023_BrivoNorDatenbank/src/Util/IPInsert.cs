/*
 * Builds an INSERT statement from the collected field pairs. The column list and the VALUES list
 * are written side by side in one pass, so both keep the same order.
 */
using System.Text;
using System.Collections.Generic;

namespace BrivoNor.Datenbank.Util
{
    /// <summary>
    /// Hilfsklasse (siehe IPModify) für Insert-Statement
    /// </summary>
    public class IPInsert : IPModify
    {
        public IPInsert(Database dbConnection, string tabelle)
            : base(dbConnection, tabelle)
        {
        }

        /// <summary>
        /// Hinzufuegen bzw. Setzen eines Schluessel-Paars.
        /// </summary>
        /// <param name="feldName">Primaerschluessel Name</param>
        /// <param name="val">Primaerschluessel Value</param>
        public override void SetPrimaryKey(string feldName, object val)
        {
            // Keys are stored as ordinary fields, so they appear in the column list like any other
            // value.
            SetParam(feldName, val);
        }

        protected override string CreateStatement(Database db)
        {
            StringBuilder fieldBuilder = new StringBuilder("INSERT INTO ");
            fieldBuilder.Append(_tableName).Append(" (");
            StringBuilder valueBuilder = new StringBuilder(" VALUES (");

            bool firstTime = true;
            // For fields A and B this yields "INSERT INTO t (A, B) VALUES (pA, pB)", with names
            // and placeholders as the database encodes them.
            foreach (KeyValuePair<string, object> pair in _parameter)
            {
                if (!firstTime)
                {
                    fieldBuilder.Append(", ");
                    valueBuilder.Append(", ");
                }
                fieldBuilder.Append(db.GetEncodedName(pair.Key));
                valueBuilder.Append(db.GetEncodedParameter(pair.Key));

                firstTime = false;
            }

            fieldBuilder.Append(")");
            valueBuilder.Append(")");

            // The value list is appended only after both lists are closed.
            return fieldBuilder.Append(valueBuilder.ToString()).ToString();
        }
    }
}
