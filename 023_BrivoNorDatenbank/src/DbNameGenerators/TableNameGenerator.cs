/*
 * Ignores the schema and returns only the database-encoded table name.
 */
namespace BrivoNor.Datenbank.DbNameGenerators
{
	public class TableNameGenerator : AbstractDbNameGenerator
	{
		public override string GetDBSpecificName(Database database, string schema, string tableName)
		{
			return database.GetEncodedName(tableName);
		}
	}
}
