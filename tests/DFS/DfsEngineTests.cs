/*
 * Drives the DFS engine against a fresh database holding the Core languages and the Sprachen
 * query. add() builds each criterion, ids() reads the root table's language IDs sorted, and
 * languages() computes the expected IDs by evaluating the same condition in C# over
 * CfgLanguageDAC. Results are checked both as the SQL result set and as a complex finder over
 * business objects. Other cases save and reload filters, export a query to XML and import it
 * elsewhere or over itself, derive a date default, and refuse an operator not offered for the
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Exceptions;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.XmlExchange;
using BrivoNor.Tests.Common;
using NUnit.Framework;

namespace BrivoNor.Tests.DFS
{
    /// <summary>
    /// The filter search engine (IDFS from DFSFactory) on a fresh database: criteria joined by AND,
    /// OR and brackets over the Core languages, saved filters, XML exchange (037) and the refusal
    /// of an operator that does not belong to the field's data type.
    /// </summary>
    [TestFixture]
    public class DfsEngineTests
    {
        private TestDatabase _db;

        [SetUp]
        public void SetUp()
        {
            _db = DfsDatabase.Create();
            DfsDatabase.CreateLanguageQuery();
        }

        [TearDown]
        public void TearDown()
        {
            DfsDatabase.Drop(_db);
        }

        /// <summary>
        /// The field is found by its title, not its SQL name. And decides how this criterion joins
        /// the next one; when it is false the join becomes OR.
        /// </summary>
        private static IDFSCriteria add(IDFS dfs, string fieldTitle, string operatorName, object value, bool and)
        {
            IDFSCriteria criteria = dfs.AddNew();
            criteria.DFSField = dfs.DFSFields.First(f => f.FieldTitle == fieldTitle);
            criteria.DFSOperator = DfsDatabase.Operator(operatorName);
            criteria.SearchValue = value;
            criteria.And = and;
            return criteria;
        }

        private static int[] ids(DataSet ds)
        {
            // Sorting makes the comparison independent of the row order the SQL returns.
            return ds.Tables[DFSFactory.ROOTDATATABLENAME].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["CfgLanguageID"])).OrderBy(i => i).ToArray();
        }

        private static int[] languages(Func<int, string, string, bool> match)
        {
            // Reads every language from the DAC and keeps those the predicate accepts, so the
            // expectations follow the seeded rows.
            return CfgLanguageDAC.Instance.FindAll().Where(l => match(l.CfgLanguageID, l.Name, l.Title)).Select(l => l.CfgLanguageID).OrderBy(i => i).ToArray();
        }

        [Test]
        public void TwoCriteriaJoinedByAndOrOr_ReturnExactlyTheMatchingLanguages()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            IDFSCriteria first = add(dfs, "Sprach-ID", "GREATER", 1031, true);
            add(dfs, "Name", "STARTSWITH", "f", true);

            int[] andExpected = languages((id, name, title) => id > 1031 && name.StartsWith("f"));
            // The fixed array pins the seeded data, so a change in the language rows fails here
            // before the engine's result is compared.
            Assert.AreEqual(new[] { 1036 }, andExpected);
            Assert.AreEqual(andExpected, ids(dfs.GetResultSet()));
            Assert.AreEqual(andExpected, CfgLanguageDAC.Instance.Find(dfs.GetComplexFinder()).Select(l => l.CfgLanguageID).OrderBy(i => i).ToArray(), "the same criteria as a finder over the business objects");

            // Only the first criterion's flag changes, which turns the same two conditions into an
            // OR.
            first.And = false;
            int[] orExpected = languages((id, name, title) => id > 1031 || name.StartsWith("f"));
            Assert.AreEqual(new[] { 1033, 1036, 1040 }, orExpected);
            Assert.AreEqual(orExpected, ids(dfs.GetResultSet()));
            Assert.AreEqual(orExpected, CfgLanguageDAC.Instance.Find(dfs.GetComplexFinder()).Select(l => l.CfgLanguageID).OrderBy(i => i).ToArray());
        }

        [Test]
        public void Brackets_GroupTheOrBeforeTheAnd()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            // The bracket opens before the first criterion and closes after the second. The OR is
            // therefore evaluated before the AND: (ID > 1031 or Name = de-DE) and Bezeichnung
            // starts with E.
            add(dfs, "Sprach-ID", "GREATER", 1031, false).OpeningBracketsCount = 1;
            add(dfs, "Name", "EQUALS", "de-DE", true).ClosingBracketsCount = 1;
            add(dfs, "Bezeichnung", "STARTSWITH", "E", true);

            Assert.AreEqual(languages((id, name, title) => (id > 1031 || name == "de-DE") && title.StartsWith("E")), ids(dfs.GetResultSet()));
            Assert.AreEqual(new[] { 1033 }, ids(dfs.GetResultSet()));
            Assert.AreEqual(new[] { 1033 }, CfgLanguageDAC.Instance.Find(dfs.GetComplexFinder()).Select(l => l.CfgLanguageID).ToArray(), "the brackets as nested finder tokens");
        }

        [Test]
        public void SavedFilter_IsLoadedAndRunAgain()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            add(dfs, "Name", "EQUALS", "de-DE", false);
            add(dfs, "Sprach-ID", "GREATEROREQUAL", 1040, true);
            int[] before = ids(dfs.GetResultSet());
            dfs.SaveCurrentFilter("Deutsch oder Italienisch", false);

            IDFS again = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            // A new engine on the same query finds the one saved filter. Single fails if saving
            // produced more than one.
            IDFSSaved saved = again.GetSavedFilter(true).Single();
            Assert.AreEqual("Deutsch oder Italienisch", saved.Title);
            again.SetSavedFilter(saved);

            Assert.AreEqual(2, again.DfsCriterias.Count);
            Assert.AreEqual("Sprach-ID", again.DfsCriterias[1].DFSField.FieldTitle);
            Assert.AreEqual(1040, again.DfsCriterias[1].SearchValue);
            Assert.IsFalse(again.DfsCriterias[0].And);
            Assert.AreEqual(new[] { 1031, 1040 }, before);
            Assert.AreEqual(before, ids(again.GetResultSet()));
        }

        [Test]
        public void ExportedFilter_ImportedIntoAnotherDatabase_HasTheSameCriteria()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            // CONTAINS -D and LESS 1035, bracketed together and joined by OR. The asserts expect
            // 1031 and 1033.
            add(dfs, "Name", "CONTAINS", "-D", false).OpeningBracketsCount = 1;
            add(dfs, "Sprach-ID", "LESS", 1035, true).ClosingBracketsCount = 1;
            dfs.SaveCurrentFilter("Export", true);
            string file = Path.Combine(_db.Folder, "dfs.xml");
            ExchangeFacade.Instance.Serialize(BrivoNor.DynamicFilterSearch.BL.DAC.QueryDAC.Instance.FindByName(DfsDatabase.QueryName), file);

            // Create makes the other database global, so the import and the reads below run there.
            // The finally block drops it and returns to _db through Use.
            TestDatabase other = DfsDatabase.Create();
            try
            {
                ExchangeFacade.Instance.DeserializeAndSave(file);
                // The object cache is cleared after the import so that the new engine reads the
                // imported rows, not cached entities.
                DatabaseManagerReset();
                IDFS imported = DFSFactory.CreateDFS(DfsDatabase.QueryName);
                imported.SetSavedFilter(imported.GetSavedFilter("Export"));

                string[] describe(IDFS d) => d.DfsCriterias.Select(c => c.DFSField.FieldTitle + " " + c.DFSOperator.Name + " " + c.SearchValue + " " + c.And + " " + c.OpeningBracketsCount + "/" + c.ClosingBracketsCount).ToArray();
                // The strings pin field, operator, value, And and both bracket counts, so the
                // import must keep each of them.
                Assert.AreEqual(new[] { "Name CONTAINS -D False 1/0", "Sprach-ID LESS 1035 True 0/1" }, describe(imported));
                Assert.AreEqual(describe(dfs), describe(imported));
                Assert.AreEqual(new[] { 1031, 1033 }, ids(imported.GetResultSet()));
            }
            finally
            {
                DfsDatabase.Drop(other);
                DfsDatabase.Use(_db);
            }
        }

        [Test]
        public void ReimportedFilter_TakesTheValueOfTheFileAgain()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            IDFSCriteria criteria = add(dfs, "Sprach-ID", "LESS", 1035, true);
            dfs.SaveCurrentFilter("Export", true);
            string file = Path.Combine(_db.Folder, "dfs.xml");
            ExchangeFacade.Instance.Serialize(BrivoNor.DynamicFilterSearch.BL.DAC.QueryDAC.Instance.FindByName(DfsDatabase.QueryName), file);
            // After the export, the stored filter is changed to 1040 and saved again under the
            // same name. The import must put back the file's 1035.
            criteria.SearchValue = 1040;
            dfs.SaveCurrentFilter("Export", true);

            ExchangeFacade.Instance.DeserializeAndSave(file);
            DatabaseManagerReset();
            IDFS imported = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            imported.SetSavedFilter(imported.GetSavedFilter("Export"));

            Assert.AreEqual(1035, imported.DfsCriterias.Single().SearchValue);
            Assert.AreEqual(new[] { 1031, 1033 }, ids(imported.GetResultSet()));
        }

        [Test]
        public void DateFieldWithThePreviousMonthsFirstAsDefault_StartsOnTheFirstOfThePreviousMonth()
        {
            QueryEntity query = BrivoNor.DynamicFilterSearch.BL.DAC.QueryDAC.Instance.FindByName(DfsDatabase.QueryName)[0];
            FieldEntity field = new FieldEntity();
            field.QueryID = query.QueryID;
            field.DataTypeID = DfsDatabase.DataType("DATE").DataTypeID;
            field.OperatorID = DfsDatabase.Operator("GREATEROREQUAL").OperatorID;
            field.FieldNameSQL = "InsertDateTime";
            field.FieldTitle = "Ab";
            // The assert expects this default to become the first day of the previous month. Any
            // day in March gives the first of February, and January gives the first of December of
            // the year before.
            field.DefaultValue = "@VORMONATSERSTER";
            field.SequenceNumber = 4;
            field.Save();
            // The field is saved directly, so the cache is cleared before a new engine loads the
            // query's fields.
            DatabaseManagerReset();

            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            IDFSCriteria criteria = dfs.AddNew();
            criteria.DFSField = dfs.DFSFields.First(f => f.FieldTitle == "Ab");

            DateTime today = DateTime.Today;
            Assert.AreEqual(new DateTime(today.Year, today.Month, 1).AddMonths(-1), criteria.SearchValue);
        }

        private static void DatabaseManagerReset()
        {
            BrivoNor.Businessobjects.DatabaseManager.Instance.ClearObjectCache();
        }

        [Test]
        public void OperatorNotAllowedForTheFieldType_IsRefused()
        {
            IDFS dfs = DFSFactory.CreateDFS(DfsDatabase.QueryName);
            IDFSCriteria criteria = add(dfs, "Sprach-ID", "CONTAINS", 103, true);

            // CONTAINS is not among the field's operators, yet setting it on the criterion raises
            // nothing. The refusal comes only when the result set is built, as a DFSException
            // whose message contains the German text.
            Assert.IsFalse(criteria.DFSField.DFSOperators.Any(o => o.Name == "CONTAINS"));
            DFSException refused = Assert.Throws<DFSException>(() => dfs.GetResultSet());
            StringAssert.Contains("nicht zulässig", refused.Message);
        }
    }
}
