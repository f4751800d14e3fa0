/*
 * Qualifies a table as encodedSchema.encodedTable; a null or empty schema returns the table name
 * as given, without encoding.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Datenbank.DbNameGenerators
{
	public class SchemaTableNameGenerator : AbstractDbNameGenerator 
	{
		public override string GetDBSpecificName(Database database, string schema, string tableName)
		{
			if (String.IsNullOrEmpty(schema))
			{
				return tableName;
			}
			return database.GetEncodedName(schema) + "." + database.GetEncodedName(tableName);
		}
	}
}
