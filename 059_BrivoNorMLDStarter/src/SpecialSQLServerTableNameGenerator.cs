using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.Starter
{
    /// <summary>
    /// Tabellennamen der MLD-Datenbank: auf dem SQL Server schema-qualifiziert ("[Mld].[Device]"),
    /// auf SQL Server Compact (über den Treiber, EConnectionType.Dynamic) wie CETableNameGenerator
    /// in einem Klammerpaar ("[Mld.Device]").
    /// </summary>
    public class SpecialSQLServerTableNameGenerator : CETableNameGenerator
    {
        public override string GetDBSpecificName(Database database, string schema, string tableName)
        {
            if (database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer && !string.IsNullOrEmpty(schema))
                return database.GetEncodedName(schema) + "." + database.GetEncodedName(tableName);
            return base.GetDBSpecificName(database, schema, tableName);
        }
    }
}
