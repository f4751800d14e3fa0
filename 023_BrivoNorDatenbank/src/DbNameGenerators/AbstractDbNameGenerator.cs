/*
 * Base for strategies that turn a schema and a table name into a database-specific identifier.
 */
namespace BrivoNor.Datenbank.DbNameGenerators
{
	public abstract class AbstractDbNameGenerator
	{
		public abstract string GetDBSpecificName(Database database, string schema, string tableName);
	}
}
