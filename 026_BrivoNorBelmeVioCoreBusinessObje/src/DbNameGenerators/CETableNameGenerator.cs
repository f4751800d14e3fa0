using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.DbNameGenerators;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators
{
    /// <summary>
    /// Writes the schema inside one bracket pair, so "dbo" and "Users" become "[dbo.Users]", a
    /// single identifier and not schema-qualified.
    /// </summary>
    public class CETableNameGenerator : AbstractDbNameGenerator
    {
        public override string GetDBSpecificName(BrivoNor.Datenbank.Database database, string schema, string tableName)
        {
            // Tables without a schema (the old MLD database) keep their plain name, e.g. "[Test]".
            if (string.IsNullOrEmpty(schema))
                return "[" + tableName + "]";
            return "[" + schema + "." + tableName + "]";
        }
    }

}
