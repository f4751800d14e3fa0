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
            return "[" + schema + "." + tableName + "]";
        }
    }

}
