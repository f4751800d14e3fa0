/*
 * Gives each DFS test its own database. Create makes a new global database with Core table names,
 * builds both schemas in one script and runs both initialisations. Use switches back to an
 * existing database, and Drop closes and disposes one. All three clear the DatabaseManager object
 * cache so entities of another database are not served from memory. CreateLanguageQuery stores the
 * query and its three fields, looking up data types and operators by name.
 */
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Tests.Common;
using CoreInit = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using DfsInit = BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC;

namespace BrivoNor.Tests.DFS
{
    /// <summary>
    /// A fresh database with the Core schema and the DFS schema (scripts joined with @DELIMITER@),
    /// and a DFS query "Sprachen" over the Core languages with the fields Name (String), Title
    /// (String) and CfgLanguageID (INTEGER).
    /// </summary>
    internal static class DfsDatabase
    {
        public const string QueryName = "Sprachen";

        public static TestDatabase Create()
        {
            TestDatabase db = new TestDatabase().MakeGlobal();
            db.Environment.DbNameGenerator = new CETableNameGenerator();
            DatabaseManager.Instance.ClearObjectCache();
            // The two scripts are joined by a delimiter line and the same delimiter is passed, so
            // both schemas are created in one call, Core first.
            db.Environment.CreateDbSchemaIfNotExists(CoreInit.DbSchemaScript + "\n@DELIMITER@\n" + DfsInit.DbSchemaScript, "@DELIMITER@");
            CoreInit.DoInitialisation();
            DfsInit.DoInitialisation();
            return db;
        }

        public static void Use(TestDatabase db)
        {
            db.MakeGlobal();
            DatabaseManager.Instance.ClearObjectCache();
            CoreInit.DoInitialisation();
            DfsInit.DoInitialisation();
        }

        public static void Drop(TestDatabase db)
        {
            db.Environment.Database.CloseConnection();
            db.Dispose();
            DatabaseManager.Instance.ClearObjectCache();
        }

        public static DataTypeEntity DataType(string name)
        {
            return DataTypeDAC.Instance.FindByName(name)[0];
        }

        public static OperatorEntity Operator(string name)
        {
            return OperatorDAC.Instance.FindByName(name)[0];
        }

        public static QueryEntity CreateLanguageQuery()
        {
            QueryEntity query = new QueryEntity();
            query.Name = QueryName;
            query.Title = "Sprachen";
            query.ActionName = "";
            // The tests read CfgLanguageID, Name and Title from the result rows, so these columns
            // must stay selected.
            query.MainSQL = "SELECT CfgLanguageID, Name, Title FROM [Core.CfgLanguage] WHERE @WHEREABSCHNITT";
            query.SequenceNumber = 1;
            query.Save();
            addField(query, "Name", "Name", "String", "EQUALS", 1);
            addField(query, "Title", "Bezeichnung", "String", "EQUALS", 2);
            addField(query, "CfgLanguageID", "Sprach-ID", "INTEGER", "EQUALS", 3);
            // The fields were saved through their own entities with QueryID, not through the
            // query's list. The query's cached field list is cleared so that it picks them up.
            query.ClearCacheFieldLstObj();
            return query;
        }

        private static void addField(QueryEntity query, string sqlName, string title, string dataType, string defaultOperator, int sequence)
        {
            FieldEntity field = new FieldEntity();
            // The query must already be saved so that QueryID is set.
            field.QueryID = query.QueryID;
            field.DataTypeID = DataType(dataType).DataTypeID;
            field.OperatorID = Operator(defaultOperator).OperatorID;
            field.FieldNameSQL = sqlName;
            field.FieldTitle = title;
            field.SequenceNumber = sequence;
            field.Save();
        }
    }
}
